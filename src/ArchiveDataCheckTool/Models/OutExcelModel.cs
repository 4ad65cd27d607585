using System.Collections.Generic;

namespace ArchiveDataCheckTool.Models
{
    /// <summary>
    /// 统一数据交换协议(目录级)
    /// </summary>
    public class OutExcelModel
    {
        /// <summary>
        /// 头部
        /// </summary>
        public class Head
        {
            /// <summary>
            /// 项目Id
            /// </summary>
            public string TaskGUID { get; set; }
            public string TaskName { get; set; } = "";
        }

        /// <summary>
        /// 额外信息
        /// </summary>
        public class FileName
        {
            /// <summary>
            /// 相对路径
            /// </summary>
            public string FullPath { get; set; }
        }

        /// <summary>
        /// 文件
        /// </summary>
        public class FileItem
        {
            /// <summary>
            /// Id
            /// </summary>
            public string FileGUID { get; set; }
            /// <summary>
            /// 额外信息
            /// </summary>
            public FileName FileName { get; set; }
        }

        /// <summary>
        /// 文件列表信息
        /// </summary>
        public class ContentFile
        {
            /// <summary>
            /// 文件
            /// </summary>
            public FileItem FileItem { get; set; }
        }

        /// <summary>
        /// 属性项
        /// </summary>
        public class AttributeItem
        {
            /// <summary>
            /// 属性项名称
            /// </summary>
            public string ItemName { get; set; }
            /// <summary>
            /// 属性项代码
            /// </summary>
            public string ItemCode { get; set; } = "";
            /// <summary>
            /// 属性项值
            /// </summary>
            public string Value { get; set; }
        }

        /// <summary>
        /// 实服数据
        /// </summary>
        public class ContentData
        {
            /// <summary>
            /// 文件列表信息
            /// </summary>
            public ContentFile ContentFile { get; set; }
            public List<AttributeItem> EntityData { get; set; }
        }

        /// <summary>
        /// 目录级
        /// </summary>
        public class ContentInfo
        {
            /// <summary>
            /// 数据集Id或者文件父级Id
            /// </summary>
            public string ContentID { get; set; }
            public string TypeID { get; set; }
            /// <summary>
            /// 实际数据
            /// </summary>
            public ContentData ContentData { get; set; }
        }

        /// <summary>
        /// 统一数据交换协议
        /// </summary>
        public class UnifiedExchangeProtocol
        {

            /// <summary>
            /// 头部
            /// </summary>
            public Head Head { get; set; }
            /// <summary>
            /// 目录级
            /// </summary>
            public ContentInfo ContentInfo { get; set; }
        }
    }
}
