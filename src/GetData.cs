/*
 * Builds a folder of per-ticker daily text files, taking rows either from a remote page fetched
 * once per day across a date range or from a local .xls workbook. Both paths turn each row into
 * one comma-separated line with the same field order, where the ticker, open and close combos
 * choose which source values fill the name, open and close fields. The name can be transliterated
 * by Farsi2English, and the line is appended to "<destination>\<name>.txt" resolved through
 * TickerFilePath. A run sets Processing and disables the inputs, and a finally block re-enables
 * them, all on the UI thread. The date, path and tab handlers recompute whether Get Data is
 * enabled from the selected tab, the pickers and the two path boxes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Net;
using System.IO;
using System.Globalization;
using System.Threading;
using Excel = Microsoft.Office.Interop.Excel;

namespace GetData
{
    public partial class GetData : Form
    {
        /// <summary>
        /// Set true for the length of a fetch and reset in each fetch's finally block; the two
        /// date-change handlers read it so they leave the Get Data button disabled while it is
        /// true.
        /// </summary>
        public bool Processing = false;

        /// <summary>
        /// Maps one Persian letter to a Latin spelling of one or two letters. Any character without
        /// a case, including digits, spaces and Latin letters, yields the empty string and so drops
        /// out of the name. Several letters share an output, so two different names can produce the
        /// same file name and append to the same file.
        /// </summary>
        public string Convert(char farsi)
        {
            switch (farsi)
            {
                case 'چ':
                    return "ch";
                case 'گ':
                    return "g";
                case 'ی':
                    return "y";
                case 'آ':
                    return "a";
                case 'ا':
                    return "a";
                case 'ب':
                    return "b";
                case 'ت':
                    return "t";
                case 'ث':
                    return "s";
                case 'ج':
                    return "j";
                case 'ح':
                    return "h";
                case 'خ':
                    return "kh";
                case 'د':
                    return "d";
                case 'ذ':
                    return "z";
                case 'ر':
                    return "r";
                case 'ز':
                    return "z";
                case 'س':
                    return "s";
                case 'ش':
                    return "sh";
                case 'ص':
                    return "s";
                case 'ض':
                    return "z";
                case 'ط':
                    return "t";
                case 'ظ':
                    return "z";
                case 'ع':
                    return "e";
                case 'غ':
                    return "gh";
                case 'ف':
                    return "f";
                case 'ق':
                    return "gh";
                case 'ك':
                    return "k";
                case 'ل':
                    return "l";
                case 'م':
                    return "m";
                case 'ن':
                    return "n";
                case 'ه':
                    return "h";
                case 'و':
                    return "v";
                case 'ي':
                    return "y";
                case 'پ':
                    return "p";
            }
            return "";
        }
        /// <summary>
        /// Concatenates Convert's output for each character in order; for example خ followed by ر
        /// gives "kh" + "r" = "khr". An empty or wholly unmapped name returns "", which later makes
        /// the file name just ".txt".
        /// </summary>
        public string Farsi2English(string faName)
        {
            string result = "";
            for (int i = 0; i < faName.Length; i++)
            {
                result += Convert(faName[i]);
            }
            return result;
        }
        /// <summary>
        /// Resolves the destination folder with a trailing separator and the full file path
        /// separately, then requires the file path to begin with the folder path, compared
        /// case-insensitively. A name containing "..\" resolves above the folder and fails the
        /// check; the IOException reaches the calling fetch's catch, which shows its message and
        /// ends the run.
        /// </summary>
        private string TickerFilePath(string tickerName)
        {
            string baseDir = Path.GetFullPath(txtDest.Text + "\\");
            string fullPath = Path.GetFullPath(txtDest.Text + "\\" + tickerName + ".txt");
            if (!fullPath.StartsWith(baseDir, StringComparison.OrdinalIgnoreCase))
            {
                throw new IOException("Invalid ticker name: " + tickerName);
            }
            return fullPath;
        }
        /// <summary>
        /// Turns back on the eight input controls that disableControls turns off; the Exit button
        /// is in neither list. It takes event-handler parameters so the fetch methods can pass
        /// theirs through.
        /// </summary>
        public void enableControls(object sender, EventArgs e)
        {
            btnGetData.Enabled = true;
            btnDestination.Enabled = true;
            btnOpen.Enabled = true;
            tabOnOff.Enabled = true;
            chkEnglish.Enabled = true;
            cmbTicker.Enabled = true;
            cmbOpen.Enabled = true;
            cmbClose.Enabled = true;
        }
        /// <summary>
        /// Turns the same controls off before a fetch so the source, destination and column choices
        /// cannot change while rows are being written.
        /// </summary>
        public void disableControls(object sender, EventArgs e)
        {
            btnGetData.Enabled = false;
            btnDestination.Enabled = false;
            btnOpen.Enabled = false;
            tabOnOff.Enabled = false;
            chkEnglish.Enabled = false;
            cmbTicker.Enabled = false;
            cmbOpen.Enabled = false;
            cmbClose.Enabled = false;
        }
        /// <summary>
        /// Fetches one page per day from the start picker's date to the end picker's date
        /// inclusive, parses its table rows and appends one line per row. The start picker itself
        /// is the loop counter: it moves forward a day at a time, so after a complete run it shows
        /// the day after the end date.
        /// </summary>
        public void OnlineGetData(object sender, EventArgs e)
        {
            try
            {
                Processing = true;
                disableControls(sender, e);

                while (faDatePickerStart.SelectedDateTime.CompareTo(faDatePickerEnd.SelectedDateTime) <= 0)
                {
                    // The parts are zero padded into yyyyMMdd; for example month 3 and day 5
                    // become "03" and "05". That string both selects the day's page and becomes
                    // the date field of every line written for that day.
                    string year = faDatePickerStart.SelectedDateTime.Year.ToString();
                    string month = faDatePickerStart.SelectedDateTime.Month.ToString();
                    string day = faDatePickerStart.SelectedDateTime.Day.ToString();

                    if (faDatePickerStart.SelectedDateTime.Month < 10)
                    {
                        month = "0" + month;
                    }
                    if (faDatePickerStart.SelectedDateTime.Day < 10)
                    {
                        day = "0" + day;
                    }
                    string fileDate = year + month + day;

                    // The page is read as plain text line by line, not parsed as HTML, so the
                    // parsing below depends on each table cell sitting on its own line.
                    WebClient wc = new WebClient();
                    StreamReader webContentSR = new StreamReader(wc.OpenRead("http://ww2.tsetmc.com/loader.aspx?ParTree=111C1112&DEven=" + fileDate));
                    while (!webContentSR.EndOfStream)
                    {
                        string firstLine = webContentSR.ReadLine().Trim();
                        // Only a line containing this exact header cell starts table parsing; a
                        // page without it writes nothing for that day and is read through to its
                        // end.
                        if (firstLine.Contains("<td type=\"cint\">ارزش</td>"))
                        {
                            // Reading the line after the header moves the reader to the first row
                            // marker.
                            string secondLine = webContentSR.ReadLine();

                            // Each table row starts with a line holding a "<tr>" marker; the loop
                            // ends at the first line carrying neither marker, or at the end of the
                            // page, which is taken as the end of the table.
                            string rowLine;
                            while ((rowLine = webContentSR.ReadLine()) != null && (rowLine.Contains("<tr>") || rowLine.Contains("</tr><tr>")))
                            {
                                // Each row spans 14 cell lines; positions 6, 7 and 10 are read and
                                // discarded, and the other 11 are packed in order, so position 8
                                // lands in slot 6, 9 in 7, 11 in 8, 12 in 9 and 13 in 10. A short
                                // or missing line throws, and that ends the whole run.
                                string[] tickerValues = new string[11];
                                int tickerIndex = 0;
                                string[] cellParts;
                                for (int i = 0; i < 14; i++)
                                {
                                    if (i != 6 && i != 7 && i != 10)
                                    {
                                        tickerValues[tickerIndex] = webContentSR.ReadLine();
                                        // Splitting on '>', '<' and ',' leaves the cell text at a
                                        // fixed slot. The number cells drop their thousands
                                        // separators first and are not split on ',', so the
                                        // whole number is kept.
                                        if (i == 0 || i == 1)
                                        {
                                            cellParts = tickerValues[tickerIndex].Split('>', '<', ',');
                                            tickerValues[tickerIndex++] = cellParts[3];
                                        }
                                        else
                                        {
                                            cellParts = tickerValues[tickerIndex].Replace(",", "").Split('>', '<');
                                            tickerValues[tickerIndex++] = cellParts[2];
                                        }
                                    }
                                    else
                                    {
                                        webContentSR.ReadLine();
                                    }
                                }
                                string tickerAllData = "";
                                string tickerName = "";

                                // The ticker combo's first item, as added on load, takes slot 0
                                // for the name and any other choice takes slot 1; the literal must
                                // match the item text exactly.
                                if (cmbTicker.SelectedItem.ToString() == "نماد")
                                {
                                    tickerName = tickerValues[0].Trim();
                                }
                                else
                                {
                                    tickerName = tickerValues[1].Trim();
                                }
                                // The transliterated name is used both as the first field and as
                                // the file name.
                                if (chkEnglish.Checked)
                                {
                                    tickerName = Farsi2English(tickerName);
                                }
                                // The finished line has ten fields: name, the literal D, the
                                // yyyyMMdd date, the literal 000000, the open value, slots 7 and
                                // 6, the close value, then slots 9 and 8.
                                tickerAllData += tickerName;
                                tickerAllData += ",D,";
                                tickerAllData += year + month + day + ",000000,";

                                // The open combo's first item takes slot 3, its other item slot 2.
                                if (cmbOpen.SelectedItem.ToString() == "اولین قیمت")
                                {
                                    tickerAllData += tickerValues[3] + ",";
                                }
                                else
                                {
                                    tickerAllData += tickerValues[2] + ",";
                                }
                                tickerAllData += tickerValues[7] + ",";
                                tickerAllData += tickerValues[6] + ",";
                                // The close combo's first item takes slot 5, its other item slot
                                // 4.
                                if (cmbClose.SelectedItem.ToString() == "قیمت پایانی")
                                {
                                    tickerAllData += tickerValues[5] + ",";
                                }
                                else
                                {
                                    tickerAllData += tickerValues[4] + ",";
                                }
                                tickerAllData += tickerValues[9] + ",";
                                tickerAllData += tickerValues[8];

                                //Write Data
                                // The file is opened in append mode, so running the same date
                                // twice writes that day's line twice. TickerFilePath rejects any
                                // name that would resolve outside the destination folder.
                                StreamWriter csv_write = new StreamWriter(TickerFilePath(tickerName), true, Encoding.Default);

                                // Each row opens and closes its own writer, so a ticker's lines
                                // from every day in the range accumulate in one file.
                                csv_write.WriteLine(tickerAllData);
                                csv_write.Close();
                            }
                        }
                    }
                    webContentSR.Close();
                    wc.Dispose();
                    // Moving the start picker forward is what ends the loop, and it also means a
                    // second click without resetting the start date makes no requests.
                    faDatePickerStart.SelectedDateTime = faDatePickerStart.SelectedDateTime.AddDays(1);
                }
                //Processing Compeletly finished
                errorProvider.Clear();
                return;
            }
            catch (Exception ex2)
            {
                // Any failure, whether network, parsing or file name, shows its message and skips
                // the remaining days; lines already appended stay on disk and the start picker is
                // left on the day that failed.
                MessageBox.Show(ex2.Message);
                Processing = false;
                return;
            }
            finally
            {
                // Runs after both the normal return and the catch, so the controls come back and
                // Processing is cleared either way.
                enableControls(sender, e);
                Processing = false;
            }
        }
        /// <summary>
        /// Opens a local .xls workbook through Excel interop, checks its first row against two
        /// recognised header sequences and appends one line per data row in the same ten-field
        /// layout the online path writes. The thread culture is en-US while cells are turned into
        /// text, so numbers in the output follow en-US formatting.
        /// </summary>
        public void OfflineGetData(object sender, EventArgs e)
        {
            // Declared outside the try so the finally block can release whatever was created
            // before a failure; either may still be null there.
            Excel.Application xlObject = null;
            Excel.Workbook xlFile = null;
            try
            {
                Processing = true;
                disableControls(sender, e);

                //using English culture instead of Persian one
                Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");

                //Excel Object
                xlObject = new Excel.Application();
                // Opens the file named in the path box read-only (third argument); a missing or
                // unreadable file throws into the catch below.
                xlFile = xlObject.Workbooks.Open(txtOpen.Text, 0, true, 5, "", "", true, Excel.XlPlatform.xlWindows, "\t", false, false, 0, true, 1, 0);
                // Rows are read from whichever sheet is active when the workbook opens, not from a
                // named sheet.
                Excel.Worksheet xlSheet = (Excel.Worksheet)xlFile.ActiveSheet;

                // detect the file format
                int i = 1;
                string with_end = "";
                // Concatenates the text of row 1 from column A rightward until the first empty
                // cell, with no separators, so the match depends on both the header texts and
                // their order.
                while (((Excel.Range)xlSheet.Cells[1, i]).Value2 != null)
                {
                    with_end += ((Excel.Range)xlSheet.Cells[1, i]).Value2.ToString();
                    i++;
                }
                bool is_valid_file = false;
                bool with_end_flag = false;

                // First recognised header sequence; with_end_flag selects the first column mapping
                // for the data rows.
                if (with_end == "نماداولین قیمتتاریخ[$InsCode]نامقیمت پایانیقیمت آخرین معاملهتعداد معاملاتحجمارزشتغییرکمترین قیمتبیشترین قیمتقیمت دیروز[$Last]ساعت")
                {
                    is_valid_file = true;
                    with_end_flag = true;
                }
                // Second recognised sequence; rows use the other mapping. Any other header,
                // including one with an extra or missing column, leaves is_valid_file false.
                if (with_end == "[$InsCode]اولین قیمتنمادتاریخنامقیمت پایانیقیمت آخرین معاملهتعداد معاملاتحجمارزشکمترین قیمتبیشترین قیمتقیمت دیروزتغییر")
                {
                    is_valid_file = true;
                    with_end_flag = false;
                }

                if (!is_valid_file)
                {
                    MessageBox.Show("Selected Excel file has invalid format", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Returning from inside try still runs the finally block, so the workbook is
                    // closed and the controls and the culture are restored.
                    return;
                }

                // Data starts on row 2 and stops at the first row whose column A is empty. All 14
                // columns are read, and an empty cell among them has a null Value2, so ToString
                // throws and the import stops after the earlier rows were written.
                for (int row = 2; ((Excel.Range)xlSheet.Cells[row, 1]).Value2 != null; row++)
                {
                    string[] rowValues = new string[14];

                    for (int col = 1; col <= 14; col++)
                    {
                        rowValues[col - 1] = ((Excel.Range)xlSheet.Cells[row, col]).Value2.ToString();
                    }
                    string tickerAllData = "";

                    //Get Ticker Name
                    string tickerName = "";
                    // In the first layout the name comes from index 0 or 4 and the date from index
                    // 2; open is index 1 or 13, then indices 12 and 11, close is 5 or 6, then 8
                    // and 9, with the combos choosing within each pair as in the online path.
                    if (with_end_flag)
                    {
                        if (cmbTicker.SelectedItem.ToString() == "نماد")
                        {
                            tickerName = rowValues[0].Trim();
                        }
                        else
                        {
                            tickerName = rowValues[4].Trim();
                        }
                        if (chkEnglish.Checked)
                        {
                            tickerName = Farsi2English(tickerName);
                        }
                        tickerAllData += tickerName;
                        tickerAllData += ",D,";
                        tickerAllData += rowValues[2] + ",000000,";

                        if (cmbOpen.SelectedItem.ToString() == "اولین قیمت")
                        {
                            tickerAllData += rowValues[1] + ",";
                        }
                        else
                        {
                            tickerAllData += rowValues[13] + ",";
                        }
                        tickerAllData += rowValues[12] + ",";
                        tickerAllData += rowValues[11] + ",";
                        if (cmbClose.SelectedItem.ToString() == "قیمت پایانی")
                        {
                            tickerAllData += rowValues[5] + ",";
                        }
                        else
                        {
                            tickerAllData += rowValues[6] + ",";
                        }
                        tickerAllData += rowValues[8] + ",";
                        tickerAllData += rowValues[9];
                    }
                    else
                    {
                        // In the second layout the name comes from index 2 or 4 and the date from
                        // index 3; open is 1 or 12, then indices 11 and 10, close is 5 or 6, then
                        // 8 and 9.
                        if (cmbTicker.SelectedItem.ToString() == "نماد")
                        {
                            tickerName = rowValues[2];
                        }
                        else
                        {
                            tickerName = rowValues[4];
                        }
                        if (chkEnglish.Checked)
                        {
                            tickerName = Farsi2English(tickerName);
                        }
                        tickerAllData += tickerName;
                        tickerAllData += ",D,";
                        tickerAllData += rowValues[3] + ",000000,";

                        if (cmbOpen.SelectedItem.ToString() == "اولین قیمت")
                        {
                            tickerAllData += rowValues[1] + ",";
                        }
                        else
                        {
                            tickerAllData += rowValues[12] + ",";
                        }
                        tickerAllData += rowValues[11] + ",";
                        tickerAllData += rowValues[10] + ",";
                        if (cmbClose.SelectedItem.ToString() == "قیمت پایانی")
                        {
                            tickerAllData += rowValues[5] + ",";
                        }
                        else
                        {
                            tickerAllData += rowValues[6] + ",";
                        }
                        tickerAllData += rowValues[8] + ",";
                        tickerAllData += rowValues[9];
                    }

                    //Write Data
                    StreamWriter csv_write = new StreamWriter(TickerFilePath(tickerName), true, Encoding.Default);

                    // As online, each row appends through its own writer after TickerFilePath
                    // checks the name, so a name resolving outside the folder ends the import.
                    csv_write.WriteLine(tickerAllData);
                    csv_write.Close();
                }
                return;
            }
            catch (Exception ex)
            {
                // The finally block still closes the workbook, quits Excel and restores the
                // controls after this message.
                MessageBox.Show(ex.Message);
                Processing = false;
                return;
            }
            finally
            {
                // The workbook is closed without saving and Excel quits, whether the import
                // succeeded or failed.
                if (xlFile != null)
                {
                    xlFile.Close(false);
                }
                if (xlObject != null)
                {
                    xlObject.Quit();
                }
                enableControls(sender, e);
                // Sets fa-IR, the culture chosen at startup, rather than whatever culture was
                // current before the import.
                Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("fa-IR");
                Processing = false;
            }
        }

        /// <summary>
        /// Only builds the controls; combo items and defaults are added in the Load handler.
        /// </summary>
        public GetData()
        {
            InitializeComponent();
        }
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// The path chosen depends on the selected tab's Text matching "OffLine" exactly; any other
        /// tab runs the online fetch.
        /// </summary>
        private void btnGetData_Click(object sender, EventArgs e)
        {
            if (tabOnOff.SelectedTab.Text == "OffLine")
            {
                OfflineGetData(sender, e);
            }
            else
            {
                OnlineGetData(sender, e);
            }
        }
        /// <summary>
        /// These combo item strings are the same literals the fetch methods compare SelectedItem
        /// against, so changing one without the other sends that choice to its second option. Get
        /// Data starts disabled because no destination has been chosen yet.
        /// </summary>
        private void GetData_Load(object sender, EventArgs e)
        {
            chkEnglish.Checked = true;
            btnGetData.Enabled = false;
            cmbTicker.Items.AddRange(new object[] { "نماد", "نام" });
            cmbOpen.Items.AddRange(new object[] { "اولین قیمت", "قیمت دیروز" });
            cmbClose.Items.AddRange(new object[] { "قیمت پایانی", "قیمت آخرین معامله" });
            cmbTicker.SelectedItem = "نماد";
            cmbOpen.SelectedItem = "اولین قیمت";
            cmbClose.SelectedItem = "قیمت پایانی";
        }

        /// <summary>
        /// Assigning the path raises TextChanged, which recomputes whether Get Data may be enabled;
        /// a cancelled dialog keeps the previous path.
        /// </summary>
        private void btnDestination_Click(object sender, EventArgs e)
        {
            if (selDestDir.ShowDialog() == DialogResult.OK)
            {
                txtDest.Text = selDestDir.SelectedPath;
            }
        }

        /// <summary>
        /// Assigning the file name raises TextChanged, which recomputes the button state; a
        /// cancelled dialog keeps the previous file.
        /// </summary>
        private void btnOpen_Click(object sender, EventArgs e)
        {
            if (openXLSFile.ShowDialog() == DialogResult.OK)
            {
                txtOpen.Text = openXLSFile.FileName;
            }
        }

        /// <summary>
        /// On the online tab with both dates set, an error icon marks the start picker when its
        /// date is after the end date, comparing dates only; otherwise errors are cleared. The
        /// button is then disabled if a needed date or the destination is missing, and enabled only
        /// when no fetch is running. A start after the end only shows the icon; a fetch over that
        /// range makes no requests.
        /// </summary>
        private void faDatePickerStart_SelectedDateTimeChanged(object sender, EventArgs e)
        {
            if (tabOnOff.SelectedTab.Text == "OnLine")
            {
                if (!faDatePickerEnd.IsNull && !faDatePickerStart.IsNull)
                {
                    if (faDatePickerStart.SelectedDateTime.Date.CompareTo(faDatePickerEnd.SelectedDateTime.Date) > 0)
                    {
                        errorProvider.SetError(faDatePickerStart, "تاریخ شروع بزرگتر از تاریخ پایان است");
                    }
                    else
                    {
                        errorProvider.Clear();
                    }
                }
                else
                {
                    errorProvider.Clear();
                }
            }
            else
            {
                errorProvider.Clear();
            }
            if ((tabOnOff.SelectedTab.Text == "OnLine" && (faDatePickerStart.IsNull || faDatePickerEnd.IsNull)) ||
                    txtDest.Text == string.Empty)
            {
                btnGetData.Enabled = false;
            }
            else
            {
                if (!Processing)
                {
                    btnGetData.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Mirrors the start handler, placing the icon on the end picker when the end date is
        /// earlier than the start date.
        /// </summary>
        private void faDatePickerEnd_SelectedDateTimeChanged(object sender, EventArgs e)
        {
            if (tabOnOff.SelectedTab.Text == "OnLine")
            {
                if (!faDatePickerEnd.IsNull && !faDatePickerStart.IsNull)
                {
                    if (faDatePickerEnd.SelectedDateTime.Date.CompareTo(faDatePickerStart.SelectedDateTime.Date) < 0)
                    {
                        errorProvider.SetError(faDatePickerEnd, "تاریخ پایان کوچکتر از تاریخ شروع است");
                    }
                    else
                    {
                        errorProvider.Clear();
                    }
                }
                else
                {
                    errorProvider.Clear();
                }
            }
            else
            {
                errorProvider.Clear();
            }
            if ((tabOnOff.SelectedTab.Text == "OnLine" && (faDatePickerStart.IsNull || faDatePickerEnd.IsNull)) ||
                    txtDest.Text == string.Empty)
            {
                btnGetData.Enabled = false;
            }
            else
            {
                if (!Processing)
                {
                    btnGetData.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Disables the button when the destination is empty, when the online tab lacks either
        /// date, or when the offline tab lacks a file path; otherwise enables it.
        /// </summary>
        private void txtDest_TextChanged(object sender, EventArgs e)
        {
            if ((tabOnOff.SelectedTab.Text == "OnLine" && (faDatePickerStart.IsNull || faDatePickerEnd.IsNull)) ||
                    (txtDest.Text == string.Empty) ||
                    (tabOnOff.SelectedTab.Text == "OffLine" && (txtDest.Text == string.Empty || txtOpen.Text == string.Empty)))
            {
                btnGetData.Enabled = false;
            }
            else
            {
                btnGetData.Enabled = true;
            }
        }

        /// <summary>
        /// On the offline tab both paths are required; on any other tab this change enables the
        /// button without checking dates or destination.
        /// </summary>
        private void txtOpen_TextChanged(object sender, EventArgs e)
        {
            if (tabOnOff.SelectedTab.Text == "OffLine")
            {
                if (txtDest.Text == string.Empty || txtOpen.Text == string.Empty)
                {
                    btnGetData.Enabled = false;
                }
                else
                {
                    btnGetData.Enabled = true;
                }
            }
            else
            {
                btnGetData.Enabled = true;
            }
        }

        /// <summary>
        /// Reapplies the destination handler's rule for the newly selected tab, so switching tabs
        /// can either enable or disable the button.
        /// </summary>
        private void tabOnOff_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((tabOnOff.SelectedTab.Text == "OnLine" && (faDatePickerStart.IsNull || faDatePickerEnd.IsNull)) ||
                    (txtDest.Text == string.Empty) ||
                    (tabOnOff.SelectedTab.Text == "OffLine" && (txtDest.Text == string.Empty || txtOpen.Text == string.Empty)))
            {
                btnGetData.Enabled = false;
            }
            else
            {
                btnGetData.Enabled = true;
            }
        }
    }
}
