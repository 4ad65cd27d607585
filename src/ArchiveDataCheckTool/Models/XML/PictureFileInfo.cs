using System.Collections.Generic;

namespace ArchiveDataCheckTool.Models.XML
{
    public class PictureFileInfo
    {
        /// <summary>
        /// 案卷题名
        /// </summary>
        public string? 案卷题名 { set; get; }

        /// <summary>
        /// 编制单位
        /// </summary>
        public string? 编制单位 { set; get; }

        /// <summary>
        /// 技术主管
        /// </summary>
        public string? 技术主管 { set; get; }

        /// <summary>
        /// 密级
        /// </summary>
        public string? 密级 { set; get; }

        /// <summary>
        /// 保管期限
        /// </summary>
        public string? 保管期限 { set; get; }

        /// <summary>
        /// 在库标记
        /// </summary>
        public string? 在库标记 { set; get; }

        /// <summary>
        /// 彩色照片
        /// </summary>
        public string? 彩色照片 { set; get; }

        /// <summary>
        /// 彩色底片
        /// </summary>
        public string? 彩色底片 { set; get; }

        /// <summary>
        /// 黑白照片
        /// </summary>
        public string? 黑白照片 { set; get; }

        /// <summary>
        /// 黑白底片
        /// </summary>
        public string? 黑白底片 { set; get; }

        /// <summary>
        /// 反转片
        /// </summary>
        public string? 反转片 { set; get; }

        /// <summary>
        /// 卷内照片说明
        /// </summary>
        public string? 卷内照片说明 { set; get; }

        /// <summary>
        /// 照片载体类型
        /// </summary>
        public string? 照片载体类型 { set; get; }

        /// <summary>
        /// 摄影者
        /// </summary>
        public string? 摄影者 { set; get; }

        /// <summary>
        /// 起始页号
        /// </summary>
        public string? 起始页号 { set; get; }

        /// <summary>
        /// 终止页号
        /// </summary>
        public string? 终止页号 { set; get; }

        /// <summary>
        /// 卷内照片起始时间
        /// </summary>
        public string? 卷内照片起始时间 { set; get; }

        /// <summary>
        /// 卷内照片终止时间
        /// </summary>
        public string? 卷内照片终止时间 { set; get; }

        /// <summary>
        /// 立卷人
        /// </summary>
        public string? 立卷人 { set; get; }

        /// <summary>
        /// 立卷日期
        /// </summary>
        public string? 立卷日期 { set; get; }

        /// <summary>
        /// 立卷审核人
        /// </summary>
        public string? 立卷审核人 { set; get; }

        /// <summary>
        /// 立卷审核日期
        /// </summary>
        public string? 立卷审核日期 { set; get; }

        /// <summary>
        /// 整编人
        /// </summary>
        public string? 整编人 { set; get; }

        /// <summary>
        /// 整编日期
        /// </summary>
        public string? 整编日期 { set; get; }

        /// <summary>
        /// 整编审核人
        /// </summary>
        public string? 整编审核人 { set; get; }

        /// <summary>
        /// 整编审核日期
        /// </summary>
        public string? 整编审核日期 { set; get; }

        /// <summary>
        /// 照片案卷规格
        /// </summary>
        public string? 照片案卷规格 { get; set; }

        /// <summary>
        /// 照片起始日期
        /// </summary>
        public string? 照片起始日期 { get; set; }

        /// <summary>
        /// 照片终止日期
        /// </summary>
        public string? 照片终止日期 { get; set; }

        /// <summary>
        /// 卷内目录列表
        /// </summary>
        public List<PictureFileDetailInfo> 卷内目录列表 { get; set; } = new List<PictureFileDetailInfo>();
    }
}
