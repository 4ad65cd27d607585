using CommunityToolkit.Mvvm.ComponentModel;
using System.Collections.Generic;

namespace ArchiveDataCheckTool.Models
{
    public partial class DataSetTreeModel : ObservableObject
    {
        /// <summary>
        /// Id
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// 项目Id
        /// </summary>
        public string ProjectId { get; set; }

        /// <summary>
        /// 父节点Id
        /// </summary>
        public string ParentId { get; set; }

        [ObservableProperty] private string _name;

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
        /// 完整的name
        /// </summary>
        public string FullName { get; set; }

        /// <summary>
        /// 是否为文件夹
        /// </summary>
        public bool IsDirectory { get; set; }

        /// <summary>
        ///  选中
        /// </summary>
        public bool IsSelected { get; set; }

        /// <summary>
        /// 是否展开
        /// </summary>   
        [ObservableProperty] private bool _isExpanded;

        /// <summary>
        /// 子节点
        /// </summary>
        public List<DataSetTreeModel> Children { get; set; } = new List<DataSetTreeModel>();

        /// <summary>
        /// ICON图标路径
        /// </summary>
        public string IconPath { get; set; }

        /// <summary>
        /// 层级
        /// </summary>
        public int Level { get; set; }
    }
}
