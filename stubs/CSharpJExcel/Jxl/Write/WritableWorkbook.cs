// Stand-in for CSharpJExcel (the C# port of JExcelApi), namespace CSharpJExcel.Jxl.Write:
// WritableWorkbook, WritableSheet, Label, WritableFont, WritableCellFormat and WritableImage
// as RenreRix.XlsWriter and QC_Extractor.XlsWriter1 call them. The work is done by NPOI's HSSF (.xls) model.
using System;
using System.Globalization;
using System.IO;
using NPOI.HSSF.Record;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using CSharpJExcel.Jxl.Format;

namespace CSharpJExcel.Jxl.Write
{
    /// <summary>A workbook in memory that write() saves to its file.</summary>
    public class WritableWorkbook
    {
        private readonly FileInfo file;
        internal readonly HSSFWorkbook book;

        internal WritableWorkbook(FileInfo file, HSSFWorkbook book)
        {
            this.file = file;
            this.book = book;
        }

        /// <summary>A new sheet at that place (at the end if the place is past it).</summary>
        public WritableSheet createSheet(string name, int index)
        {
            ISheet sheet = book.CreateSheet(name);
            book.SetSheetOrder(name, Math.Max(0, Math.Min(index, book.NumberOfSheets - 1)));
            return new WritableSheet(this, sheet);
        }

        /// <summary>The sheet of that name, or null.</summary>
        public WritableSheet getSheet(string name)
        {
            ISheet sheet = book.GetSheet(name);
            return sheet == null ? null : new WritableSheet(this, sheet);
        }

        public WritableSheet getSheet(int index)
        {
            return new WritableSheet(this, book.GetSheetAt(index));
        }

        public string[] getSheetNames()
        {
            string[] names = new string[book.NumberOfSheets];
            for (int i = 0; i < names.Length; i++)
                names[i] = book.GetSheetName(i);
            return names;
        }

        public int getNumberOfSheets()
        {
            return book.NumberOfSheets;
        }

        public void removeSheet(int index)
        {
            book.RemoveSheetAt(index);
        }

        /// <summary>Saves the workbook to its file.</summary>
        public void write()
        {
            using (FileStream stream = new FileStream(file.FullName, FileMode.Create, FileAccess.Write))
            {
                book.Write(stream, false);
            }
        }

        public void close()
        {
            book.Close();
        }

        /// <summary>
        /// The workbook's cell style for a format: an existing plain cell style with the format's font,
        /// or a new one (so that rewriting a workbook many times does not pile up styles).
        /// </summary>
        private const short AutomaticColour = 0x7FFF; // a new HSSF font's colour

        internal ICellStyle StyleOf(CellFormat format)
        {
            WritableFont f = format.font;
            short height = (short)(f.pointSize * 20);
            IFont font = book.FindFont(f.bold, AutomaticColour, height, f.name, f.italic, false, FontSuperScript.None, f.underline.type);
            if (font == null)
            {
                font = book.CreateFont();
                font.FontName = f.name;
                font.FontHeight = height;
                font.IsBold = f.bold;
                font.IsItalic = f.italic;
                font.Underline = f.underline.type;
            }

            for (int i = 0; i < book.NumCellStyles; i++)
            {
                ICellStyle style = book.GetCellStyleAt(i);
                if (book.Workbook.GetExFormatAt(i).XFType == ExtendedFormatRecord.XF_CELL
                    && style.FontIndex == font.Index && IsPlain(style))
                    return style;
            }

            ICellStyle created = book.CreateCellStyle();
            created.SetFont(font);
            return created;
        }

        private static bool IsPlain(ICellStyle s)
        {
            return s.DataFormat == 0 && s.Alignment == HorizontalAlignment.General
                && s.VerticalAlignment == VerticalAlignment.Bottom && !s.WrapText && s.Rotation == 0 && s.Indention == 0
                && s.BorderLeft == BorderStyle.None && s.BorderRight == BorderStyle.None
                && s.BorderTop == BorderStyle.None && s.BorderBottom == BorderStyle.None
                && s.FillPattern == FillPattern.NoFill && s.IsLocked && !s.IsHidden;
        }
    }

    /// <summary>A sheet of a writable workbook.</summary>
    public class WritableSheet : Sheet
    {
        private readonly WritableWorkbook workbook;

        internal WritableSheet(WritableWorkbook workbook, ISheet sheet)
            : base(sheet, new DataFormatter(CultureInfo.CurrentCulture))
        {
            this.workbook = workbook;
        }

        /// <summary>Puts the label's text, in its format, at its place (replacing what was there).</summary>
        public void addCell(Label label)
        {
            IRow row = sheet.GetRow(label.row) ?? sheet.CreateRow(label.row);
            ICell cell = row.CreateCell(label.column);
            cell.SetCellValue(label.text);
            if (label.format != null)
                cell.CellStyle = workbook.StyleOf(label.format);
        }

        /// <summary>Places the picture over its columns and rows.</summary>
        public void addImage(WritableImage image)
        {
            byte[] data = image.data;
            bool jpeg = data.Length > 1 && data[0] == 0xFF && data[1] == 0xD8;
            int picture = workbook.book.AddPicture(data, jpeg ? PictureType.JPEG : PictureType.PNG);

            double x2 = Math.Min(image.x + image.width, 255), y2 = Math.Min(image.y + image.height, 65535);
            HSSFClientAnchor anchor = new HSSFClientAnchor(
                (int)((image.x - Math.Floor(image.x)) * 1023), (int)((image.y - Math.Floor(image.y)) * 255),
                (int)((x2 - Math.Floor(x2)) * 1023), (int)((y2 - Math.Floor(y2)) * 255),
                (int)image.x, (int)image.y, (int)x2, (int)y2);
            sheet.CreateDrawingPatriarch().CreatePicture(anchor, picture);
        }
    }

    /// <summary>A text cell to add to a sheet.</summary>
    public class Label
    {
        internal readonly int column;
        internal readonly int row;
        internal readonly string text;
        internal readonly CellFormat format;

        public Label(int column, int row, string text, CellFormat format)
        {
            this.column = column;
            this.row = row;
            this.text = text;
            this.format = format;
        }
    }

    /// <summary>A font for a cell format.</summary>
    public class WritableFont
    {
        /// <summary>A font's typeface name.</summary>
        public class FontName
        {
            internal readonly string name;

            internal FontName(string name)
            {
                this.name = name;
            }
        }

        /// <summary>A font's weight.</summary>
        public class BoldStyle
        {
            internal readonly bool bold;

            internal BoldStyle(bool bold)
            {
                this.bold = bold;
            }
        }

        public static readonly FontName ARIAL = new FontName("Arial");
        public static readonly BoldStyle BOLD = new BoldStyle(true);

        internal readonly string name;
        internal readonly int pointSize;
        internal readonly bool bold;
        internal readonly bool italic;
        internal readonly UnderlineStyle underline;

        public WritableFont(FontName name, int pointSize)
            : this(name, pointSize, new BoldStyle(false), false, UnderlineStyle.NO_UNDERLINE)
        {
        }

        public WritableFont(FontName name, int pointSize, BoldStyle bold, bool italic, UnderlineStyle underline)
        {
            this.name = name.name;
            this.pointSize = pointSize;
            this.bold = bold.bold;
            this.italic = italic;
            this.underline = underline;
        }
    }

    /// <summary>A cell format with a font.</summary>
    public class WritableCellFormat : CellFormat
    {
        public WritableCellFormat(WritableFont font)
            : base(font)
        {
        }
    }

    /// <summary>
    /// A picture (PNG, or JPEG) placed at column x, row y, spanning width columns and height rows.
    /// </summary>
    public class WritableImage
    {
        internal readonly double x;
        internal readonly double y;
        internal readonly double width;
        internal readonly double height;
        internal readonly byte[] data;

        public WritableImage(double x, double y, double width, double height, byte[] data)
        {
            this.x = x;
            this.y = y;
            this.width = width;
            this.height = height;
            this.data = data;
        }
    }
}
