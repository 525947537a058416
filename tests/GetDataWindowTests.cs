/*
 * Drives the GetData window through its online and offline tabs and checks the per-ticker text
 * files it writes into the destination folder. OpenWindow shows the window and picks a tab.
 * OpenOffline also fills in the destination and the spreadsheet path. ClickGetData presses Get
 * Data and returns the texts of any message boxes raised meanwhile. Lines reads back the file
 * named after a ticker, so each test compares whole comma-separated lines: ticker, D, a yyyyMMdd
 * date, 000000, then six numbers.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using FarsiLibrary.Win.Controls;
using Xunit;

public class GetDataWindowTests
{
    private static GetData.GetData OpenWindow(string tab)
    {
        GetData.GetData window = new GetData.GetData();
        window.Show();
        TabControl tabs = Ui.Get<TabControl>(window, "tabOnOff");
        // Any value other than exactly "OnLine" selects tabOff, so OpenOffline's "OffLine" lands
        // on the offline tab.
        tabs.SelectedTab = tab == "OnLine" ? Ui.Get<TabPage>(window, "tabOn") : Ui.Get<TabPage>(window, "tabOff");
        return window;
    }

    private static GetData.GetData OpenOffline(string dest, string xls)
    {
        GetData.GetData window = OpenWindow("OffLine");
        Ui.Get<TextBox>(window, "txtDest").Text = dest;
        // Ui.Data turns the bare file name into a path under a data folder beside the test
        // binaries.
        Ui.Get<TextBox>(window, "txtOpen").Text = Ui.Data(xls);
        return window;
    }

    private static List<string> ClickGetData(GetData.GetData window)
    {
        // An empty list means the click raised no message box, which each success test checks
        // first.
        return Ui.Messages(() => Ui.Get<Button>(window, "btnGetData").PerformClick());
    }

    private static string[] Lines(string folder, string ticker)
    {
        // A missing output file makes ReadAllLines throw, which fails the test.
        return File.ReadAllLines(Path.Combine(folder, ticker + ".txt"));
    }

    [Fact]
    public void Online_writes_one_line_per_symbol_and_day()
    {
        string dest = Ui.NewFolder();
        GetData.GetData window = OpenWindow("OnLine");
        // The range covers four days, yet each file below is expected to hold lines for only the
        // 2nd and the 3rd.
        Ui.Get<FADatePicker>(window, "faDatePickerStart").SelectedDateTime = new DateTime(2024, 1, 1);
        Ui.Get<FADatePicker>(window, "faDatePickerEnd").SelectedDateTime = new DateTime(2024, 1, 4);
        Ui.Get<TextBox>(window, "txtDest").Text = dest;

        Assert.Empty(ClickGetData(window));

        Assert.Equal(new[] { "fvlad,D,20240102,000000,5010,5150,4980,5100,241500,1234567890", "fvlad,D,20240103,000000,5110,5130,5040,5070,216900,1100000000" }, Lines(dest, "fvlad"));
        Assert.Equal(new[] { "khvdrv,D,20240102,000000,2090,2160,2080,2140,461300,987654321", "khvdrv,D,20240103,000000,2150,2210,2140,2190,459800,1010000000" }, Lines(dest, "khvdrv"));
        window.Close();
    }

    [Fact]
    public void Offline_reads_the_first_layout()
    {
        string dest = Ui.NewFolder();
        GetData.GetData window = OpenOffline(dest, "layout1.xls");

        Assert.Empty(ClickGetData(window));

        // layout1 holds only the 2 January row per ticker and layout2 the 3 January fvlad row, and
        // both map to the same line format.
        Assert.Equal(new[] { "fvlad,D,20240102,000000,5010,5150,4980,5100,241500,1234567890" }, Lines(dest, "fvlad"));
        Assert.Equal(new[] { "khvdrv,D,20240102,000000,2090,2160,2080,2140,461300,987654321" }, Lines(dest, "khvdrv"));
        window.Close();
    }

    [Fact]
    public void Offline_reads_the_second_layout()
    {
        string dest = Ui.NewFolder();
        GetData.GetData window = OpenOffline(dest, "layout2.xls");

        Assert.Empty(ClickGetData(window));

        Assert.Equal(new[] { "fvlad,D,20240103,000000,5110,5130,5040,5070,216900,1100000000" }, Lines(dest, "fvlad"));
        window.Close();
    }

    [Fact]
    public void Offline_refuses_a_header_that_fits_neither_layout()
    {
        string dest = Ui.NewFolder();
        GetData.GetData window = OpenOffline(dest, "invalid.xls");

        // The exact text is asserted; the checks after it show that a refused file writes nothing
        // and leaves Get Data enabled for another try.
        Assert.Equal(new[] { "Selected Excel file has invalid format" }, ClickGetData(window));

        Assert.Empty(Directory.GetFiles(dest));
        Assert.True(Ui.Get<Button>(window, "btnGetData").Enabled);
        window.Close();
    }

    [Fact]
    public void Options_pick_name_yesterday_last_trade_and_keep_Farsi()
    {
        string dest = Ui.NewFolder();
        GetData.GetData window = OpenOffline(dest, "layout1.xls");
        // Compared with the first layout test, these choices change open to 5000 and close to
        // 5120, while high, low and the last two fields stay the same.
        Ui.Get<ComboBox>(window, "cmbTicker").SelectedItem = "نام";
        Ui.Get<ComboBox>(window, "cmbOpen").SelectedItem = "قیمت دیروز";
        Ui.Get<ComboBox>(window, "cmbClose").SelectedItem = "قیمت آخرین معامله";
        // With chkEnglish cleared, the Farsi name is kept both in the ticker field and as the file
        // name.
        Ui.Get<CheckBox>(window, "chkEnglish").Checked = false;

        Assert.Empty(ClickGetData(window));

        Assert.Equal(new[] { "فولاد مبارکه,D,20240102,000000,5000,5150,4980,5120,241500,1234567890" }, Lines(dest, "فولاد مبارکه"));
        // Each of the eight Farsi letters maps to one Latin letter or pair (ch, sh, kh), and the
        // space and digits are dropped.
        Assert.Equal("chgyshkhfmn", window.Farsi2English("چگیشخفمن 12"));
        window.Close();
    }

    [Fact]
    public void Get_Data_is_enabled_only_when_the_tab_inputs_are_set()
    {
        GetData.GetData window = OpenWindow("OnLine");
        Button getData = Ui.Get<Button>(window, "btnGetData");
        FADatePicker start = Ui.Get<FADatePicker>(window, "faDatePickerStart");
        FADatePicker end = Ui.Get<FADatePicker>(window, "faDatePickerEnd");
        ErrorProvider errors = Ui.Get<ErrorProvider>(window, "errorProvider");
        Assert.False(getData.Enabled);

        start.SelectedDateTime = new DateTime(2024, 1, 5);
        // End before start sets an error on the end picker; the next step shows that the reversed
        // range alone does not keep the button disabled.
        end.SelectedDateTime = new DateTime(2024, 1, 3);
        Assert.False(getData.Enabled);
        Assert.NotEqual("", errors.GetError(end));

        // Setting the destination enables the button while the range is still reversed; the error
        // clears only once start moves before the end.
        Ui.Get<TextBox>(window, "txtDest").Text = Ui.NewFolder();
        Assert.True(getData.Enabled);
        start.SelectedDateTime = new DateTime(2024, 1, 2);
        Assert.Equal("", errors.GetError(end));

        // On the offline tab the destination carries over, but without a spreadsheet path the
        // button is disabled again.
        Ui.Get<TabControl>(window, "tabOnOff").SelectedTab = Ui.Get<TabPage>(window, "tabOff");
        Assert.False(getData.Enabled);
        Ui.Get<TextBox>(window, "txtOpen").Text = Ui.Data("layout1.xls");
        Assert.True(getData.Enabled);

        // btnExit disposes the window, so no Close call follows.
        Ui.Get<Button>(window, "btnExit").PerformClick();
        Assert.True(window.IsDisposed);
    }
}
