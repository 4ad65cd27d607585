namespace ArchiveDataCheckTool.Models
{
    /// <summary>
    /// 文件类型
    /// </summary>
    public enum FileTypeEnum
    {
        /// <summary>
        /// 照片
        /// </summary>
        Picture,

        /// <summary>
        /// 视频
        /// </summary>
        Video
    }
}
