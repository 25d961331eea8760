// Stand-in for CSharpJExcel (the C# port of JExcelApi), namespace CSharpJExcel.Jxl.Format:
// CellFormat and UnderlineStyle as RenreRix.XlsWriter and QC_Extractor.XlsWriter1 call them (NPOI underneath).
using NPOI.SS.UserModel;
using CSharpJExcel.Jxl.Write;

namespace CSharpJExcel.Jxl.Format
{
    /// <summary>The format of a cell: its font.</summary>
    public abstract class CellFormat
    {
        internal readonly WritableFont font;

        internal CellFormat(WritableFont font)
        {
            this.font = font;
        }
    }

    /// <summary>A font's underline.</summary>
    public class UnderlineStyle
    {
        public static readonly UnderlineStyle NO_UNDERLINE = new UnderlineStyle(FontUnderlineType.None);

        internal readonly FontUnderlineType type;

        private UnderlineStyle(FontUnderlineType type)
        {
            this.type = type;
        }
    }
}
