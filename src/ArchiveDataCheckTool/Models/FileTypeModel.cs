/*
 * Holds acceptance settings for pictures and videos: a minimum file size and the allowed
 * extensions.
 */
using System.Collections.Generic;

namespace ArchiveDataCheckTool.Models
{
    public class FileTypeModel
    {
        /// <summary>
        /// 图片跨度信息
        /// </summary>
        public FileInfoModel Picture { get; set; }

        /// <summary>
        /// 视频跨度信息
        /// </summary>
        public FileInfoModel Video { get; set; }

        /// <summary>
        /// Both entries are created up front, so callers can fill them without null checks.
        /// </summary>
        public FileTypeModel()
        {
            Picture = new FileInfoModel();
            Video = new FileInfoModel();
        }
    }

    public class FileInfoModel
    {
        /// <summary>
        /// 最小文件大小
        /// </summary>
        public double MinFileSize { get; set; }

        /// <summary>
        /// 允许的扩展名
        /// </summary>
        public List<string> Extension { get; set; }

        public FileInfoModel()
        {
            // Zero size and an empty extension list stay in place until set.
            MinFileSize = 0;
            Extension = new List<string>();
        }
    }
}
