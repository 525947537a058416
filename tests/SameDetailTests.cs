using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using GetData;
using Xunit;

public class SameDetailTests
{
    private static readonly string GalleryFile = Path.Combine(MainFormTests.Root, "stubs", "data", "gallery.txt");

    [Fact]
    public void Button1_matches_the_gallery_page_loaded_through_OneDriver()
    {
        SameDetail form = new SameDetail();
        form.Show();
        string shipped = File.ReadAllText(GalleryFile);
        try
        {
            // Throws when the page's sections cannot be matched.
            Ui.Get<Button>(form, "button1").PerformClick();

            // A gallery page with no title section at all.
            File.WriteAllText(GalleryFile, "");
            Ui.Get<Button>(form, "button1").PerformClick();
        }
        finally
        {
            File.WriteAllText(GalleryFile, shipped);
            form.Close();
            foreach (Process phantomjs in Process.GetProcessesByName("phantomjs"))
            {
                phantomjs.Kill();
            }
        }
    }
}
