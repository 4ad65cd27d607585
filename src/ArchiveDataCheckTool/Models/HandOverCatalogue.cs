using ArchiveDataCheckTool.DB;

namespace ArchiveDataCheckTool.Models
{
    /// <summary>
    /// 交接目录
    /// </summary>
    public class HandOverCatalogue
    {
        /// <summary>
        /// 记录Id
        /// </summary>
        [PrimaryKey(AutoIncrement = false)]
        public string Id { get; set; }

        /// <summary>
        /// 所属项目
        /// </summary>
        public string ProjectId { get; set; }
    }
}
