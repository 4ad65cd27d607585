/*
 * Defines the shapes for video archive descriptions and turns them into XML. VideoVolumeContent
 * and VideoContentMetadata are mapped to Chinese element names through XmlSerializer attributes,
 * so a serializer reads or writes them by those names. VideoXML holds one VideoProjectInfo and a
 * list of VideoFileInfo volumes, and each volume holds a list of VideoFileDetailInfo entries. Its
 * ToXml walks this tree from the top down and builds an XDocument with LINQ to XML. ToXml only
 * reads the objects and changes none of them, so it can be called again after edits to build a
 * fresh document.
 */
using System.Xml.Linq;
using System.Xml.Serialization;

namespace ArchiveDataCheckTool.Models.XML
{
    /// <summary>
    /// Serializer root with one address element and one nested metadata element; an element absent
    /// from the input leaves its property null.
    /// </summary>
    public class VideoVolumeContent
    {
        [XmlElement("地址")]
        public string? Address { get; set; }

        [XmlElement("基础元数据")]
        public VideoContentMetadata? Metadata { get; set; }
    }

    /// <summary>
    /// Each property maps to the child element named in its XmlElement attribute; every value is
    /// kept as a string, so dates and durations are neither parsed nor checked here.
    /// </summary>
    public class VideoContentMetadata
    {
        [XmlElement("题名")]
        public string? Name { get; set; }

        [XmlElement("拍摄日期")]
        public string? ShootingDate { get; set; }

        [XmlElement("文件类型")]
        public string? VideoFormatInformation { get; set; }

        [XmlElement("摄影者")]
        public string? ArchiveCreator { get; set; }

        [XmlElement("拍摄单位")]
        public string? ShootingOrganization { get; set; }

        [XmlElement("文件流水号")]
        public string? SerialNumber  { get; set; }

        [XmlElement("拍摄地点")]
        public string? ShootingLocation { get; set; }

        [XmlElement("时长")]
        public string? Duration { get; set; }

        [XmlElement("备注")]
        public string? Description { get; set; }
    }
    #region XML录像说明文件

    /// <summary>
    /// 整体录像数据结构
    /// </summary>
        public class VideoXML
        {
            /// <summary>
            /// Must be set before ToXml runs, because it is not initialized here and ToXml reads
            /// each of its members directly.
            /// </summary>
            public VideoProjectInfo 项目信息 { get; set; }


            /// <summary>
            /// Builds the tree in document order: the root 录像 gets 项目信息 first, then 案卷级列表. For
            /// example, one volume with two entries gives a 案卷级列表 holding one 案卷信息, and the last
            /// child of that 案卷信息 is a 卷内目录列表 holding two 卷内目录 elements. A null property still
            /// yields its element, but an empty one, because LINQ to XML ignores null content.
            /// </summary>
            public XDocument ToXml()
            {
                // Becomes the single root element of the returned XDocument.
                var videoElement = new XElement("录像");

            // 写入项目信息
            var projectInfo = new XElement("项目信息",
                new XElement("项目名称", this.项目信息.项目名称),
                new XElement("立档单位", this.项目信息.立档单位),
                new XElement("移交单位", this.项目信息.移交单位),
                new XElement("移交人", this.项目信息.移交人),
                new XElement("移交单位负责人", this.项目信息.移交单位负责人),
                new XElement("接收单位", this.项目信息.接收单位),
                new XElement("接收人", this.项目信息.接收人),
                new XElement("附注", this.项目信息.附注),
                new XElement("移交日期", this.项目信息.移交日期),
                new XElement("接收日期", this.项目信息.接收日期),
                new XElement("密级", this.项目信息.密级),
                new XElement("保管期限", this.项目信息.保管期限),
                new XElement("来源", this.项目信息.来源),
                new XElement("录像类分类", this.项目信息.录像类分类),
                new XElement("录像项目规格", this.项目信息.录像项目规格),
                new XElement("录像载体类型", this.项目信息.录像载体类型),
                new XElement("数量", this.项目信息.数量),
                new XElement("接收单位负责人", this.项目信息.接收单位负责人));

                // Added before the volume list so the project block is the first child of the
                // root. Its 18 children follow the argument order above, and 数量, an int, is
                // written as its decimal text, such as 3.
                videoElement.Add(projectInfo);

                // 写录像级信息列表
                var videoListElement = new XElement("案卷级列表");

                // The list starts empty, so with no volumes the loop is skipped and an empty 案卷级列表
                // element is still written.
                foreach (var VideoFileInfo in this.案卷级列表)
                {
                    // Writes the 26 VideoFileInfo strings in a fixed order; a property added to
                    // VideoFileInfo appears in the output only if a matching XElement is added
                    // here.
                    var VideoFileElement = new XElement("案卷信息",
                        new XElement("案卷题名", VideoFileInfo.案卷题名),
                        new XElement("案卷流水号", VideoFileInfo.案卷流水号),
                        new XElement("编制单位", VideoFileInfo.编制单位),
                        new XElement("技术主管", VideoFileInfo.技术主管),
                        new XElement("密级", VideoFileInfo.密级),
                        new XElement("保管期限", VideoFileInfo.保管期限),
                        new XElement("在库标记", VideoFileInfo.在库标记),
                        new XElement("制作单位", VideoFileInfo.制作单位),
                        new XElement("制作人", VideoFileInfo.制作人),
                        new XElement("拍摄单位", VideoFileInfo.拍摄单位),
                        new XElement("拍摄人", VideoFileInfo.拍摄人),
                        new XElement("卷内录像说明", VideoFileInfo.卷内录像说明),
                        new XElement("录像案卷规格", VideoFileInfo.录像案卷规格),
                        new XElement("录像载体类型", VideoFileInfo.录像载体类型),
                        new XElement("时间分", VideoFileInfo.时间分),
                        new XElement("时间秒", VideoFileInfo.时间秒),
                        new XElement("文件起始时间", VideoFileInfo.文件起始时间),
                        new XElement("文件终止时间", VideoFileInfo.文件终止时间),
                        new XElement("立卷人", VideoFileInfo.立卷人),
                        new XElement("立卷日期", VideoFileInfo.立卷日期),
                        new XElement("立卷审核人", VideoFileInfo.立卷审核人),
                        new XElement("立卷审核日期", VideoFileInfo.立卷审核日期),
                        new XElement("整编人", VideoFileInfo.整编人),
                        new XElement("整编日期", VideoFileInfo.整编日期),
                        new XElement("整编审核人", VideoFileInfo.整编审核人),
                        new XElement("整编审核日期", VideoFileInfo.整编审核日期));

                    // 写案卷的录像列表
                    var videoFileListElement = new XElement("卷内目录列表");

                    // As in the outer loop, a volume with an empty 卷内目录列表 still produces an empty
                    // 卷内目录列表 element.
                    foreach (var videoFileDetail in VideoFileInfo.卷内目录列表)
                    {
                        // Each entry's 23 properties are split into two groups: the first ten go
                        // under 基本信息 and the other 13 go under 详细信息, in the order listed.
                        var videoFileDetailElement = new XElement("卷内目录",
                            new XElement("基本信息",
                            new XElement("名称", videoFileDetail.名称),
                            new XElement("创建时间", videoFileDetail.创建时间),
                            new XElement("类型", videoFileDetail.类型),
                            new XElement("所有者", videoFileDetail.所有者),
                            new XElement("密级", videoFileDetail.密级),
                            new XElement("发布状态", videoFileDetail.发布状态),
                            new XElement("文件大小", videoFileDetail.文件大小),
                            new XElement("文件类型", videoFileDetail.文件类型),
                            new XElement("高标清", videoFileDetail.高标清),
                            new XElement("所在位置", videoFileDetail.所在位置)),
                            new XElement("详细信息",
                            new XElement("摄像人", videoFileDetail.摄像人),
                            new XElement("保管期限", videoFileDetail.保管期限),
                            new XElement("文件流水号", videoFileDetail.文件流水号),
                            new XElement("转换上传标记", videoFileDetail.转换上传标记),
                            new XElement("拍摄单位", videoFileDetail.拍摄单位),
                            new XElement("文件题名", videoFileDetail.文件题名),
                            new XElement("文字说明", videoFileDetail.文字说明),
                            new XElement("录像案卷规格", videoFileDetail.录像案卷规格),
                            new XElement("录像载体类型", videoFileDetail.录像载体类型),
                            new XElement("拍摄日期", videoFileDetail.拍摄日期),
                            new XElement("拍摄地点", videoFileDetail.拍摄地点),
                            new XElement("起时间", videoFileDetail.起时间),
                            new XElement("止时间", videoFileDetail.止时间)));

                        videoFileListElement.Add(videoFileDetailElement);
                    }

                    // Appended after the 26 scalar fields, so 卷内目录列表 is always the last child of
                    // 案卷信息.
                    VideoFileElement.Add(videoFileListElement);
                    videoListElement.Add(VideoFileElement);
                }

                videoElement.Add(videoListElement);

                // Wraps the finished root; values were copied into the elements as text, so later
                // changes to the objects do not show up in this document.
                return new XDocument(videoElement);
            }


            // 案卷级列表
            public List<VideoFileInfo> 案卷级列表 { get; set; } = new List<VideoFileInfo>();
        }

        /// <summary>
        /// Scalar project fields, each written as one child of 项目信息 under an element with the same
        /// name; only 数量 is an int, so it has no null case and defaults to 0.
        /// </summary>
        public class VideoProjectInfo
        {
            public string? 项目名称 { get; set; }
            public string? 立档单位 { get; set; }
            public string? 移交单位 { get; set; }
            public string? 移交人 { get; set; }
            public string? 移交单位负责人 { get; set; }
            public string? 接收单位 { get; set; }
            public string? 接收人 { get; set; }
            public string? 附注 { get; set; }
            public string? 移交日期 { get; set; }
            public string? 接收日期 { get; set; }
            public string? 密级 { get; set; }
            public string? 保管期限 { get; set; }
            public string? 来源 { get; set; }
            public string? 录像类分类 { get; set; }
            public string? 录像项目规格 { get; set; }
            public string? 录像载体类型 { get; set; }
            public int 数量 { get; set; }
            public string? 接收单位负责人 { get; set; }
        }

        /// <summary>
        /// 录像卷内列表
        /// </summary>
        public class VideoFileDetailInfo
        {
            /// <summary>
            /// 名称 through 所在位置 are written under 基本信息 by ToXml.
            /// </summary>
            public string? 名称 { get; set; }
            public string? 创建时间 { get; set; }
            public string? 类型 { get; set; }
            public string? 所有者 { get; set; }
            public string? 密级 { get; set; }
            public string? 发布状态 { get; set; }
            public string? 文件大小 { get; set; }
            public string? 文件类型 { get; set; }
            public string? 高标清 { get; set; }
            public string? 所在位置 { get; set; }
            /// <summary>
            /// From here to 止时间 the values go under 详细信息.
            /// </summary>
            public string? 摄像人 { get; set; }
            public string? 保管期限 { get; set; }
            public string? 文件流水号 { get; set; }
            public string? 转换上传标记 { get; set; }
            public string? 拍摄单位 { get; set; }
            public string? 文件题名 { get; set; }
            public string? 文字说明 { get; set; }
            public string? 录像案卷规格 { get; set; }
            public string? 录像载体类型 { get; set; }
            public string? 拍摄日期 { get; set; }
            public string? 拍摄地点 { get; set; }
            public string? 起时间 { get; set; }
            public string? 止时间 { get; set; }
        }

        /// <summary>
        /// 录像案卷列表
        /// </summary>
        public class VideoFileInfo
        {
            /// <summary>
            /// Every field here, including 时间分 and 时间秒, is a string and is written as given,
            /// without any format check.
            /// </summary>
            public string? 案卷题名 { get; set; }
            public string? 案卷流水号 { get; set; }
            public string? 编制单位 { get; set; }
            public string? 技术主管 { get; set; }
            public string? 密级 { get; set; }
            public string? 保管期限 { get; set; }
            public string? 在库标记 { get; set; }
            public string? 制作单位 { get; set; }
            public string? 制作人 { get; set; }
            public string? 拍摄单位 { get; set; }
            public string? 拍摄人 { get; set; }
            public string? 卷内录像说明 { get; set; }
            public string? 录像案卷规格 { get; set; }
            public string? 录像载体类型 { get; set; }
            public string? 时间分 { get; set; }
            public string? 时间秒 { get; set; }
            public string? 文件起始时间 { get; set; }
            public string? 文件终止时间 { get; set; }
            public string? 立卷人 { get; set; }
            public string? 立卷日期 { get; set; }
            public string? 立卷审核人 { get; set; }
            public string? 立卷审核日期 { get; set; }
            public string? 整编人 { get; set; }
            public string? 整编日期 { get; set; }
            public string? 整编审核人 { get; set; }
            /// <summary>
            /// Last scalar field; it is also the last of the 26 elements that come before 卷内目录列表 in
            /// ToXml's 案卷信息.
            /// </summary>
            public string? 整编审核日期 { get; set; }

            // 列表属性
            public List<VideoFileDetailInfo> 卷内目录列表 { get; set; } = new List<VideoFileDetailInfo>();
        }
        #endregion

}
