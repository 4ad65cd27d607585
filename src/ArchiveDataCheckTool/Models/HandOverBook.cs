using ArchiveDataCheckTool.DB;

namespace ArchiveDataCheckTool.Models
{
    /// <summary>
    /// 交接书
    /// </summary>
    public class HandOverBook
    {
        /// <summary>
        /// 记录ID
        /// 交接书ID
        /// </summary>
        [PrimaryKey(AutoIncrement = false)]
        public string Id { get; set; } = "";

        /// <summary>
        /// 项目ID
        /// 来源于项目
        /// </summary>
        public string ProjectId { get; set; } = "";

        /// <summary>
        /// 项目名称
        /// 来源于项目
        /// </summary>
        public string ProjectName { get; set; } = "";

        /// <summary>
        /// 文件数
        /// 来源于项目
        /// </summary>
        public long FilesCount { get; set; }

        /// <summary>
        /// 档案照片张数
        /// </summary>
        public long ArchivesPhotoCount { get; set; }

        /// <summary>
        /// 照片总张数
        /// </summary>
        public long PhotoCount { get; set; }

        /// <summary>
        /// 视频总个数
        /// </summary>
        public long VideoCount { get; set; }

        /// <summary>
        /// 音频总个数
        /// </summary>
        public long AudioCount { get; set; }

        /// <summary>
        /// 声像资料储备总张数
        /// </summary>
        public long DiscCount { get; set; }

        /// <summary>
        /// 档案总卷数
        /// </summary>
        public long ArchivesCount { get; set; }

        /// <summary>
        /// 彩色照片张数
        /// </summary>
        public string ColorPhotoCount { get; set; } = "0";

        /// <summary>
        /// 彩色底片张数
        /// </summary>
        public string ColorNegativeCount { get; set; } = "0";

        /// <summary>
        /// 黑白色照片张数
        /// </summary>
        public string MonochromePhotoCount { get; set; } = "0";

        /// <summary>
        /// 黑白色底片张数
        /// </summary>
        public string MonochromeNegativeCount { get; set; } = "0";

        /// <summary>
        /// 翻拍片张数
        /// </summary>
        public string ReverseFilmCount { get; set; } = "0";

        /// <summary>
        /// 交办单位
        /// </summary>
        public string HandoverOrganization { get; set; } = "";

        /// <summary>
        /// 交办人
        /// </summary>
        public string HandoverUser { get; set; } = "";

        /// <summary>
        /// 交办人责任者
        /// </summary>
        public string HandoverResponsibleUser { get; set; } = "";

        /// <summary>
        /// 接收单位
        /// </summary>
        public string ReceiveOrganization { get; set; } = "";

        /// <summary>
        /// 接收人
        /// </summary>
        public string ReceiveUser { get; set; } = "";

        /// <summary>
        /// 接收人责任者
        /// </summary>
        public string ReceiveResponsibleUser { get; set; } = "";

        /// <summary>
        /// 交付日期
        /// </summary>
        public string HandoverDate { get; set; } = "";

        /// <summary>
        /// 创建时间
        /// </summary>
        public string CreateTime { get; set; } = "";

        /// <summary>
        /// 更新时间
        /// </summary>
        public string UpdateTime { get; set; } = "";

        /// <summary>
        /// 项目状态0新建,1验证中,2验证完成,3打包中,4打包完成,5项目关闭
        /// </summary>
        public long ProjectState { get; set; }
    }
}
