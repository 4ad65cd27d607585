namespace ArchiveDataCheckTool.DB
{
    /// <summary>
    /// 主键
    /// 该属性 为其值 数据库主键。
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class PrimaryKeyAttribute : Attribute
    {
        public bool AutoIncrement { get; set; }
    }
    /// <summary>
    /// 列类型
    /// 该属性 为其值 数据库列类型。
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class ColumnTypeAttribute : Attribute
    {
        public string ColumnType { get; }

        public ColumnTypeAttribute(string columnType)
        {
            ColumnType = columnType;
        }
    }
    /// <summary>
    /// 自增长
    /// 该属性 是否自增长。
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class AutoIncrementAttribute : Attribute
    {
    }
}
