/*
 * Reads and writes .xls workbooks through the jxl port, one file per instance. The constructor
 * fixes the path and, if the file is missing, creates it with one sheet named by SetSheet. Each
 * writing method reopens the saved book, makes a writable copy over the same file, adds cells,
 * then writes and closes it, so every call is a full rewrite. Appending methods track a current
 * sheet index and move on to further sheets when the rows would pass the .xls row limit. The
 * reading methods turn a sheet into a list of rows keyed by header text.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Data;
using QCClient_Library;

using CSharpJExcel.Jxl;
using CSharpJExcel.Jxl.Write;
using System.Globalization;
using CSharpJExcel.Jxl.Format;

namespace RenreRix
{
    public class XlsWriter
    {
        protected FileInfo inputWorkBook;

        public FileInfo GetInputWorkBook
        {
            get { return this.inputWorkBook; }
        }

        /// <summary>
        /// Sheet used by the appending Modify overloads and AddImage. It advances only when an
        /// overflow creates a new sheet, not when an existing later sheet is reused.
        /// </summary>
        private int  CurrentSheetInXlsDoc = 0;

        /// <summary>
        /// Конструктор открывает xls документ или создает пустой, если его нет
        /// </summary>
        public XlsWriter(string strFile)
        {
            WorkbookSettings ws = new WorkbookSettings();
            CultureInfo curCulture = new CultureInfo("en");
            ws.setLocale(curCulture);

            // открыть книгу, если книга существует
            if (File.Exists(strFile))
            {
                inputWorkBook = new FileInfo(strFile);
            }
            else
            {
                inputWorkBook = new FileInfo(strFile);
                WritableWorkbook workbook = Workbook.createWorkbook(inputWorkBook, ws);
                // Field initializers run before this body, so SetSheet is still "tab0" here.
                workbook.createSheet(SetSheet, 0);
                workbook.write();
                workbook.close();
            }
        }

        /// <summary>
        /// Вывести информацию в текущую xls-книгу
        /// </summary>
        public void ReadWrite(Dictionary<string, string> dictData, int col1, int col2, bool setBold)
        {
            // Appends the pairs to the current sheet via Modify; the finally block saves the book
            // even when Modify throws, and the exception still propagates.
            Workbook w =  Workbook.getWorkbook(this.inputWorkBook);
            WritableWorkbook workbook = Workbook.createWorkbook(inputWorkBook, w);

            try
            {
                Modify(workbook, dictData, col1, col2, setBold);
            }
            finally
            {
                workbook.write();
                workbook.close();
            }
        }

        /// <summary>
        /// Вывести информацию на указанный лист текущей xls-книги
        /// </summary>
        /// <param name="nameSheet">Имя листа</param>
        public void ReadWrite(Dictionary<string, string> dictData, int col, int row, string nameSheet)
        {
            // Writes the dictionary's values across one row of the named sheet, using the same
            // reopen-and-rewrite pattern.
            Workbook w = Workbook.getWorkbook(this.inputWorkBook);
            WritableWorkbook workbook = Workbook.createWorkbook(inputWorkBook, w);

            try
            {
                Modify(workbook, dictData, col, row, nameSheet);
            }
            finally
            {
                workbook.write();
                workbook.close();
            }
        }

        /// <summary>
        /// Вывести информацию в текущую xls-книгу
        /// </summary>
        /// <param name="dt">таблица с данными</param>
        /// <param name="col1">колонка, с которой начинается вывод данных</param>
        public void ReadWrite(DataTable dt, int col1, bool setBold)
        {
            // Appends the table's data rows to the current sheet; column names are not written by
            // this overload.
            Workbook w = Workbook.getWorkbook(this.inputWorkBook);
            WritableWorkbook workbook = Workbook.createWorkbook(inputWorkBook, w);

            try
            {
                Modify(workbook, dt, col1, setBold);
            }
            finally
            {
                workbook.write();
                workbook.close();
            }
        }

        /// <summary>
        /// Вывести таблицу на указанный лист текущей xls-книги
        /// </summary>
        /// <param name="strNameSheet">Имя листа</param>
        public void ReadWrite(string strNameSheet, DataTable dt)
        {
            // Appends a table to a named sheet, adding the sheet at the end of the book when
            // absent. An empty sheet first gets the column names in bold Arial 12 on row 0, and
            // data starts at the sheet's used-row count, from column 0. Example: a new sheet with
            // 3 columns and 2 rows gets a header on row 0 and data on rows 1 and 2; a second call
            // appends at row 3 with no header.
            WritableFont cellFont = new WritableFont(WritableFont.ARIAL, 10);
            WritableFont cellHeader = new WritableFont(WritableFont.ARIAL, 12,
                                                        WritableFont.BOLD, false,
                                                        UnderlineStyle.NO_UNDERLINE);

            Workbook w = Workbook.getWorkbook(this.inputWorkBook);
            WritableWorkbook wBook = Workbook.createWorkbook(inputWorkBook, w);

            // Exact, case-sensitive name match against the array from getSheetNames.
            if (!wBook.getSheetNames().Contains(strNameSheet))
            {
                wBook.createSheet(strNameSheet, wBook.getNumberOfSheets());
            }

            WritableSheet wSheet = wBook.getSheet(strNameSheet);
            int row = wSheet.getRows();
            
            CellFormat format = null;
            
            if (row > 0)
            {
                format = new WritableCellFormat(cellFont);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    for (int j = 0; j < dt.Columns.Count; j++)
                    {
                        Label cell = new Label(j, row + i, dt.Rows[i][j].ToString(), format);
                        wSheet.addCell(cell);
                    }
                }
            }
            else
            {
                format = new WritableCellFormat(cellHeader);

                for (int i = 0; i < dt.Columns.Count; i++)
                {
                    Label cell = new Label(i, 0, dt.Columns[i].ColumnName, format);
                    wSheet.addCell(cell);
                }

                // After the header, getRows reports 1, so the data begins on row 1.
                row = wSheet.getRows();
                format = new WritableCellFormat(cellFont);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    for (int j = 0; j < dt.Columns.Count; j++)
                    {
                        Label cell = new Label(j, row + i, dt.Rows[i][j].ToString(), format);
                        wSheet.addCell(cell);
                    }
                }
            }

            

            wBook.write();
            wBook.close();
        }

        /// <summary>
        /// Вывести изображение на активный лист текущей xls-книги
        /// </summary>
        public void WriteImage(int col, int row, string data)
        {
            // Places the image on the current sheet at col, row and rewrites the file.
            Workbook w = Workbook.getWorkbook(this.inputWorkBook);
            WritableWorkbook workbook = Workbook.createWorkbook(inputWorkBook, w);

            try
            {
                AddImage(workbook, col, row, data);
            }
            finally
            {
                workbook.write();
                workbook.close();
            }
        }

        private void Modify(WritableWorkbook wBook, Dictionary<string, string> dictData, int col1, int col2, bool setBold)
        {
            int index = this.CurrentSheetInXlsDoc;

            WritableSheet wSheet = wBook.getSheet(index);
            int row = wSheet.getRows();

            int cntSheetInPrj = wBook.getNumberOfSheets();
            // Keeps the block below row 65535, within the 65,536-row cap of .xls. Each pass moves
            // to the next sheet: an existing one is reused from its own row count; otherwise
            // "Tab"+index is created there and becomes current. Example: sheet 0 holds 65,000 rows
            // and 600 pairs arrive; 65,600 ≥ 65,535, so in a one-sheet book "Tab1" is created.
            while (row + dictData.Count >= 65535)
            {
                index++;
                if (index < cntSheetInPrj)
                {
                    wSheet = wBook.getSheet(index);
                }
                else
                {
                    wBook.createSheet("Tab" + index, index);
                    wSheet = wBook.getSheet(index);

                    CurrentSheetInXlsDoc = index;
                }

                row = wSheet.getRows();
            }

            
            CellFormat format = null;
            WritableFont cellFont = new WritableFont(WritableFont.ARIAL, 10);
            WritableFont cellHeader = new WritableFont(WritableFont.ARIAL, 12,
                                                        WritableFont.BOLD, false,
                                                        UnderlineStyle.NO_UNDERLINE);
            
            // cnt starts at 1, so the first pair lands one row below getRows(). On a sheet with
            // rows 0 to 2 used, pairs start at row 4 and row 3 stays blank. The two branches
            // differ only in font: bold Arial 12 versus plain Arial 10.
            int cnt = 1;
            if (setBold)
            {
                format = new WritableCellFormat(cellHeader);
                foreach (KeyValuePair<string, string> dictDatum in dictData)
                {
                    Label cell = new Label(col1, row + cnt, dictDatum.Key, format);
                    wSheet.addCell(cell);
                    Label cell1 = new Label(col2, row + cnt, dictDatum.Value, format);
                    wSheet.addCell(cell1);

                    cnt++;
                }
            }
            else
            {
                format = new WritableCellFormat(cellFont);
                foreach (KeyValuePair<string, string> dictDatum in dictData)
                {
                    Label cell = new Label(col1, row + cnt, dictDatum.Key, format);
                    wSheet.addCell(cell);
                    Label cell1 = new Label(col2, row + cnt, dictDatum.Value, format);
                    wSheet.addCell(cell1);

                    cnt++;
                }
            }
            
        }

        /// <summary>
        /// Writes only the values, one per column from col rightward on the given row, in the
        /// dictionary's enumeration order; keys are not written.
        /// </summary>
        private void Modify(WritableWorkbook wBook, Dictionary<string, string> dictData, int col, int row, string nameSheet)
        {
            WritableSheet wSheet = wBook.getSheet(nameSheet);

            CellFormat format = null;

            WritableFont cellFont = new WritableFont(WritableFont.ARIAL, 10);
            format = new WritableCellFormat(cellFont);

            foreach (KeyValuePair<string, string> data in dictData)
            {
                Label cell = new Label(col, row, data.Value, format);
                wSheet.addCell(cell);

                col++;
            }
        }

        private void Modify(WritableWorkbook wBook, DataTable dt, int col1, bool setBold)
        {
            // Uses the same sheet overflow as the dictionary overload, but rows start directly at
            // getRows() with no blank row.
            int index = this.CurrentSheetInXlsDoc;

            WritableSheet wSheet = wBook.getSheet(index);
            int row = wSheet.getRows();

            int cntSheetInPrj = wBook.getNumberOfSheets();
            while (row + dt.Rows.Count >= 65535)
            {
                index++;
                if (index < cntSheetInPrj)
                {
                    wSheet = wBook.getSheet(index);
                }
                else
                {
                    wBook.createSheet("Tab" + index, index);
                    wSheet = wBook.getSheet(index);

                    CurrentSheetInXlsDoc = index;
                }

                row = wSheet.getRows();
            }

            CellFormat format = null;
            WritableFont cellFont = new WritableFont(WritableFont.ARIAL, 10);
            WritableFont cellHeader = new WritableFont(WritableFont.ARIAL, 12,
                                                        WritableFont.BOLD, false,
                                                        UnderlineStyle.NO_UNDERLINE);

            if (setBold)
            {
                format = new WritableCellFormat(cellHeader);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    for (int j = 0; j < dt.Columns.Count; j++)
                    {
                        // Cell (i, j) goes to column col1+j, row row+i; ToString turns DBNull into
                        // an empty string.
                        Label cell = new Label(col1 + j, row + i, dt.Rows[i][j].ToString(), format);
                        wSheet.addCell(cell);
                    }
                }
            }
            else
            {
                format = new WritableCellFormat(cellFont);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    for (int j = 0; j < dt.Columns.Count; j++)
                    {
                        Label cell = new Label(col1 + j, row + i, dt.Rows[i][j].ToString(), format);
                        wSheet.addCell(cell);
                    }
                }
            }

        }
        
        /// <summary>
        /// Sheet name in guide MS Excel document
        /// </summary>
        public string SetSheet
        {
            get { return strNameSheet; }
            set { strNameSheet = value; }
        }
        /// <summary>
        /// Read by the constructor as the name of the first sheet of a new book.
        /// </summary>
        private string strNameSheet = "tab0";

        /// <summary>
        /// Get array of sheetnames in guide MS Excel document
        /// </summary>
        public string[] NumberOfSheets()
        {
            // Returns the sheet names, not a count; ListSheets returns the same names as a List.
            Workbook wb = Workbook.getWorkbook(this.inputWorkBook);

            return wb.getSheetNames();
        }

        public List<string> ListSheets()
        {
            Workbook wb = Workbook.getWorkbook(this.inputWorkBook);

            return wb.getSheetNames().ToList();
        }

        // Получить данные из листа
        public List<Dictionary<string, string>> GetDataFromExcel(string strSheetName)
        {
            // Row 0 is the header: each column with non-blank trimmed text becomes a field, and
            // blank header columns are skipped. Each later row becomes a dictionary of field to
            // trimmed cell text, so blank rows give dictionaries of empty strings. Two columns
            // with the same header share one key, and the rightmost one's value wins. When
            // getSheet gives null for the name, the list stays empty.
            List<Dictionary<string, string>> data = new List<Dictionary<string, string>>();

            List<string> fieldNames = new List<string>();
            List<int> fieldColumns = new List<int>();
            Workbook wb = Workbook.getWorkbook(this.inputWorkBook);
            Sheet sh = wb.getSheet(strSheetName);
            if (sh != null)
            {
                int RowCnt = sh.getRows();
                int ColumnCnt = sh.getColumns();

                for (int j = 0; j < ColumnCnt; j++)
                {
                    if (sh.getCell(j, 0).getContents().Trim().Length > 0)
                    {
                        fieldNames.Add(sh.getCell(j, 0).getContents().Trim());
                        fieldColumns.Add(j);
                    }
                }

                for (int i = 1; i < RowCnt; i++)
                {
                    Dictionary<string, string> dictData = new Dictionary<string, string>();
                    for (int j = 0; j < fieldNames.Count; j++)
                    {
                        dictData[fieldNames[j]] = sh.getCell(fieldColumns[j], i).getContents().Trim();
                    }

                    data.Add(dictData);
                }

            }

            return data;
        }

        // Получить значение из листа
        public string GetValueFromExcel(string querySheet, string fieldName0, string fieldKey0, string fieldName1)
        {
            // Returns fieldName1 from the first row whose fieldName0 equals fieldKey0 exactly and
            // whose fieldName1 is non-blank; otherwise it returns an empty string. fieldName0 must
            // be a header, or the indexer throws KeyNotFoundException on the first row; fieldName1
            // must be one too once a row matches. Example: rows {Id:"7", Name:""} and {Id:"7",
            // Name:"X"} with ("Id", "7", "Name") give "X".
            List<Dictionary<string, string>> data = GetDataFromExcel(querySheet);

            string value = string.Empty;
            foreach (Dictionary<string, string> dictData in data)
            {
                if (dictData[fieldName0] == fieldKey0 && dictData[fieldName1] != string.Empty)
                {
                    value = dictData[fieldName1];
                    break;
                }
            }

            return value;
        }

        /// <summary>
        /// data is either a file path or the image content held as a string.
        /// </summary>
        private void AddImage(WritableWorkbook wBook, int col, int row, string data)
        {
            StreamReader sR = null;

            int index = CurrentSheetInXlsDoc;
            WritableSheet wSheet = wBook.getSheet(index);

            string str = string.Empty;
            if (File.Exists(data))
            {
                sR = new StreamReader(data);
            }
            else
            {
                Stream stream = IOHelper.GenerateStreamFromString(data);
                sR = new StreamReader(stream);
            }

            str = sR.ReadToEnd();
            sR.Close();

            // For a path, the bytes come straight from the file and the text read above is not
            // used; any other string becomes its UTF-8 bytes. The bitmap is decoded only to get
            // its pixel size.
            byte[] charData = File.Exists(data) ? File.ReadAllBytes(data) : System.Text.Encoding.UTF8.GetBytes(str);
            System.Drawing.Image img = new System.Drawing.Bitmap(new MemoryStream(charData));

            // The size arguments are the pixel dimensions divided by 10 with integer division: a
            // 640×480 image gives 64 and 48. The WritableImage keeps charData, so the bitmap can
            // be disposed before the image is added.
            WritableImage image = new WritableImage(col, row, img.Width / 10, img.Height / 10, charData);
            img.Dispose();

            wSheet.addImage(image);
        }
    }
}
