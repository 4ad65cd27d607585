using System.Collections.Generic;
using System.Xml.Serialization;

namespace ArchiveDataCheckTool.Models.XML;

[XmlRoot("项目信息")]
public class ProjectInfo
{
    /// <summary>
    /// 项目基础信息节点
    /// </summary>
    [XmlElement("基础元数据")] public Metadata BaseMetadata { set; get; }

    /// <summary>
    /// 档案信息节点
    /// </summary>
    [XmlElement("档案信息")] public ArchiveInfo ArchiveInfo { set; get; }

    public ProjectInfo()
    {
        BaseMetadata = new Metadata();
        ArchiveInfo = new ArchiveInfo();
    }
}

public class Metadata
{
    /// <summary>
    /// 项目名称
    /// </summary>
    [XmlElement("项目名称")]
    public string ProjectName { set; get; }

    /// <summary>
    /// 移交单位
    /// </summary>
    [XmlElement("移交单位")]
    public string HandoverOrganization { set; get; }

    /// <summary>
    /// 移交人
    /// </summary>
    [XmlElement("移交人")]
    public string HandoverUser { set; get; }

    /// <summary>
    /// 移交单位负责人
    /// </summary>
    [XmlElement("移交单位负责人")]
    public string HandoverResponsibleUser { set; get; }

    /// <summary>
    /// 接收单位
    /// </summary>
    [XmlElement("接收单位")]
    public string ReceiveOrganization { set; get; }

    /// <summary>
    /// 接收人
    /// </summary>
    [XmlElement("接收人")]
    public string ReceiveUser { set; get; }

    /// <summary>
    /// 接收单位负责人
    /// </summary>
    [XmlElement("接收单位负责人")]
    public string ReceiveResponsibleUser { set; get; }

    /// <summary>
    /// 移交日期
    /// </summary>
    [XmlElement("移交日期")]
    public string HandoverDate { set; get; }

    /// <summary>
    /// 接收日期
    /// </summary>
    [XmlElement("接收日期")]
    public string ReceiveDate { set; get; }

    /// <summary>
    /// 密级
    /// </summary>
    [XmlElement("密级")] public string SecurityClassification { set; get; }

    /// <summary>
    /// 保管期限
    /// </summary>
    [XmlElement("保管期限")] public string RetentionPeriod { set; get; }

    /// <summary>
    /// 来源
    /// </summary>
    [XmlElement("来源")]
    public string ProjectSource { set; get; }

    /// <summary>
    /// 照片数量
    /// </summary>
    [XmlElement("照片数")]
    public string PhotoNum { set; get; }

    /// <summary>
    /// 视频数量
    /// </summary>
    [XmlElement("视频数")]
    public string VideoNum { set; get; }

    /// <summary>
    /// 光盘数量
    /// </summary>
    [XmlElement("光盘数")]
    public string DiscNum { set; get; }
}

public class ArchiveInfo
{
    [XmlElement("照片")]
    public PhotoInfo PhotoInfo { set; get; }

    [XmlElement("录像")]
    public VideoInfo VideoInfo { set; get; }

    [XmlElement("光盘")]
    public DiscInfo DiscInfo { set; get; }

    public ArchiveInfo()
    {
        PhotoInfo = new PhotoInfo();
        DiscInfo = new DiscInfo();
        VideoInfo = new VideoInfo();
    }
}

public class TypeInfo<T>
{
    ///<summary>
    /// 案卷级项目信息列表
    /// </summary>
    [XmlArray("案卷级列表")]
    [XmlArrayItem("案卷信息")]
    public List<T> VolumeList { set; get; }

    public TypeInfo()
    {
        VolumeList = new List<T>();
    }
}

public class VolumeInfo<T>
{
    /// <summary>
    /// 案卷级项目信息
    /// </summary>
    [XmlElement("基础元数据")]
    public T Metadata { set; get; }
}

// ==================== 照片 ==========================

public class PhotoInfo : TypeInfo<PhotoVolumeInfo>
{
}

public class PhotoVolumeInfo : VolumeInfo<PhotoVolumeMetadata>
{
    /// <summary>
    /// 案卷级项目地址
    /// </summary>
    [XmlElement("地址")]
    public string Address { set; get; }

    /// <summary>
    /// 卷内目录信息列表
    /// </summary>
    [XmlArray("卷内目录列表")]
    [XmlArrayItem("卷内目录")]
    public List<PhotoVolumeContent> ContentList { set; get; }

    public PhotoVolumeInfo()
    {
        ContentList = new List<PhotoVolumeContent>();
        Metadata = new PhotoVolumeMetadata();
    }
}

public class PhotoVolumeMetadata
{
    /// <summary>
    /// 案卷题名
    /// </summary>
    [XmlElement("案卷题名")]
    public string Name { set; get; }

    /// <summary>
    /// 案卷流水号
    /// </summary>
    [XmlElement("案卷流水号")]
    public string SerialNumber { set; get; }

    /// <summary>
    /// 编制单位
    /// </summary>
    [XmlElement("编制单位")]
    public string WeaveOrganization { set; get; }

    /// <summary>
    /// 技术主管
    /// </summary>
    [XmlElement("技术主管")]
    public string TechnicalLead { set; get; }

    /// <summary>
    /// 密级
    /// </summary>
    [XmlElement("密级")]
    public string SecurityClassification { set; get; }

    /// <summary>
    /// 保管期限
    /// </summary>
    [XmlElement("保管期限")]
    public string RetentionPeriod { set; get; }

    /// <summary>
    /// 摄影者
    /// </summary>
    [XmlElement("摄影者")]
    public string Photographer { set; get; }

    /// <summary>
    /// 起始日期
    /// </summary>
    [XmlElement("起始日期")]
    public string StartDate { set; get; }

    /// <summary>
    /// 终止日期
    /// </summary>
    [XmlElement("终止日期")]
    public string EndDate { set; get; }

    /// <summary>
    /// 立卷人
    /// </summary>
    [XmlElement("立卷人")]
    public string CreateDocketUser { set; get; }

    /// <summary>
    /// 立卷日期
    /// </summary>
    [XmlElement("立卷日期")]
    public string CreateDocketDate { set; get; }

    /// <summary>
    /// 立卷审核人
    /// </summary>
    [XmlElement("立卷审核人")]
    public string CreateDocketAuditor { set; get; }

    /// <summary>
    /// 立卷审核日期
    /// </summary>
    [XmlElement("立卷审核日期")]
    public string CreateDocketAuditDate { set; get; }

    /// <summary>
    /// 资源数
    /// </summary>
    [XmlElement("资源数")]
    public long FilesCount { set; get; }

    /// <summary>
    /// 备注
    /// </summary>
    [XmlElement("备注")]
    public string Description { set; get; }
}

public class PhotoVolumeContent
{
    /// <summary>
    /// 卷内文件地址
    /// </summary>
    [XmlElement("地址")]
    public string Address { set; get; }

    /// <summary>
    /// 项目基础信息节点
    /// </summary>
    [XmlElement("基础元数据")]
    public PhotoContentMetadata Metadata { set; get; }
}

public class PhotoContentMetadata
{
    /// <summary>
    /// 题名
    /// </summary>
    [XmlElement("题名")]
    public string Name { set; get; }

    /// <summary>
    /// 拍摄日期
    /// </summary>
    [XmlElement("拍摄日期")]
    public string ShootingDate { set; get; }

    /// <summary>
    /// 文件类型
    /// </summary>
    [XmlElement("文件类型")]
    public string FileExt { set; get; }

    /// <summary>
    /// 摄影者
    /// </summary>
    [XmlElement("摄影者")]
    public string Photographer { set; get; }

    /// <summary>
    /// 拍摄单位
    /// </summary>
    [XmlElement("拍摄单位")]
    public string ShootingOrganization { set; get; }

    /// <summary>
    /// 文件流水号
    /// </summary>
    [XmlElement("文件流水号")]
    public string SerialNumber { set; get; }

    /// <summary>
    /// 拍摄地点
    /// </summary>
    [XmlElement("拍摄地点")]
    public string ShootingLocation { set; get; }

    /// <summary>
    /// 备注
    /// </summary>
    [XmlElement("备注")]
    public string Description { set; get; }
}

// ==================== 光盘  ==========================

public class DiscInfo : TypeInfo<DiscVolumeInfo>
{
}

public class DiscVolumeInfo : VolumeInfo<DiscVolumeMetadata>
{
    public DiscVolumeInfo()
    {
        Metadata = new DiscVolumeMetadata();
    }
}

public class DiscVolumeMetadata
{
    /// <summary>
    /// 案卷题名
    /// </summary>
    [XmlElement("案卷题名")]
    public string Name { set; get; }

    /// <summary>
    /// 案卷流水号
    /// </summary>
    [XmlElement("案卷流水号")]
    public string SerialNumber { set; get; }

    /// <summary>
    /// 编制单位
    /// </summary>
    [XmlElement("编制单位")]
    public string WeaveOrganization { set; get; }

    /// <summary>
    /// 技术主管
    /// </summary>
    [XmlElement("技术主管")]
    public string TechnicalLead { set; get; }

    /// <summary>
    /// 密级
    /// </summary>
    [XmlElement("密级")]
    public string SecurityClassification { set; get; }

    /// <summary>
    /// 保管期限
    /// </summary>
    [XmlElement("保管期限")]
    public string RetentionPeriod { set; get; }

    /// <summary>
    /// 起始日期
    /// </summary>
    [XmlElement("起始日期")]
    public string StartDate { set; get; }

    /// <summary>
    /// 终止日期
    /// </summary>
    [XmlElement("终止日期")]
    public string EndDate { set; get; }

    /// <summary>
    /// 立卷人
    /// </summary>
    [XmlElement("立卷人")]
    public string CreateDocketUser { set; get; }

    /// <summary>
    /// 立卷日期
    /// </summary>
    [XmlElement("立卷日期")]
    public string CreateDocketDate { set; get; }

    /// <summary>
    /// 立卷审核人
    /// </summary>
    [XmlElement("立卷审核人")]
    public string CreateDocketAuditor { set; get; }

    /// <summary>
    /// 立卷审核日期
    /// </summary>
    [XmlElement("立卷审核日期")]
    public string CreateDocketAuditDate { set; get; }

    /// <summary>
    /// 制作时间
    /// </summary>
    [XmlElement("制作时间")]
    public string DocketProducationTime { set; get; }


    /// <summary>
    /// 光盘载体类型
    /// </summary>
    [XmlElement("光盘载体类型")]
    public string OptocalDiscCarrierType { set; get; }

    /// <summary>
    /// 资源数
    /// </summary>
    [XmlElement("资源数")]
    public long FilesCount { set; get; }

    /// <summary>
    /// 备注
    /// </summary>
    [XmlElement("备注")]
    public string Description { set; get; }
}

// ==================== 视频 ==========================

public class VideoInfo : TypeInfo<VideoVolumeInfo>
{
}

public class VideoVolumeInfo : VolumeInfo<VideoVolumeMetadata>
{
    public VideoVolumeInfo()
    {
        Address = "";
        Metadata = new VideoVolumeMetadata();
        ContentList = new List<VideoVolumeContent>();
    }

    /// <summary>
    /// 案卷级项目地址
    /// </summary>
    [XmlElement("地址")]
    public string Address { set; get; }

    /// <summary>
    /// 卷内目录信息列表
    /// </summary>
    [XmlArray("卷内目录列表")]
    [XmlArrayItem("卷内目录")]
    public List<VideoVolumeContent> ContentList { set; get; }
}

public class VideoVolumeMetadata
{
    /// <summary>
    /// 案卷题名
    /// </summary>
    [XmlElement("案卷题名")]
    public string Name { set; get; }

    /// <summary>
    /// 案卷流水号
    /// </summary>
    [XmlElement("案卷流水号")]
    public string SerialNumber { set; get; }

    /// <summary>
    /// 编制单位
    /// </summary>
    [XmlElement("编制单位")]
    public string WeaveOrganization { set; get; }

    /// <summary>
    /// 技术主管
    /// </summary>
    [XmlElement("技术主管")]
    public string TechnicalLead { set; get; }

    /// <summary>
    /// 密级
    /// </summary>
    [XmlElement("密级")]
    public string SecurityClassification { set; get; }

    /// <summary>
    /// 保管期限
    /// </summary>
    [XmlElement("保管期限")]
    public string RetentionPeriod { set; get; }

    /// <summary>
    /// 摄影者
    /// </summary>
    [XmlElement("摄影者")]
    public string ArchiveCreator { set; get; }

    /// <summary>
    /// 起始日期
    /// </summary>
    [XmlElement("起始日期")]
    public string StartDate { set; get; }

    /// <summary>
    /// 终止日期
    /// </summary>
    [XmlElement("终止日期")]
    public string EndDate { set; get; }

    /// <summary>
    /// 立卷人
    /// </summary>
    [XmlElement("立卷人")]
    public string CreateDocketUser { set; get; }

    /// <summary>
    /// 立卷日期
    /// </summary>
    [XmlElement("立卷日期")]
    public string CreateDocketDate { set; get; }

    /// <summary>
    /// 立卷审核人
    /// </summary>
    [XmlElement("立卷审核人")]
    public string CreateDocketAuditor { set; get; }

    /// <summary>
    /// 立卷审核日期
    /// </summary>
    [XmlElement("立卷审核日期")]
    public string CreateDocketAuditDate { set; get; }

    /// <summary>
    /// 资源数
    /// </summary>
    [XmlElement("资源数")]
    public long FilesCount { set; get; }

    /// <summary>
    /// 备注
    /// </summary>
    [XmlElement("备注")]
    public string Description { set; get; }

    /// <summary>
    /// 视频时长
    /// </summary>
    [XmlElement("时长")]
    public string Duration { set; get; }
}
