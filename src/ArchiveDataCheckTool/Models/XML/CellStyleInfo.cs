/*
 * Plain data holder for one spreadsheet cell: its row, column, address and value, plus its font
 * and alignment settings. It has no behaviour of its own.
 */
namespace ArchiveDataCheckTool.Models.XML
{
    /// <summary>
    /// 单元格样式信息类
    /// </summary>
    public class CellStyleInfo
    {
        public int Row { get; set; }
        public int Column { get; set; }
        public string Address { get; set; }
        public object Data { get; set; }
        public bool Bold { get; set; }
        public bool Italic { get; set; }
        public bool Strikethrough { get; set; }
        public bool Underline { get; set; }
        public int HAlign { get; set; }
        public int VAlign { get; set; }
        public string FontName { get; set; }
        public float FontSize { get; set; }
    }
}
