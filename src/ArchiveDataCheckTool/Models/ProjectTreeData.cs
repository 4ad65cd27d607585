using ArchiveDataCheckTool.DB;
using System;

namespace ArchiveDataCheckTool.Models
{
    public class ProjectTreeData
    {
        /// <summary>
        /// 唯一Id，交接给档案端自动生成Id
        /// </summary>
        [PrimaryKey(AutoIncrement = false)]
        public string Id { get; set; }

        /// <summary>
        /// 项目Id
        /// </summary>
        public string ProjectId { get; set; }

        /// <summary>
        /// 父级Id
        /// </summary>
        public string ParentId { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 类型
        /// </summary>
        public string Type { get; set; }

        /// <summary>
        /// 项目类型0.音频类1照片类2视频类3声像资料储备类
        /// </summary>
        public long ProjectType { get; set; }

        /// <summary>
        /// 文件类型 
        /// </summary>
        public long FileTypeEnum { get; set; }


        /// <summary>
        /// 排序索引
        /// </summary>
        public long OrderIndex { get; set; }

        /// <summary>
        /// 开始日期
        /// </summary>
        public string StartDate { get; set; }

        /// <summary>
        /// 结束日期
        /// </summary>
        public string EndDate { get; set; }

        /// <summary>
        /// 底片张数
        /// </summary>
        public string NegativeFileCount { get; set; }

        /// <summary>
        /// 照片张数
        /// </summary>
        public string PhotoCount { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// 文件规格，声信与照片
        /// </summary>
        public string FileSpecifications { get; set; }

        /// <summary>
        /// 照片文件数,声像档案数
        /// </summary>
        public string FileCount { get; set; }

        /// <summary>
        ///  开始时间
        /// </summary>
        public string DocketDateMinutes { get; set; }

        /// <summary>
        /// 结束时间
        /// </summary>
        public string DocketDateSeconds { get; set; }

        /// <summary>
        /// 原介质
        /// </summary>
        public string OriginalMedium { get; set; }

    }
}
