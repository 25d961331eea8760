// Stand-in for CSharpJExcel (the C# port of JExcelApi), namespace CSharpJExcel.Jxl:
// Workbook, WorkbookSettings, Sheet and Cell as RenreRix.XlsWriter and QC_Extractor.XlsWriter1 call them.
// The work is done by NPOI's HSSF (.xls) model.
using System.Globalization;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using CSharpJExcel.Jxl.Write;

namespace CSharpJExcel.Jxl
{
    /// <summary>Settings of a new workbook.</summary>
    public class WorkbookSettings
    {
        internal CultureInfo Locale = CultureInfo.CurrentCulture;

        public void setLocale(CultureInfo locale)
        {
            Locale = locale;
        }
    }

    /// <summary>A workbook read from a file, and the factory of writable workbooks.</summary>
    public class Workbook
    {
        private readonly byte[] data;
        private readonly HSSFWorkbook book;
        private readonly DataFormatter formatter = new DataFormatter(CultureInfo.CurrentCulture);

        private Workbook(byte[] data)
        {
            this.data = data;
            book = new HSSFWorkbook(new MemoryStream(data));
        }

        /// <summary>Reads the whole file; the file is not kept open.</summary>
        public static Workbook getWorkbook(FileInfo file)
        {
            return new Workbook(File.ReadAllBytes(file.FullName));
        }

        /// <summary>A new empty workbook that write() saves to the file.</summary>
        public static WritableWorkbook createWorkbook(FileInfo file, WorkbookSettings settings)
        {
            return new WritableWorkbook(file, new HSSFWorkbook());
        }

        /// <summary>A writable copy of the workbook that write() saves to the file.</summary>
        public static WritableWorkbook createWorkbook(FileInfo file, Workbook workbook)
        {
            return new WritableWorkbook(file, new HSSFWorkbook(new MemoryStream(workbook.data)));
        }

        public string[] getSheetNames()
        {
            string[] names = new string[book.NumberOfSheets];
            for (int i = 0; i < names.Length; i++)
                names[i] = book.GetSheetName(i);
            return names;
        }

        /// <summary>The sheet of that name, or null.</summary>
        public Sheet getSheet(string name)
        {
            ISheet sheet = book.GetSheet(name);
            return sheet == null ? null : new Sheet(sheet, formatter);
        }
    }

    /// <summary>A sheet to read.</summary>
    public class Sheet
    {
        internal readonly ISheet sheet;
        private readonly DataFormatter formatter;

        internal Sheet(ISheet sheet, DataFormatter formatter)
        {
            this.sheet = sheet;
            this.formatter = formatter;
        }

        /// <summary>Rows in use: the last row that has a record, plus one.</summary>
        public int getRows()
        {
            return sheet.PhysicalNumberOfRows == 0 ? 0 : sheet.LastRowNum + 1;
        }

        /// <summary>Columns in use: the last cell of the widest row, plus one.</summary>
        public int getColumns()
        {
            int columns = 0;
            for (int i = sheet.FirstRowNum; i <= sheet.LastRowNum; i++)
            {
                IRow row = sheet.GetRow(i);
                if (row != null && row.LastCellNum > columns)
                    columns = row.LastCellNum;
            }
            return columns;
        }

        /// <summary>The cell at that place; an empty place gives an empty cell.</summary>
        public Cell getCell(int column, int row)
        {
            IRow r = sheet.GetRow(row);
            return new Cell(r == null ? null : r.GetCell(column), formatter);
        }
    }

    /// <summary>A cell read from a sheet.</summary>
    public class Cell
    {
        private readonly ICell cell;
        private readonly DataFormatter formatter;

        internal Cell(ICell cell, DataFormatter formatter)
        {
            this.cell = cell;
            this.formatter = formatter;
        }

        /// <summary>The cell's text as shown; a formula gives its last computed value; empty gives "".</summary>
        public string getContents()
        {
            if (cell == null)
                return "";
            if (cell.CellType != CellType.Formula)
                return formatter.FormatCellValue(cell);
            switch (cell.CachedFormulaResultType)
            {
                case CellType.Numeric:
                    return formatter.FormatRawCellContents(cell.NumericCellValue, cell.CellStyle.DataFormat, cell.CellStyle.GetDataFormatString());
                case CellType.Boolean:
                    return cell.BooleanCellValue ? "TRUE" : "FALSE";
                case CellType.Error:
                    return FormulaError.ForInt(cell.ErrorCellValue).String;
                default:
                    return cell.StringCellValue;
            }
        }
    }
}
