/*
 * Builds an XML document for a photo archive transfer from an in-memory model using LINQ to XML.
 * PictureXML holds one project record and a list of volumes, each volume holding its own list of
 * photo files; ToXml walks that tree top-down and emits one nested element per value. Element
 * names are the literal strings written in ToXml, not taken from the property names, so renaming a
 * property does not change the output. Every value is a nullable string, and a null value still
 * produces its element, only with no content.
 */
using System.Collections.Generic;
using System.Xml.Linq;

namespace ArchiveDataCheckTool.Models.XML
{
    /// <summary>
    /// Root of the photo model: 项目信息 must be set before ToXml is called, while 案卷级列表 starts as an
    /// empty list, so a model with no volumes still serializes.
    /// </summary>
    public class PictureXML
    {
        /// <summary>
        /// 项目信息
        /// </summary>
        public PictureProjectInfo? 项目信息 { set; get; }
        
        /// <summary>
        /// 案卷级列表
        /// </summary>
        public List<PictureFileInfo> 案卷级列表 { set; get; } = new List<PictureFileInfo>();

        /// <summary>
        /// Returns a new XDocument shaped as 照片 &gt; 项目信息 followed by 照片 &gt; 案卷级列表 &gt; 案卷信息 &gt;
        /// 卷内目录列表 &gt; 卷内目录. For a project with one volume holding two photos, the result has 项目信息
        /// with 21 children and one 案卷信息 with 30 children: 29 value elements plus a 卷内目录列表 holding
        /// two 卷内目录 entries. No XML declaration is added; callers that save the document decide
        /// that.
        /// </summary>
        public XDocument ToXml()
        {
            // The root element is named 照片, which matches the 照片 element used for the photo
            // section elsewhere in the model, but here it is the document root.
            XElement rootElement = new XElement("照片");
            
            // 项目信息 is dereferenced without a null check, so calling ToXml while it is null throws
            // NullReferenceException before any output exists. LINQ to XML ignores null content,
            // so a null property such as 附注 yields an empty <附注 /> rather than a missing element.
            // Readers that test for element presence therefore see all 21 names every time, and
            // the output order is the argument order below.
            XElement projInfoElement = new XElement("项目信息",
                new XElement("项目名称", 项目信息.项目名称),
                new XElement("立档单位", 项目信息.立档单位),
                new XElement("移交单位", 项目信息.移交单位),
                new XElement("移交人", 项目信息.移交人),
                new XElement("移交单位负责人", 项目信息.移交单位负责人),
                new XElement("接收单位", 项目信息.接收单位),
                new XElement("接收人", 项目信息.接收人),
                new XElement("接收单位负责人", 项目信息.接收单位负责人),
                new XElement("移交日期", 项目信息.移交日期),
                new XElement("接收日期", 项目信息.接收日期),
                new XElement("密级", 项目信息.密级),
                new XElement("保管期限", 项目信息.保管期限),
                new XElement("来源", 项目信息.来源),
                new XElement("照片项目规格", 项目信息.照片项目规格),
                new XElement("照片载体类型", 项目信息.照片载体类型),
                new XElement("照片起始日期", 项目信息.照片起始日期),
                new XElement("照片终止日期", 项目信息.照片终止日期),
                new XElement("数量", 项目信息.数量),
                new XElement("存放位置", 项目信息.存放位置),
                new XElement("附注", 项目信息.附注),
                new XElement("文档单位", 项目信息.文档单位)
            );
            
            // Project information is added before the volume list, so in the output it always
            // comes first under the root.
            rootElement.Add(projInfoElement);
            
            // The container is created even when 案卷级列表 is empty, giving an empty <案卷级列表 /> element
            // instead of omitting it.
            XElement volInfoElement = new XElement("案卷级列表");
            // Volumes are written in list order; if the list holds null entries, reading
            // volume.案卷题名 would throw.
            foreach(PictureFileInfo volume in 案卷级列表)  
            {
                // Writes the volume's 29 string values in this argument order. Several names, such
                // as 密级, 保管期限, 摄影者 and 照片载体类型, also occur at project or file level, so a consumer
                // can tell them apart only by the parent element.
                XElement volItemElement = new XElement("案卷信息",
                    new XElement("案卷题名", volume.案卷题名),
                    new XElement("编制单位", volume.编制单位),
                    new XElement("技术主管", volume.技术主管),
                    new XElement("密级", volume.密级),
                    new XElement("保管期限", volume.保管期限),
                    new XElement("在库标记", volume.在库标记),
                    new XElement("彩色照片", volume.彩色照片),
                    new XElement("彩色底片", volume.彩色底片),
                    new XElement("黑白照片", volume.黑白照片),
                    new XElement("黑白底片", volume.黑白底片),
                    new XElement("反转片", volume.反转片),
                    new XElement("卷内照片说明", volume.卷内照片说明),
                    new XElement("照片载体类型", volume.照片载体类型),
                    new XElement("摄影者", volume.摄影者),
                    new XElement("起始页号", volume.起始页号),
                    new XElement("终止页号", volume.终止页号),
                    new XElement("卷内照片起始时间", volume.卷内照片起始时间),
                    new XElement("卷内照片终止时间", volume.卷内照片终止时间),
                    new XElement("立卷人", volume.立卷人),
                    new XElement("立卷日期", volume.立卷日期),
                    new XElement("立卷审核人", volume.立卷审核人),
                    new XElement("立卷审核日期", volume.立卷审核日期),
                    new XElement("整编人", volume.整编人),
                    new XElement("整编日期", volume.整编日期),
                    new XElement("整编审核人", volume.整编审核人),
                    new XElement("整编审核日期", volume.整编审核日期),
                    new XElement("照片案卷规格", volume.照片案卷规格),
                    new XElement("照片起始日期", volume.照片起始日期),
                    new XElement("照片终止日期", volume.照片终止日期)
                );
                
                //卷内目录列表
                XElement filesInfoElement = new XElement("卷内目录列表");
                // The inner list is enumerated directly, so a volume whose 卷内目录列表 has been set to
                // null makes ToXml throw. An empty list yields an empty <卷内目录列表 /> inside the
                // volume.
                foreach (PictureFileDetailInfo file in volume.卷内目录列表)
                {
                    // Each file becomes one 卷内目录 with two groups: 基本信息 carries the nine
                    // file-system style values (name through location) and 详细信息 carries the 44
                    // photo and camera values. Output order follows these arguments rather than
                    // the property declaration order in PictureFileDetailInfo, for example 拍摄日期 is
                    // written before 扫描上传标记 here although the class declares them the other way
                    // round.
                    XElement fileItemElement = new XElement("卷内目录",
                        new XElement("基本信息",
                            new XElement("名称", file.名称),
                            new XElement("创建时间", file.创建时间),
                            new XElement("类型", file.类型),
                            new XElement("所有者", file.所有者),
                            new XElement("密级", file.密级),
                            new XElement("发布状态", file.发布状态),
                            new XElement("文件大小", file.文件大小),
                            new XElement("文件类型", file.文件类型),
                            new XElement("所在位置", file.所在位置)
                        ),
                        new XElement("详细信息",
                            new XElement("照片题名", file.照片题名),
                            new XElement("摄影者", file.摄影者),
                            new XElement("拍摄单位", file.拍摄单位),
                            new XElement("文件流水号", file.文件流水号),
                            new XElement("保管期限", file.保管期限),
                            new XElement("照片样式", file.照片样式),
                            new XElement("拍摄地点", file.拍摄地点),
                            new XElement("照片页号", file.照片页号),
                            new XElement("拍摄日期", file.拍摄日期),
                            new XElement("扫描上传标记", file.扫描上传标记),
                            new XElement("底片编号", file.底片编号),
                            new XElement("照片载体类型", file.照片载体类型),
                            new XElement("场景捕获类型", file.场景捕获类型),
                            new XElement("纵向分辨率", file.纵向分辨率),
                            new XElement("Ycbcr定位", file.Ycbcr定位),
                            new XElement("每像素bit数", file.每像素bit数),
                            new XElement("FlashPix版本", file.FlashPix版本),
                            new XElement("亮度", file.亮度),
                            new XElement("对比度", file.对比度),
                            new XElement("曝光模式", file.曝光模式),
                            new XElement("场景类型", file.场景类型),
                            new XElement("横向分辨率", file.横向分辨率),
                            new XElement("图片高度", file.图片高度),
                            new XElement("图片宽度", file.图片宽度),
                            new XElement("测光模式", file.测光模式),
                            new XElement("闪光灯", file.闪光灯),
                            new XElement("饱和度", file.饱和度),
                            new XElement("图像尺寸", file.图像尺寸),
                            new XElement("自定义显示", file.自定义显示),
                            new XElement("曝光时间", file.曝光时间),
                            new XElement("照相机型号", file.照相机型号),
                            new XElement("颜色空间", file.颜色空间),
                            new XElement("最大光圈", file.最大光圈),
                            new XElement("F值", file.F值),
                            new XElement("ISO速率", file.ISO速率),
                            new XElement("白平衡", file.白平衡),
                            new XElement("焦距", file.焦距),
                            new XElement("照相机制造商", file.照相机制造商),
                            new XElement("EXIF版本", file.EXIF版本),
                            new XElement("曝光程序", file.曝光程序),
                            new XElement("曝光偏差", file.曝光偏差),
                            new XElement("照片案卷规格", file.照片案卷规格),
                            new XElement("文字说明", file.文字说明),
                            new XElement("图像描述", file.图像描述)
                        )
                    );
                    // Appending inside the loop keeps files in the same order as volume.卷内目录列表.
                    filesInfoElement.Add(fileItemElement);
                }
                // The file list is added after the 29 value elements, so 卷内目录列表 is always the last
                // child of 案卷信息.
                volItemElement.Add(filesInfoElement);
                // The volume element is attached only after its file list is complete; it becomes
                // part of the tree here and is not copied, since it has no other parent.
                volInfoElement.Add(volItemElement);
            }
            // Added after 项目信息, which fixes the two children of the root in this order.
            rootElement.Add(volInfoElement);

            // rootElement has no parent, so the XDocument takes it directly as its root and the
            // returned document owns the whole tree built above.
            return new XDocument(rootElement);
        }
    }

    /// <summary>
    /// Project-level values for the photo archive, all optional strings. ToXml writes every one of
    /// its 21 properties under 项目信息 in a fixed order, turning a null into an empty element. Dates
    /// and counts such as 移交日期 and 数量 are kept as strings, so their format is whatever the caller
    /// stores and nothing here parses or checks them.
    /// </summary>
    public class PictureProjectInfo
    {
        /// <summary>
        /// 项目名称
        /// </summary>
        public string? 项目名称 { get; set; }
        
        /// <summary>
        /// 立档单位
        /// </summary>
        public string? 立档单位 { set; get; }

        /// <summary>
        /// 移交单位
        /// </summary>
        public string? 移交单位 { get; set; }

        /// <summary>
        /// 移交人
        /// </summary>
        public string? 移交人 { get; set; }

        /// <summary>
        /// 移交单位负责人
        /// </summary>
        public string? 移交单位负责人 { get; set; }

        /// <summary>
        /// 接收单位
        /// </summary>
        public string? 接收单位 { get; set; }

        /// <summary>
        /// 接收人
        /// </summary>
        public string? 接收人 { get; set; }

        /// <summary>
        /// 接收单位负责人
        /// </summary>
        public string? 接收单位负责人 { get; set; }

        /// <summary>
        /// 移交日期
        /// </summary>
        public string? 移交日期 { get; set; }

        /// <summary>
        /// 接收日期
        /// </summary>
        public string? 接收日期 { get; set; }

        /// <summary>
        /// 密级
        /// </summary>
        public string? 密级 { get; set; }

        /// <summary>
        /// 保管期限
        /// </summary>
        public string? 保管期限 { get; set; }

        /// <summary>
        /// 来源
        /// </summary>
        public string? 来源 { get; set; }

        /// <summary>
        /// 照片项目规格
        /// </summary>
        public string? 照片项目规格 { get; set; }

        /// <summary>
        /// 照片载体类型
        /// </summary>
        public string? 照片载体类型 { get; set; }

        /// <summary>
        /// 照片起始日期
        /// </summary>
        public string? 照片起始日期 { get; set; }

        /// <summary>
        /// 照片终止日期
        /// </summary>
        public string? 照片终止日期 { get; set; }

        /// <summary>
        /// 数量
        /// </summary>
        public string? 数量 { get; set; }

        /// <summary>
        /// 存放位置
        /// </summary>
        public string? 存放位置 { get; set; }

        /// <summary>
        /// 附注
        /// </summary>
        public string? 附注 { get; set; }

        /// <summary>
        /// 文档单位
        /// </summary>
        public string? 文档单位 { get; set; }
    }

    /// <summary>
    /// Values for one photo file inside a volume, all optional strings. ToXml splits them into the
    /// 基本信息 and 详细信息 groups of a 卷内目录 element, so where a new property lands in the output depends
    /// only on which group it is added to in ToXml. Camera fields such as F值, ISO速率 and 曝光时间 are
    /// kept as text exactly as supplied; nothing here converts units or checks ranges.
    /// </summary>
    public class PictureFileDetailInfo
    {
        /// <summary>
        /// 名称
        /// </summary>
        public string? 名称 { get; set; }
        
        /// <summary>
        /// 创建时间
        /// </summary>
        public string? 创建时间 { get; set; }
        
        /// <summary>
        /// 类型
        /// </summary>
        public string? 类型 { get; set; }
        
        /// <summary>
        /// 所有者
        /// </summary>
        public string? 所有者 { get; set; }
        
        /// <summary>
        /// 密级
        /// </summary>
        public string? 密级 { get; set; }
        
        /// <summary>
        /// 发布状态
        /// </summary>
        public string? 发布状态 { get; set; }
        
        /// <summary>
        /// 文件大小
        /// </summary>
        public string? 文件大小 { get; set; }
        
        /// <summary>
        /// 文件类型
        /// </summary>
        public string? 文件类型 { get; set; }
        
        /// <summary>
        /// 所在位置
        /// </summary>
        public string? 所在位置 { get; set; }

        /// <summary>
        /// 照片题名
        /// </summary>
        public string? 照片题名 { get; set; }

        /// <summary>
        /// 摄影者
        /// </summary>
        public string? 摄影者 { get; set; }

        /// <summary>
        /// 拍摄单位
        /// </summary>
        public string? 拍摄单位 { get; set; }

        /// <summary>
        /// 文件流水号
        /// </summary>
        public string? 文件流水号 { get; set; }

        /// <summary>
        /// 保管期限
        /// </summary>
        public string? 保管期限 { get; set; }

        /// <summary>
        /// 照片样式
        /// </summary>
        public string? 照片样式 { get; set; }

        /// <summary>
        /// 拍摄地点
        /// </summary>
        public string? 拍摄地点 { get; set; }

        /// <summary>
        /// 照片页号
        /// </summary>
        public string? 照片页号 { get; set; }

        /// <summary>
        /// 扫描上传标记
        /// </summary>
        public string? 扫描上传标记 { get; set; }

        /// <summary>
        /// 拍摄日期
        /// </summary>
        public string? 拍摄日期 { get; set; }

        /// <summary>
        /// 底片编号
        /// </summary>
        public string? 底片编号 { get; set; }

        /// <summary>
        /// 照片载体类型
        /// </summary>
        public string? 照片载体类型 { get; set; }

        /// <summary>
        /// 场景捕获类型
        /// </summary>
        public string? 场景捕获类型 { get; set; }

        /// <summary>
        /// 纵向分辨率
        /// </summary>
        public string? 纵向分辨率 { get; set; }

        /// <summary>
        /// Ycbcr定位
        /// </summary>
        public string? Ycbcr定位 { get; set; }

        /// <summary>
        /// 每像素bit数
        /// </summary>
        public string? 每像素bit数 { get; set; }

        /// <summary>
        /// FlashPix版本
        /// </summary>
        public string? FlashPix版本 { get; set; }

        /// <summary>
        /// 亮度
        /// </summary>
        public string? 亮度 { get; set; }

        /// <summary>
        /// 对比度
        /// </summary>
        public string? 对比度 { get; set; }

        /// <summary>
        /// 曝光模式
        /// </summary>
        public string? 曝光模式 { get; set; }

        /// <summary>
        /// 场景类型
        /// </summary>
        public string? 场景类型 { get; set; }

        /// <summary>
        /// 横向分辨率
        /// </summary>
        public string? 横向分辨率 { get; set; }

        /// <summary>
        /// 图片高度
        /// </summary>
        public string? 图片高度 { get; set; }

        /// <summary>
        /// 图片宽度
        /// </summary>
        public string? 图片宽度 { get; set; }

        /// <summary>
        /// 测光模式
        /// </summary>
        public string? 测光模式 { get; set; }

        /// <summary>
        /// 闪光灯
        /// </summary>
        public string? 闪光灯 { get; set; }

        /// <summary>
        /// 饱和度
        /// </summary>
        public string? 饱和度 { get; set; }

        /// <summary>
        /// 图像尺寸
        /// </summary>
        public string? 图像尺寸 { get; set; }

        /// <summary>
        /// 自定义显示
        /// </summary>
        public string? 自定义显示 { get; set; }

        /// <summary>
        /// 曝光时间
        /// </summary>
        public string? 曝光时间 { get; set; }

        /// <summary>
        /// 照相机型号
        /// </summary>
        public string? 照相机型号 { get; set; }

        /// <summary>
        /// 颜色空间
        /// </summary>
        public string? 颜色空间 { get; set; }

        /// <summary>
        /// 最大光圈
        /// </summary>
        public string? 最大光圈 { get; set; }

        /// <summary>
        /// F值
        /// </summary>
        public string? F值 { get; set; }

        /// <summary>
        /// ISO速率
        /// </summary>
        public string? ISO速率 { get; set; }

        /// <summary>
        /// 白平衡
        /// </summary>
        public string? 白平衡 { get; set; }

        /// <summary>
        /// 焦距
        /// </summary>
        public string? 焦距 { get; set; }

        /// <summary>
        /// 照相机制造商
        /// </summary>
        public string? 照相机制造商 { get; set; }

        /// <summary>
        /// EXIF版本
        /// </summary>
        public string? EXIF版本 { get; set; }

        /// <summary>
        /// 曝光程序
        /// </summary>
        public string? 曝光程序 { get; set; }

        /// <summary>
        /// 曝光偏差
        /// </summary>
        public string? 曝光偏差 { get; set; }

        /// <summary>
        /// 照片案卷规格
        /// </summary>
        public string? 照片案卷规格 { get; set; }

        /// <summary>
        /// 文字说明
        /// </summary>
        public string? 文字说明 { get; set; }

        /// <summary>
        /// 图像描述
        /// </summary>
        public string? 图像描述 { get; set; }
    }
}
