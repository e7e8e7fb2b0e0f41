// Stand-in for Microsoft Excel and its interop types (Microsoft.Office.Interop.Excel), which
// need Excel itself installed. Only the members that Stopper calls are here. No Excel window
// opens: the workbook is built and saved as a real .xlsx file by EPPlus, encrypted with the
// password given to SaveAs.
using System;
using System.IO;
using OfficeOpenXml;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlSaveAsAccessMode
    {
        xlExclusive = 3
    }

    public class Application
    {
        public Application()
        {
            Workbooks = new Workbooks();
        }

        public Workbooks Workbooks { get; private set; }

        // There is no window to show; the value is only kept.
        public bool Visible { get; set; }

        public void Quit()
        {
        }
    }

    public class Workbooks
    {
        // A new workbook holds one empty sheet, as in Excel.
        public _Workbook Add(object Template)
        {
            return new _Workbook();
        }
    }

    public class _Workbook
    {
        private readonly ExcelPackage package = new ExcelPackage();

        public _Workbook()
        {
            Sheets = new Sheets(package.Workbook.Worksheets.Add("Sheet1"));
        }

        public Sheets Sheets { get; private set; }

        public _Worksheet ActiveSheet
        {
            get { return Sheets[1]; }
        }

        public void SaveAs(object Filename, object FileFormat, object Password, object WriteResPassword,
            object ReadOnlyRecommended, object CreateBackup, XlSaveAsAccessMode AccessMode,
            object ConflictResolution, object AddToMru, object TextCodepage, object TextVisualLayout, object Local)
        {
            package.SaveAs(new FileInfo((string)Filename), Password as string);
        }
    }

    public class Sheets
    {
        private readonly _Worksheet first;

        internal Sheets(ExcelWorksheet sheet)
        {
            first = new _Worksheet(sheet);
        }

        // Index is 1-based; the workbook has one sheet.
        public _Worksheet this[object Index]
        {
            get
            {
                if (Convert.ToInt32(Index) != 1)
                {
                    throw new ArgumentOutOfRangeException("Index");
                }
                return first;
            }
        }
    }

    public class _Worksheet
    {
        private readonly ExcelWorksheet sheet;

        internal _Worksheet(ExcelWorksheet sheet)
        {
            this.sheet = sheet;
            Cells = new Range(sheet);
        }

        public string Name
        {
            set { sheet.Name = value; }
        }

        public Range Cells { get; private set; }
    }

    public class Range
    {
        private readonly ExcelWorksheet sheet;

        internal Range(ExcelWorksheet sheet)
        {
            this.sheet = sheet;
        }

        // Row and column are 1-based, as in Excel; any whole number type is taken.
        public object this[object RowIndex, object ColumnIndex]
        {
            set { sheet.Cells[Convert.ToInt32(RowIndex), Convert.ToInt32(ColumnIndex)].Value = value; }
        }
    }
}
