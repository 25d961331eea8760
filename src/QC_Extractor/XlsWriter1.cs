/*
 * Creates or reuses an .xls file and adds one worksheet per call, listing user names with an
 * "Active" value. The constructor fixes the target file. If the file does not exist yet, the
 * constructor writes a book holding a single "tab0" sheet, so that later calls can open it with
 * getWorkbook. ReadWrite reads the whole book, inserts a named sheet at a running index, fills it
 * and rewrites the file. Finalize is meant to follow the last ReadWrite call; it drops that
 * initial sheet when this instance created it.
 */
using System.Collections.Generic;
using System.IO;

using CSharpJExcel.Jxl;
using CSharpJExcel.Jxl.Write;
using System.Globalization;
using CSharpJExcel.Jxl.Format;

namespace QC_Extractor
{
    public class XlsWriter1
    {
        protected FileInfo inputWorkBook;

        public FileInfo GetInputWorkBook
        {
            get { return this.inputWorkBook; }
        }

        /// <summary>
        /// Index at which the next new sheet is inserted. It is 1 after the constructor builds a
        /// new book and 0 for an existing one, so sheets added to an existing book go in front of
        /// that book's own sheets, in call order.
        /// </summary>
        private int CurrentSheetInXlsDoc = 0;
        /// <summary>
        /// Set only when the constructor created the file; Finalize relies on it to know that sheet
        /// 0 is the placeholder and not user data.
        /// </summary>
        private bool placeholderCreated = false;

        /// <summary>
        /// Конструктор открывает xls документ или создает пустой, если его нет
        /// </summary>
        public XlsWriter1(string strFile)
        {
            // These English-locale settings take effect only when a new book is created below; an
            // existing file is just recorded.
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
                // The post-increment leaves the index at 1, so later ReadWrite calls insert after
                // this placeholder sheet.
                workbook.createSheet("tab0", CurrentSheetInXlsDoc++);
                workbook.write();
                workbook.close();
                placeholderCreated = true;

                
            }
        }

        /// <summary>
        /// Создать новый лист в текущей xls-книге и вывести на него информацию
        /// </summary>
        /// <param name="nameSheet">Имя листа</param>
        public void ReadWrite(Dictionary<string, string> dictData, int col, int row, string nameSheet)
        {
            // Opens the saved book and makes a writable copy aimed at the same file, so every call
            // rewrites the whole file. Writing and closing in finally saves the cells added so far
            // even if Modify throws; the exception still propagates.
            Workbook w = Workbook.getWorkbook(this.inputWorkBook);
            WritableWorkbook workbook = Workbook.createWorkbook(inputWorkBook, w);

            workbook.createSheet(nameSheet, CurrentSheetInXlsDoc++);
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
        /// Writes each string in bold Arial 10 on one row of the named sheet, one per column from
        /// col rightward.
        /// </summary>
        private void WriteHeader(WritableWorkbook wBook, List<string> dictData, int col, int row, string nameSheet)
        {
            WritableSheet wSheet = wBook.getSheet(nameSheet);

            CellFormat format = null;
            WritableFont cellFont = new WritableFont(WritableFont.ARIAL, 10,
                                                        WritableFont.BOLD, false,
                                                        UnderlineStyle.NO_UNDERLINE);

            format = new WritableCellFormat(cellFont);

            foreach (string data in dictData)
            {
                Label cell = new Label(col, row, data, format);
                wSheet.addCell(cell);

                col++;
            }
        }

        /// <summary>
        /// Fills the named sheet as a two-column table: bold headers "User name" and "Active" at
        /// row, then one row per pair with the key at col and the value at col+1. Example: col 0,
        /// row 0 and two entries fill cells A1 to B3.
        /// </summary>
        private void Modify(WritableWorkbook wBook, Dictionary<string, string> dictData, int col, int row, string nameSheet)
        {
            WritableSheet wSheet = wBook.getSheet(nameSheet);

            CellFormat format = null;
            WritableFont cellHeader = new WritableFont(WritableFont.ARIAL, 10,
                                                        WritableFont.BOLD, false,
                                                        UnderlineStyle.NO_UNDERLINE);
            WritableFont cellFont = new WritableFont(WritableFont.ARIAL, 10);

            CellFormat formatBold = new WritableCellFormat(cellHeader);
            Label cell1 = new Label(col, row, "User name", formatBold);
            Label cell2 = new Label(col+1, row, "Active", formatBold);
            wSheet.addCell(cell1);
            wSheet.addCell(cell2);

            row++;
            format = new WritableCellFormat(cellFont);
            foreach (KeyValuePair<string, string> data in dictData)
            {
                Label cell = new Label(col, row, data.Key, format);
                Label cell11 = new Label(col + 1, row, data.Value, format);
                wSheet.addCell(cell);
                wSheet.addCell(cell11);

                row++;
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
        /// Starts as "tab0", the same name the constructor gives the placeholder sheet.
        /// </summary>
        private string strNameSheet = "tab0";


        /// <summary>
        /// Rewrites the book one last time. In a book this instance created, ReadWrite inserted
        /// sheets from index 1 onward, so index 0 is still the placeholder when it is removed.
        /// </summary>
        public void Finalize()
        {
            Workbook w = Workbook.getWorkbook(this.inputWorkBook);
            WritableWorkbook workbook = Workbook.createWorkbook(inputWorkBook, w);

            // only the empty sheet that the constructor made is removed, not a sheet of an existing book
            if (placeholderCreated)
            {
                workbook.removeSheet(0);
            }

            workbook.write();
            workbook.close();
        }
    }
}
