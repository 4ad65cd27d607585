using ArchiveDataCheckTool.DB;

namespace ArchiveDataCheckTool.Models
{
    public class ArchivesExamine
    {
        /// <summary>
        /// 记录Id
        /// 档案审核Id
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

        /// <summary>
        /// 案卷Id
        /// </summary>
        public string ParentId { get; set; }

        /// <summary>
        /// 案卷名称
        /// </summary>
        public string ParentName { get; set; }

        /// <summary>
        /// 目录级条目的件数
        /// </summary>
        public long FilesCount { get; set; }

        /// <summary>
        /// 案卷1-整理人
        /// </summary>
        public string CreateDocketUser { get; set; }

        /// <summary>
        /// 案卷1-整理日期
        /// </summary>
        public string CreateDocketDate { get; set; }

        /// <summary>
        /// 案卷1-整理日期-年份
        /// </summary>
        public string CreateDocketYear { get; set; }

        /// <summary>
        /// 案卷1-整理日期-月份
        /// </summary>
        public string CreateDocketMonths { get; set; }

        /// <summary>
        /// 案卷1-整理日期-day
        /// </summary>
        public string CreateDocketDays { get; set; }

        /// <summary>
        /// 案卷1-审核人
        /// </summary>
        public string CreateDocketAuditor { get; set; }

        /// <summary>
        /// 案卷1-审核日期
        /// </summary>
        public string CreateDocketAuditDate { get; set; }

        /// <summary>
        /// 案卷1-审核日期-年份
        /// </summary>
        public string CreateDocketAuditYear { get; set; }

        /// <summary>
        /// 案卷1-审核日期-月份
        /// </summary>
        public string CreateDocketAuditMonths { get; set; }

        /// <summary>
        /// 案卷1-审核日期-day
        /// </summary>
        public string CreateDocketAuditDays { get; set; }

        /// <summary>
        /// 案卷2-接收人
        /// </summary>
        public string ReceiveUser { get; set; }

        /// <summary>
        /// 案卷2-接收日期
        /// </summary>
        public string ReceiveDate { get; set; }

        /// <summary>
        /// 案卷2-接收日期-year
        /// </summary>
        public string ReceiveYear { get; set; }

        /// <summary>
        /// 案卷2-接收日期-months
        /// </summary>
        public string ReceiveMonths { get; set; }

        /// <summary>
        /// 案卷2-接收日期-days
        /// </summary>
        public string ReceiveDays { get; set; }

        /// <summary>
        /// 案卷2-交接人
        /// </summary>
        public string ReceiveAuditor { get; set; }

        /// <summary>
        /// 案卷2-交接日期
        /// </summary>
        public string ReceiveAuditorDate { get; set; }

        /// <summary>
        /// 案卷2-交接日期-year
        /// </summary>
        public string ReceiveAuditorYear { get; set; }

        /// <summary>
        /// 案卷2-交接日期-months
        /// </summary>
        public string ReceiveAuditorMonths { get; set; }

        /// <summary>
        /// 案卷2-交接日期-days
        /// </summary>
        public string ReceiveAuditorDays { get; set; }

        /// <summary>
        /// 案卷备注
        /// </summary>
        public string Content { get; set; }

        /// <summary>
        /// 创建日期
        /// </summary>
        public string CreateTime { get; set; }

        /// <summary>
        /// 更新日期
        /// </summary>
        public string UpdateTime { get; set; }
    }
}
