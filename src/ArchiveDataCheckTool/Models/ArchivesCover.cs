using ArchiveDataCheckTool.DB;

namespace ArchiveDataCheckTool.Models
{
    public class ArchivesCover
    {
        /// <summary>
        /// 记录Id
        /// 档案封面Id
        /// </summary>
        [PrimaryKey(AutoIncrement = false)]
        public string Id { get; set; }

        /// <summary>
        /// 所属项目
        /// </summary>
        public string ProjectId { get; set; }

        /// <summary>
        /// 项目名称
        /// </summary>
        public string ProjectName { get; set; }

        public string ParentId { get; set; }

        public string ParentName { get; set; }

        /// <summary>
        ///  立档单位
        /// </summary>
        public string CreatOrganization { get; set; }

        /// <summary>
        ///  保存期限
        /// </summary>
        public string RetentionPeriod { get; set; }

        /// <summary>
        ///  开始日期
        /// </summary>
        public string StartDate { get; set; }

        /// <summary>
        ///  结束日期
        /// </summary>
        public string EndDate { get; set; }

        /// <summary>
        ///  密级
        /// </summary>
        public string SecurityClassification { get; set; }

        /// <summary>
        ///  技术主管
        /// </summary>
        public string TechnicalLead { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public string CreateTime { get; set; }

        /// <summary>
        /// 更新时间
        /// </summary>
        public string UpdateTime { get; set; }
    }
}
