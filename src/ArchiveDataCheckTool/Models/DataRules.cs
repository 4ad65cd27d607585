namespace ArchiveDataCheckTool.Models
{
    /// <summary>
    /// 数据规则
    /// </summary>
    public class DataRules
    {
        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 代码
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// 序号
        /// </summary>
        public long Order { get; set; }
 
        /// <summary>
        /// 是否需要检测（取映射数据）
        /// </summary>
        public bool Visible { get; set; }

        /// <summary>
        /// 最大长度
        /// </summary>
        public long MaxLength { get; set; }

        /// <summary>
        /// 值类型select、rule
        /// </summary>
        public string ValueType { get; set; }

        /// <summary>
        /// 是否可编辑
        /// </summary>
        public bool IsEditable { get; set; }

        /// <summary>
        /// 是否可以为空
        /// </summary>
        public bool NotEmpty { get; set; }

        /// <summary>
        /// 映射字段地址
        /// </summary>
        public string Address { get; set; }

        /// <summary>
        /// 单行数据最大字符数
        /// </summary>
        public int MaxCharsPerLine { get; set; }

        /// <summary>
        /// 单行文本高度
        /// </summary>
        public int LineHeight { get; set; }

        /// <summary>
        /// 单行文本宽度
        /// </summary>
        public int LineWidth { get; set; }

        /// <summary>
        /// 默认为一行的高度（为0表示文本框只有一行）
        /// </summary>
        public int DefaultLineHeight { get; set; }

        /// <summary>
        /// 默认值，有默认值的话，默认显示
        /// </summary>
        public string DefaultValue { get; set; } = " ";

        /// <summary>
        /// 校验类型 1-verify verify1
        /// </summary>
        public string CheckType { get; set; } = "";

        /// <summary>
        /// 背景色映射地址
        /// </summary>
        public string BackColorAddress { get; set; } = "";

        /// <summary>
        /// 控件类型 Textbox DateBox NumbricBox ComboxBox TemplateBox
        /// </summary>
        public string ControlType { get; set; } = "";

        /// <summary>
        /// 下拉框的值
        /// </summary>
        public string DropDownValue { get; set; } = "";

        /// <summary>
        /// 校验格式
        /// </summary>
        public string Format { get; set; } = "";
    }
}
