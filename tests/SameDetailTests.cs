using System.Diagnostics;
using System.Windows.Forms;
using GetData;
using Xunit;

public class SameDetailTests
{
    [Fact]
    public void Button1_matches_the_gallery_page_loaded_through_OneDriver()
    {
        SameDetail form = new SameDetail();
        form.Show();
        try
        {
            // Throws when the page's sections cannot be matched.
            Ui.Get<Button>(form, "button1").PerformClick();

            // A gallery page with no title section at all.
            MainFormTests.WithStandInData("gallery.txt", "", () => Ui.Get<Button>(form, "button1").PerformClick());
        }
        finally
        {
            form.Close();
            foreach (Process phantomjs in Process.GetProcessesByName("phantomjs"))
            {
                phantomjs.Kill();
            }
        }
    }
}
