/*
 * Starts the application under the fa-IR culture and runs the GetData form until it closes.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Globalization;

namespace GetData
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Both cultures are set before the form is created, so its controls are built under
            // fa-IR; only the offline import switches the formatting culture, and only while it
            // runs.
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("fa-IR");
            Thread.CurrentThread.CurrentCulture = new CultureInfo("fa-IR");

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new GetData());
        }
    }
}
