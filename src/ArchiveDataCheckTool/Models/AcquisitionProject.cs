using ArchiveDataCheckTool.DB;

namespace ArchiveDataCheckTool.Models
{
    public class AcquisitionProject
    {
        /// <summary>
        /// 记录Id
        /// 项目交接时的唯一Id
        /// 用于项目交接
        /// </summary>
        [PrimaryKey(AutoIncrement = false)]
        public string Id { get; set; }

        /// <summary>
        /// 排序索引
        /// 自动增加
        /// </summary>
        [AutoIncrement]
        public long OrderIndex { get; set; }

        /// <summary>
        /// 项目名称
        /// </summary>
        public string ProjectName { get; set; }

        /// <summary>
        /// 文件数
        /// </summary>
        public long FilesCount { get; set; }

        /// <summary>
        /// 交办单位
        /// </summary>
        public string HandoverOrganization { get; set; }

        /// <summary>
        /// 交办人
        /// </summary>
        public string HandoverUser { get; set; }

        /// <summary>
        /// 交办人责任者
        /// </summary>
        public string HandoverResponsibleUser { get; set; }

        /// <summary>
        /// 项目状态0新建,1验证中,2验证完成,3打包中,4打包完成,5项目关闭
        /// </summary>
        public string ProjectState { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public string CreateTime { get; set; }

        /// <summary>
        /// 更新时间
        /// </summary>
        public string UpdateTime { get; set; }

        /// <summary>
        /// 打包时间
        /// </summary>
        public string PackingTime { get; set; }

        /// <summary>
        /// 包含照片
        /// </summary>
        public long IncludePictures { get; set; }

        /// <summary>
        /// 包含音频
        /// </summary>
        public long IncludeAudio { get; set; }

        /// <summary>
        /// 包含视频
        /// </summary>
        public long IncludeVideo { get; set; }

        /// <summary>
        /// 包含声像储备
        /// </summary>
        public long IncludeDisc { get; set; }

        /// <summary>
        /// 是否为导入客户端
        /// </summary>
        public long IsImport { get; set; }

        /// <summary>
        /// 导入客户端导入/导出的路径
        /// </summary>
        public string ImportPath { get; set; }

        /// <summary>
        /// 打包导出路径
        /// </summary>
        public string BuildPath { get; set; }

        /// <summary>
        /// 采集项目来源
        /// </summary>
        public string Source { get; set; }
    }
}
