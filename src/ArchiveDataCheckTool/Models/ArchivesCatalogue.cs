using ArchiveDataCheckTool.DB;

namespace ArchiveDataCheckTool.Models
{
    /// <summary>
    /// 档案目录
    /// </summary>
    public class ArchivesCatalogue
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
