using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using QC_Extractor;
using RenreRix;
using Xunit;

namespace QCClient_Library.Tests
{
    public class ExcelTests
    {
        [Fact]
        public void XlsWriterWritesDictionaryAndTableRowsIntoTheCurrentSheet()
        {
            string file = Path.Combine(QC.NewFolder(), "extract.xls");
            XlsWriter xls = new XlsWriter(file);
            DataTable table = new DataTable();
            table.Columns.Add("Test");
            table.Columns.Add("Status");
            table.Rows.Add("Logout", "Failed");

            xls.ReadWrite(new Dictionary<string, string> { { "Test", "Status" } }, 0, 1, true);
            xls.ReadWrite(new Dictionary<string, string> { { "Login", "Passed" } }, 0, 1, false);
            xls.ReadWrite(table, 0, false);

            HSSFWorkbook book = Open(file);
            ISheet sheet = book.GetSheet("tab0");
            Assert.Equal(new[] { "tab0" }, xls.NumberOfSheets());
            Assert.Equal(new[] { "Test", "Status" }, Texts(sheet.GetRow(1)));
            Assert.Null(sheet.GetRow(2));
            Assert.Equal(new[] { "Login", "Passed" }, Texts(sheet.GetRow(3)));
            Assert.Equal(new[] { "Logout", "Failed" }, Texts(sheet.GetRow(4)));
            Assert.True(sheet.GetRow(1).GetCell(1).CellStyle.GetFont(book).IsBold);
            Assert.False(sheet.GetRow(3).GetCell(1).CellStyle.GetFont(book).IsBold);
        }

        [Fact]
        public void XlsWriterWritesNamedSheetsAndReadsThemBack()
        {
            string file = Path.Combine(QC.NewFolder(), "results.xls");
            XlsWriter xls = new XlsWriter(file);
            DataTable table = new DataTable();
            table.Columns.Add("Test");
            table.Columns.Add("Status");
            table.Rows.Add("Login", "Passed");

            xls.ReadWrite("Results", table);
            xls.ReadWrite("Results", table);
            xls.ReadWrite(new Dictionary<string, string> { { "Test", "Logout" }, { "Status", "Failed" } }, 0, 3, "Results");

            Assert.Equal(new List<string> { "tab0", "Results" }, xls.ListSheets());
            List<Dictionary<string, string>> rows = xls.GetDataFromExcel("Results");
            Assert.Equal(new[] { "Login", "Login", "Logout" }, rows.Select(r => r["Test"]));
            Assert.Equal("Failed", xls.GetValueFromExcel("Results", "Test", "Logout", "Status"));

            // a header cell left empty keeps the columns after it in their place
            xls.ReadWrite(new Dictionary<string, string> { { "a", "Test" }, { "b", "" }, { "c", "Status" } }, 0, 0, "tab0");
            xls.ReadWrite(new Dictionary<string, string> { { "a", "Login" }, { "b", "note" }, { "c", "Passed" } }, 0, 1, "tab0");
            Assert.Equal("Passed", xls.GetDataFromExcel("tab0").Single()["Status"]);
            // a header that names a column twice is read, the later column giving the value
            xls.ReadWrite("Twice", table);
            xls.ReadWrite(new Dictionary<string, string> { { "a", "Test" }, { "b", "Status" }, { "c", "Status" } }, 0, 0, "Twice");
            xls.ReadWrite(new Dictionary<string, string> { { "a", "Login" }, { "b", "Passed" }, { "c", "Failed" } }, 0, 1, "Twice");
            Assert.Equal("Failed", xls.GetValueFromExcel("Twice", "Test", "Login", "Status"));
            HSSFWorkbook book = Open(file);
            Assert.True(book.GetSheet("Results").GetRow(0).GetCell(0).CellStyle.GetFont(book).IsBold);
            Assert.False(book.GetSheet("Results").GetRow(2).GetCell(0).CellStyle.GetFont(book).IsBold);
        }

        [Fact]
        public void XlsWriterPlacesAPicture()
        {
            string folder = QC.NewFolder();
            string png = Path.Combine(folder, "chart.png");
            using (Bitmap bitmap = new Bitmap(30, 20))
            {
                bitmap.SetPixel(1, 1, Color.Red);
                bitmap.Save(png, ImageFormat.Png);
            }
            XlsWriter xls = new XlsWriter(Path.Combine(folder, "chart.xls"));

            xls.WriteImage(2, 5, png);

            HSSFWorkbook book = Open(xls.GetInputWorkBook.FullName);
            Assert.Equal(File.ReadAllBytes(png), ((HSSFPictureData)book.GetAllPictures().Cast<object>().Single()).Data);
            HSSFPicture picture = (HSSFPicture)((HSSFPatriarch)book.GetSheetAt(0).DrawingPatriarch).Children.Single();
            Assert.Equal(2, ((HSSFClientAnchor)picture.Anchor).Col1);
            Assert.Equal(5, ((HSSFClientAnchor)picture.Anchor).Row1);
            // the picture's file is left free
            File.Open(png, FileMode.Open, FileAccess.ReadWrite, FileShare.None).Close();

            // the picture given as its content: a 20x1 bitmap whose bytes all pass as text
            byte[] bmp = new byte[114];
            bmp[0] = (byte)'B';
            bmp[1] = (byte)'M';
            foreach (int[] field in new[] { new[] { 2, 114 }, new[] { 10, 54 }, new[] { 14, 40 }, new[] { 18, 20 }, new[] { 22, 1 }, new[] { 26, 1 }, new[] { 28, 24 }, new[] { 34, 60 } })
            {
                BitConverter.GetBytes(field[1]).CopyTo(bmp, field[0]);
            }
            xls.WriteImage(1, 8, Encoding.ASCII.GetString(bmp));
            book = Open(xls.GetInputWorkBook.FullName);
            Assert.Equal(bmp, ((HSSFPictureData)book.GetAllPictures().Cast<object>().Last()).Data);
        }

        [Fact]
        public void XlsWriter1WritesTheUsersSheetAndDropsTheFirstSheet()
        {
            string file = Path.Combine(QC.NewFolder(), "users.xls");
            XlsWriter1 users = new XlsWriter1(file);

            users.ReadWrite(new Dictionary<string, string> { { "alice", "True" }, { "carol", "False" } }, 0, 0, "Users");
            users.Finalize();

            HSSFWorkbook book = Open(file);
            Assert.Equal(1, book.NumberOfSheets);
            ISheet sheet = book.GetSheet("Users");
            Assert.Equal(new[] { "User name", "Active" }, Texts(sheet.GetRow(0)));
            Assert.Equal(new[] { "alice", "True" }, Texts(sheet.GetRow(1)));
            Assert.Equal(new[] { "carol", "False" }, Texts(sheet.GetRow(2)));
            Assert.True(sheet.GetRow(0).GetCell(1).CellStyle.GetFont(book).IsBold);
            Assert.False(sheet.GetRow(1).GetCell(0).CellStyle.GetFont(book).IsBold);

            // a book that exists already keeps its sheets, and gets the new one
            XlsWriter1 again = new XlsWriter1(file);
            again.ReadWrite(new Dictionary<string, string> { { "bob", "True" } }, 0, 0, "More users");
            again.Finalize();
            Assert.Equal(new[] { "More users", "Users" }, new XlsWriter(file).ListSheets());
        }

        private static HSSFWorkbook Open(string file)
        {
            using (FileStream stream = File.OpenRead(file))
            {
                return new HSSFWorkbook(stream);
            }
        }

        private static string[] Texts(IRow row)
        {
            return row.Cells.Select(c => c.StringCellValue).ToArray();
        }
    }
}
