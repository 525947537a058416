// Stand-in for Microsoft.Office.Interop.Excel (Excel through COM, which does not run here): only
// the members OfflineGetData calls. The workbook is read for real with the ExcelDataReader package.
using System;
using System.Collections.Generic;
using System.IO;
using ExcelDataReader;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlPlatform
    {
        xlMacintosh = 1,
        xlWindows = 2,
        xlMSDOS = 3
    }

    public class Application
    {
        private readonly Workbooks _workbooks = new Workbooks();

        public Workbooks Workbooks
        {
            get { return _workbooks; }
        }

        /// <summary>
        /// No Excel process runs here, so there is nothing to end.
        /// </summary>
        public void Quit()
        {
        }
    }

    public class Workbooks
    {
        public Workbook Open(string Filename, object UpdateLinks, object ReadOnly, object Format, object Password,
            object WriteResPassword, object IgnoreReadOnlyRecommended, object Origin, object Delimiter, object Editable,
            object Notify, object Converter, object AddToMru, object Local, object CorruptLoad)
        {
            using (FileStream stream = File.Open(Filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (IExcelDataReader reader = ExcelReaderFactory.CreateReader(stream))
            {
                // The first worksheet, row by row, as Excel's active sheet on opening.
                List<object[]> rows = new List<object[]>();
                while (reader.Read())
                {
                    object[] row = new object[reader.FieldCount];
                    for (int i = 0; i < row.Length; i++)
                    {
                        row[i] = reader.GetValue(i);
                    }
                    rows.Add(row);
                }
                return new Workbook(new Worksheet(rows));
            }
        }
    }

    public class Workbook
    {
        private readonly Worksheet _activeSheet;

        public Workbook(Worksheet activeSheet)
        {
            _activeSheet = activeSheet;
        }

        public object ActiveSheet
        {
            get { return _activeSheet; }
        }

        /// <summary>
        /// Open reads the file whole and closes it, so there is nothing to save or release.
        /// </summary>
        public void Close(object SaveChanges)
        {
        }
    }

    public class Worksheet
    {
        private readonly Cells _cells;

        public Worksheet(List<object[]> rows)
        {
            _cells = new Cells(rows);
        }

        /// <summary>
        /// Cells[row, column], both counted from 1 as in Excel.
        /// </summary>
        public Cells Cells
        {
            get { return _cells; }
        }
    }

    public class Cells
    {
        private readonly List<object[]> _rows;

        public Cells(List<object[]> rows)
        {
            _rows = rows;
        }

        public object this[int row, int column]
        {
            get
            {
                object value = null;
                if (row >= 1 && row <= _rows.Count && column >= 1 && column <= _rows[row - 1].Length)
                {
                    value = _rows[row - 1][column - 1];
                }
                return new Range(value);
            }
        }
    }

    public class Range
    {
        private readonly object _value2;

        /// <summary>
        /// Like Excel's Value2: null for an empty cell, a double for a number, a string for text.
        /// </summary>
        public Range(object cell)
        {
            if (cell == null || cell is DBNull)
            {
                _value2 = null;
            }
            else if (cell is string)
            {
                _value2 = ((string)cell).Length == 0 ? null : cell;
            }
            else if (cell is DateTime)
            {
                _value2 = ((DateTime)cell).ToOADate();
            }
            else if (cell is bool)
            {
                _value2 = cell;
            }
            else
            {
                _value2 = Convert.ToDouble(cell);
            }
        }

        public object Value2
        {
            get { return _value2; }
        }
    }
}
