// Opens MainForm (晨星淘宝选款大师), or SameDetail with the argument SameDetail, as a start of
// their own version would: AppConfig.BIN_PATH is the program's folder.
using System;
using System.Windows.Forms;
using GetData;

static class OpenForm
{
    [STAThread]
    static void Main(string[] args)
    {
        AppConfig.BIN_PATH = AppDomain.CurrentDomain.BaseDirectory;
        Application.EnableVisualStyles();
        Application.Run(args.Length > 0 && args[0] == "SameDetail" ? (Form)new SameDetail() : new MainForm());
    }
}
