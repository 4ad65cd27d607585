using System;
using System.Collections.Generic;

namespace ArchiveDataCheckTool.Common
{
    public static class ContantFields
    {
        /// <summary>
        /// 缓存集合前缀字符
        /// </summary>
        public const string CachePrefix = "capubmam";

        /// <summary>
        /// MPC的系统，由于目录服务不同，影响代码实现，故增加此字段
        /// </summary>
        public const string MPCPlatformSystem = "MPC_Platform_System";

        /// <summary>
        /// MPC的系统，默认为windows
        /// </summary>
        public const string MPCPlatformSystemDefault = "windows";

        /// <summary>
        /// 数据库类型
        /// </summary>
        public const string RDBType = "RDBTYPE";

        /// <summary>
        /// 数据库类型默认值
        /// </summary>
        public const string RDBTypeDefault = RDBType;

        /// <summary>
        /// 默认权限
        /// </summary>
        public const string DefaultPrivilege = "public_S1";

        /// <summary>
        /// 默认树成员
        /// </summary>
        public const string DefaultTreeMember = "global_evtalor_defaultclass/public";

        /// <summary>
        /// 默认数据集共享位置
        /// </summary>
        public const string DefaultDatasetRoot = "dataset";

        /// <summary>
        /// 启用资源类型信息
        /// </summary>
        public const string EnableResourceTypeInfoKey = "EnableResourceTypeInfo";

        /// <summary>
        /// 默认不显示的类型
        /// </summary>
        public const string DefaultNotShownTypeKey = "DefaultNotShownType";

        #region 通用字段

        /// <summary>
        /// 内容id
        /// </summary>
        public const string ContentId_ = "contentId_";

        /// <summary>
        /// 名称
        /// </summary>
        public const string Name_ = "name_";

        /// <summary>
        /// 创建方式
        /// </summary>
        public const string CreateMethod = "create_method";

        /// <summary>
        /// 私有属性
        /// </summary>
        public const string Privilege_ = "privilege_";

        /// <summary>
        /// 组织属性
        /// </summary>
        public const string PrivilegeUserGroup_ = "privilegeUserGroup_";

        /// <summary>
        /// 资源类型
        /// </summary>
        public const string Type_ = "type_";

        /// <summary>
        /// 资源类型名称
        /// </summary>
        public const string TypeName = "type_name";

        /// <summary>
        /// 类型代码
        /// </summary>
        public const string CollectionCode = "collection_code";

        /// <summary>
        /// 目录树ID集合
        /// </summary>
        public const string Tree_ = "tree_";

        /// <summary>
        /// 创建时间
        /// </summary>
        public const string CreateDate_ = "createDate_";

        /// <summary>
        /// 创建者
        /// </summary>
        public const string CreateUser_ = "createUser_";

        /// <summary>
        /// 左侧名称
        /// </summary>
        public const string Name = "name";

        /// <summary>
        /// 计算机标题
        /// </summary>
        public const string Title = "title";

        /// <summary>
        /// 源数据
        /// </summary>
        public const string Provenance = "provenance";
        /// <summary>
        /// 大洋导入数据来源代码
        /// </summary>
        public const string DefaultDaYangSource = "DaYangHistory";
        /// <summary>
        /// 大洋导入数据来源名称
        /// </summary>
        public const string DefaultDaYangSourceName = "大洋历史数据导入";

        /// <summary>
        /// 归属专辑树
        /// </summary>
        public const string AlbumTree = "album_tree";

        /// <summary>
        /// 专辑名称
        /// </summary>
        public const string AlbumName = "album_name";

        /// <summary>
        /// 相对路径
        /// </summary>
        public const string RelativePath = "relative_path";
        /// <summary>
        /// 导入人、来源科室
        /// </summary>
        public const string ImportUserOrgCode = "importuserorgcode";

        /// <summary>
        /// 默认导入人、来源科室名称
        /// </summary>
        public const string DefaultImportUserOrgCode = "edu";

        /// <summary>
        /// 人工整编的上架库标识,区分入库,整编区分
        /// </summary>
        public const string RepertoryType = "repertory_type";
        /// <summary>
        /// 归档入库状态
        /// </summary>
        public const string ImportStorageStatus = "import_storage_status";
        /// <summary>
        /// 档号
        /// </summary>
        public const string ArchivalCode = "archival_code";


        /// <summary>
        /// 原档号字段
        /// </summary>
        public const string OldArchivalCode = "unique_identification";

        /// <summary>
        /// 鉴定状态
        /// </summary>
        public const string AppraisalStatus = "appraisal_status";

        /// <summary>
        /// 父档号
        /// </summary>
        public const string ParentArchivalCode = "parent_archival_code";

        /// <summary>
        /// 项目类型
        /// </summary>
        public const string ProjectType = "project_type";

        /// <summary>
        /// 分管序号
        /// </summary>
        public const string ItemNumber = "item_number";

        /// <summary>
        /// 项目状态
        /// </summary>
        public const string ProjectStatus = "project_status";

        /// <summary>
        /// 项目号
        /// </summary>
        public const string ProjectId = "project_id";

        /// <summary>
        /// 项目名称
        /// </summary>
        public const string ProjectName = "project_name";
        
        /// <summary>
        /// 顺序号
        /// </summary>
        public const string SerialNumber = "serial_number";

        /// <summary>
        /// 文件序号
        /// </summary>
        public const string DocumentSerialNumber = "document_serial_number";

        /// <summary>
        /// 档案类型
        /// </summary>
        public const string ArchiveType = "archive_type";

        /// <summary>
        /// 档案类型代码
        /// </summary>
        public const string ArchiveTypeCode = "archive_type_code";

        /// <summary>
        /// 档案类型列表
        /// </summary>
        public const string ArchiveTypeList = "archive_type_list";

        /// <summary>
        /// 内容分类代码
        /// </summary>
        public const string SubjectCategory = "subject_category";

        /// <summary>
        /// 内容分类名称
        /// </summary>
        public const string SubjectCategoryName = "subject_category_name";

        /// <summary>
        /// 附加分类代码
        /// </summary>
        public const string AttachCategory = "attach_category";

        /// <summary>
        /// 分类名称
        /// </summary>
        public const string AttachCategoryName = "attach_category_name";

        /// <summary>
        /// 全宗号
        /// </summary>
        public const string FondsNumber = "fonds_number";

        /// <summary>
        /// 全宗名
        /// </summary>
        public const string FondsName = "fonds_name";


        /// <summary>
        /// 原全宗号
        /// </summary>
        public const string OldFondsNumber = "full_parcel_number";

        /// <summary>
        /// 原全宗名
        /// </summary>
        public const string OldFondsName = "full_parcel_name";

        /// <summary>
        /// 归属数据集目录树ID,转到树ID 版本控制的图集上,最单独分开.
        /// </summary>
        public const string DatasetTree = "dataset_tree";

        /// <summary>
        /// 时长
        /// </summary>
        public const string Duration = "duration";

        /// <summary>
        /// 导入人
        /// </summary>
        public const string ImportUser = "importuser";

        /// <summary>
        /// 来源科室
        /// </summary>
        public const string CreatorCode = "creatorcode";

        /// <summary>
        /// 来源
        /// </summary>
        public const string Source = "source";

        /// <summary>
        /// 关键字
        /// </summary>
        public const string Keyword = "keyword";

        /// <summary>
        /// 描述
        /// </summary>
        public const string Description = "description";
        /// <summary>
        /// 拍摄者
        /// </summary>
        public const string Creator = "creator";

        /// <summary>
        /// 文件夹名称
        /// </summary>
        public const string FolderName = "folder_name";

        /// <summary>
        /// 版权权属代码
        /// </summary>
        public const string Copyright = "copyright";

        /// <summary>
        /// 编目进度
        /// </summary>
        public const string CatalogState = "catalog_state";

        /// <summary>
        /// 格式名 字段名
        /// </summary>
        public const string FormatName = "format_name";

        /// <summary>
        /// 文件大小
        /// </summary>
        public const string FileSize = "filesize";

        /// <summary>
        /// 文件类型
        /// </summary>
        public const string EntityType = "type";

        /// <summary>
        /// 所需字段
        /// </summary>
        public const string Clip = "clip";

        /// <summary>
        /// 素材列表排序字段
        /// </summary>
        public const string Column = "column";

        /// <summary>
        /// 审核状态
        /// </summary>
        public const string Status = "status";

        /// <summary>
        /// 使用目录树名
        /// </summary>
        public const string CategoryName = "categoryname";

        /// <summary>
        /// 使用目录树代码
        /// </summary>
        public const string CategoryCode = "categorycode";

        /// <summary>
        /// 使用目录树完整路径
        /// </summary>
        public const string CategoryPath = "categorypath";

        #endregion

        #region 汉云对接

        /// <summary>
        /// 汉云令牌
        /// </summary>
        public const string EvtalorHiveHttpToken = nameof(EvtalorHiveHttpToken);

        /// <summary>
        /// 汉云系统
        /// </summary>
        public const string EvtalorHiveHttpSystem = nameof(EvtalorHiveHttpSystem);

        /// <summary>
        /// 汉云站点
        /// </summary>
        public const string EvtalorHiveHttpSite = nameof(EvtalorHiveHttpSite);

        /// <summary>
        /// 汉云秘钥
        /// </summary>
        public const string EvtalorHiveAuthorizeSecretKey = nameof(EvtalorHiveAuthorizeSecretKey);

        /// <summary>
        /// 编目员
        /// </summary>
        public const string CatalogueUser = "catalogue_person";

        /// <summary>
        /// 一级信息审核员
        /// </summary>
        public const string CatalogueAudit1User = "catalogue_audit1_person";

        /// <summary>
        /// 一级信息审核时间
        /// </summary>
        public const string CatalogueAudit1Time = "catalogue_audit1_time";

        /// <summary>
        /// 二级信息审核员
        /// </summary>
        public const string CatalogueAudit2User = "catalogue_audit2_person";

        /// <summary>
        /// 二级信息审核时间
        /// </summary>
        public const string CatalogueAudit2Time = "catalogue_audit2_time";

        /// <summary>
        /// 三级信息审核员
        /// </summary>
        public const string CatalogueAudit3User = "catalogue_audit3_person";

        /// <summary>
        /// 三级信息审核时间
        /// </summary>
        public const string CatalogueAudit3Time = "catalogue_audit3_time";
        #endregion

        #region 档案类

        /// <summary>
        /// 密级代码
        /// </summary>
        public const string SecurityClassification = "security_classification";

        /// <summary>
        /// 保管期限
        /// </summary>
        public const string RetentionPeriod = "retention_period";

        /// <summary>
        /// 载体类型
        /// </summary>
        public const string BelongType = "belong_type";

        /// <summary>
        /// 载体数量
        /// </summary>
        public const string BelongTypeInt = "belong_type_int";

        /// <summary>
        /// 专辑归属机构列表
        /// </summary>
        public const string BelongOrganizationCodes = "belong_organization_codes";

        /// <summary>
        /// 专辑排序字段
        /// </summary>
        public const string Order = "order_";

        /// <summary>
        /// 始日期
        /// </summary>
        public const string StartDate = "beginning_date";

        /// <summary>
        /// 止日期
        /// </summary>
        public const string EndDate = "end_date";

        /// <summary>
        /// 规划许可证编号
        /// </summary>
        public const string PlanningLicenseNumber = "planning_license_number";

        /// <summary>
        /// 档案门类代码
        /// </summary>
        public const string ArchiveCatagory = "archival_category";

        /// <summary>
        /// 档案门类名字段
        /// </summary>
        public const string ArchiveCatagoryName = "archival_category_name";

        /// <summary>
        /// 档案门类代码
        /// </summary>
        public const string ArchiveGenusCatagory = "genus_category";

        /// <summary>
        /// 档案门类名字段
        /// </summary>
        public const string ArchiveGenusCatagoryName = "genus_category_name";

        /// <summary>
        /// 归档单位
        /// </summary>
        public const string FilingUnitName = "filing_unit_name";

        /// <summary>
        /// 移交单位
        /// </summary>
        public const string HandoverOrganization = "transfer_unit";

        /// <summary>
        /// 交接人
        /// </summary>
        public const string HandoverUser = "handover_person";

        /// <summary>
        /// 交接单位负责人
        /// </summary>
        public const string HandoverResponsibleUser = "handover_unit_responsible";

        /// <summary>
        /// 接收单位
        /// </summary>
        public const string ReceiveOrganization = "receiving_units";

        /// <summary>
        /// 接收人
        /// </summary>
        public const string ReceiveUser = "recipient";

        /// <summary>
        /// 接收单位负责人
        /// </summary>
        public const string ReceiveResponsibleUser = "receiving_unit_responsible";

        /// <summary>
        /// 移交日期
        /// </summary>
        public const string HandoverDate = "handover_date";

        /// <summary>
        /// 接收日期
        /// </summary>
        public const string ReceiveDate = "received_date";
        #endregion

        #region 项目

        /// <summary>
        /// 项目来源
        /// </summary>
        public const string ProjectSource = Source;

        /// <summary>
        /// 载体种类
        /// </summary>
        public const string CarrierType = "carrier_type";

        /// <summary>
        /// 文件总数
        /// </summary>
        public const string FileCount = "file_count";

        /// <summary>
        /// 图片文件总数
        /// </summary>
        public const string PhotoFileCount = "photo_file_count";

        /// <summary>
        /// 视频文件总数
        /// </summary>
        public const string VideoFileCount = "Video_file_count";

        /// <summary>
        /// 光盘文件总数
        /// </summary>
        public const string VCDFileCount = VideoFileCount;

        /// <summary>
        /// 图片文件格式列表
        /// </summary>
        public const string PhotoFileList = "photo_file_List";

        /// <summary>
        /// 视频文件格式列表
        /// </summary>
        public const string VideoFileList = "Video_file_List";

        /// <summary>
        /// 项目存放位置
        /// </summary>
        public const string StoragePath = "project_cfwz";

        /// <summary>
        /// 照片载体类型
        /// </summary>
        public const string PhotoCarrierType = "photo_carrier_type";

        /// <summary>
        /// 视频载体类型
        /// </summary>
        public const string VideoCarrierType = "video_carrier_type";

        /// <summary>
        /// 光盘载体类型
        /// </summary>
        public const string OptocalDiscCarrierType = "disc_carrier_type";

        /// <summary>
        /// 幻灯载体类型
        /// </summary>
        public const string SlideCarrierType = "slide_carrier_type";

        /// <summary>
        /// 胶片载体类型
        /// </summary>
        public const string FilmCarrierType = "film_carrier_type";
        /// <summary>
        /// 录音载体类型
        /// </summary>
        public const string AudioCarrierType = "audio_carrier_type";

        /// <summary>
        /// vcd载体类型
        /// </summary>
        public const string VCDCarrierType = "vcd_carrier_type";

        /// <summary>
        /// 原图的档号
        /// </summary>
        public const string OriginalArchivalCode = "original_file_number";

        /// <summary>
        /// 起始页号
        /// </summary>
        public const string StartPageNumber = "start_page_number";

        /// <summary>
        /// 终止页号
        /// </summary>
        public const string EndPageNumber = "end_page_number";

        /// <summary>
        /// 黑白照片数量
        /// </summary>
        public const string MonochromePhotoCount = "monochrome_photo";

        /// <summary>
        /// 彩色照片数量
        /// </summary>
        public const string ColorPhotoCount = "color_photo";

        /// <summary>
        /// 黑白底片数量
        /// </summary>
        public const string MonochromeNegativeCount = "monochrome_negative";

        /// <summary>
        /// 彩色底片数量
        /// </summary>
        public const string ColorNegativeCount = "color_negatives";

        /// <summary>
        /// 底片总数
        /// </summary>
        public const string NegativeFileCount = "negative_file_count";

        /// <summary>
        /// 摄影师
        /// </summary>
        public const string Photographer = "photographer";

        /// <summary>
        /// 技术负责人
        /// </summary>
        public const string TechnicalLead = "technical_lead";

        /// <summary>
        /// 反转片数量
        /// </summary>
        public const string ReverseFilmCount = "reverse_film";
        #endregion

        #region 摄影和录像报表字段

        /// <summary>
        /// 整卷人
        /// </summary>
        public const string CreateDocketUser = "standing_roll_man";

        /// <summary>
        /// 整卷日期
        /// </summary>
        public const string CreateDocketDate = "filing_date";

        /// <summary>
        /// 整卷审核者
        /// </summary>
        public const string CreateDocketAuditor = "filing_reviewer";

        /// <summary>
        /// 整卷审核日期
        /// </summary>
        public const string CreateDocketAuditDate = "filing_review_date";

        /// <summary>
        /// 编制单位
        /// </summary>
        public const string WeaveOrganization = "preparation_unit";

        /// <summary>
        /// 整编人
        /// </summary>
        public const string ReorganizationUser = "reorganizer";

        /// <summary>
        /// 整编日期
        /// </summary>
        public const string ReorganizationDate = "consolidation_date";

        /// <summary>
        /// 整编审核者
        /// </summary>
        public const string ReorganizationAuditor = "consolidation_reviewer";

        /// <summary>
        /// 整编审核日期
        /// </summary>
        public const string ReorganizationAuditDate = "consolidation_review_date";

        /// <summary>
        /// 库房标注
        /// </summary>
        public const string LibraryMarked = "tag_in_library";

        /// <summary>
        /// 照片内容说明
        /// </summary>
        public const string DocketPhotoIllustrate = "photo_description";

        /// <summary>
        /// 文件规格和干湿度
        /// </summary>
        public const string FileSpecifications = "file_specifications";

        /// <summary>
        /// 格式信息
        /// </summary>
        public const string PhotoFormatInformation = "format_information";

        /// <summary>
        /// 片长分钟
        /// </summary>
        public const string DocketDateMinutes = "time_min";

        /// <summary>
        /// 片长秒
        /// </summary>
        public const string DocketDateSeconds = "time_seconds";

        /// <summary>
        /// 片长制片人
        /// </summary>
        public const string DocketProducer = "producer";

        /// <summary>
        /// 制作时间
        /// </summary>
        public const string DocketProducationTime = "production_time";

        /// <summary>
        /// 制作单位
        /// </summary>
        public const string DocketProducationOrganization = "production_unit";

        /// <summary>
        /// 摄影师、创作者
        /// </summary>
        public const string ArchiveCreator = "archive_creator";

        /// <summary>
        /// 摄制单位
        /// </summary>
        public const string DocketShootingOrganization = "unit_formation";

        /// <summary>
        /// 视频内容说明
        /// </summary>
        public const string DocketVideoDescription = "video_description";

        /// <summary>
        /// 录音内容说明
        /// </summary>
        public const string DocketAudioDescription = "record_description";

        /// <summary>
        /// 电影内容说明
        /// </summary>
        public const string DocketFilmDescription = "movie_description";

        /// <summary>
        /// VCD内容说明
        /// </summary>
        public const string DocketVCDDescription = "vcd_description";

        /// <summary>
        /// 光盘大小
        /// </summary>
        public const string DocketOptocalDiscFileSize = "disc_file_size";

        /// <summary>
        /// 光盘内容说明
        /// </summary>
        public const string DocketOpticalDiscDescription = "cd_description";
        #endregion


        /// <summary>
        /// 幻灯归档单位
        /// </summary>
        public const string SlideFilingUnitName = "slide_filing_unit_name";

        /// <summary>
        /// 所属机构代码
        /// </summary>
        public const string Owner = "owner";

        /// <summary>
        /// 是否共享 0:代表本地，1:代表外链 ，2代表目录服务
        /// </summary>
        public const string ShareFlag = "share_flag";

        /// <summary>
        /// 摄制机构
        /// </summary>
        public const string ShootingOrganization = "unit_formation";

        /// <summary>
        /// 地点
        /// </summary>
        public const string ShootingLocation = "filming_locations";

        /// <summary>
        /// 日期
        /// </summary>
        public const string ShootingDate = "date_formation";

        /// <summary>
        /// 期别
        /// </summary>
        public const string PhotoStyle = "archival_code";

        /// <summary>
        /// 上传标识
        /// </summary>
        public const string UploadTag = "upload_tag";

        /// <summary>
        /// 起始时间码
        /// </summary>
        public const string InPoint = "in_point";

        /// <summary>
        /// 结束时间码
        /// </summary>
        public const string OutPoint = "out_point";

        /// <summary>
        /// 起始时间码
        /// </summary>
        public const string InPoint1 = "inpoint";

        /// <summary>
        /// 结束时间码
        /// </summary>
        public const string OutPoint1 = "outpoint";

        /// <summary>
        /// 件号
        /// </summary>
        public const string PhotoPageNumber = "piece_number";

        /// <summary>
        /// 张号
        /// </summary>
        public const string NegativeNumber = "document_number";

        /// <summary>
        /// 扫描上传标识
        /// </summary>
        public const string ScanTheUploadTag = "scan_upload_tag";
        /// <summary>
        /// 原载体类型
        /// </summary>
        public const string OriginalCarrierType = "original_medium_type";

        /// <summary>
        /// 文件扩展名
        /// </summary>
        public const string FileExt = "fileext";

        /// <summary>
        /// 文字说明
        /// </summary>
        public const string TextDescription = "text_description";

        /// <summary>
        /// 发布形成地
        /// </summary>
        public const string LocationsFormation = "locations_formation";

        /// <summary>
        /// 照片资料描述
        /// </summary>
        public const string PhotoAnnotation = "photo_annotation";

        /// <summary>
        /// 视频资料描述
        /// </summary>
        public const string VideoAnnotation = "video_annotation";

        /// <summary>
        /// 录音资料描述
        /// </summary>
        public const string AudioAnnotation = "audio_annotation";

        /// <summary>
        /// 电影资料描述
        /// </summary>
        public const string FilmAnnotation = "film_annotation";

        /// <summary>
        /// 幻灯资料描述
        /// </summary>
        public const string SlideAnnotation = "slide_annotation";

        /// <summary>
        /// 光盘资料描述
        /// </summary>
        public const string DiscAnnotation = "disc_annotation";

        /// <summary>
        /// 照片类型
        /// </summary>
        public const string PhotoType = "photo_type";

        /// <summary>
        /// 照片数量
        /// </summary>
        public const string PhotoNum = "photo_num";

        /// <summary>
        /// 视频格式及规格
        /// </summary>
        public const string VideoFormatInformation = "video_format_information";

        /// <summary>
        /// 视频文件数量
        /// </summary>
        public const string VideoNum = "video_num";

        /// <summary>
        /// 录音格式及规格
        /// </summary>
        public const string AudioFormatInformation = "audio_format_information";

        /// <summary>
        /// 录音载体类型
        /// </summary>
        public const string RecordingCarrierType = "recording_carrier_type";

        /// <summary>
        /// 录音文件数量
        /// </summary>
        public const string AudioNum = "audio_num";

        /// <summary>
        /// 电影规格
        /// </summary>
        public const string FilmSpecification = "film_specification";

        /// <summary>
        /// 电影卷数
        /// </summary>
        public const string FilmNum = "film_num";

        /// <summary>
        /// 电影归档单位
        /// </summary>
        public const string FilmFilingUnitName = "film_filing_unit_name";

        /// <summary>
        /// 幻灯规格
        /// </summary>
        public const string SlideSpcification = "slide_specification";

        /// <summary>
        /// 幻灯数量
        /// </summary>
        public const string SlideNum = "slide_num";

        /// <summary>
        /// 光盘文件数量
        /// </summary>
        public const string DiscNum = "disc_num";
        #region 写接收汉数通用

        /// <summary>
        /// 汉云令牌
        /// </summary>
        public const string MetadataEvtalorHiveHttpToken = nameof(EvtalorHiveHttpToken);

        /// <summary>
        /// 汉云系统
        /// </summary>
        public const string MetadataEvtalorHiveHttpSystem = nameof(EvtalorHiveHttpSystem);

        /// <summary>
        /// 汉云站点
        /// </summary>
        public const string MetadataEvtalorHiveHttpSite = nameof(EvtalorHiveHttpSite);

        /// <summary>
        /// 汉云秘钥
        /// </summary>
        public const string MetadataEvtalorHiveAuthorizeSecretKey = nameof(EvtalorHiveAuthorizeSecretKey);
        /// <summary>
        /// 汉云导出转码模版上传路径
        /// </summary>
        public const string MetadataEvtalorHiveExportTargetPath = "EvtalorHiveExportTargetPath";

        /// <summary>
        /// 写接收任务
        /// </summary>
        public const string MetadataEvtalorHiveExportEntityVO = "EvtalorHiveExportEntityVO";

        #endregion
        /// <summary>
        /// 是否启用导出协议命名
        /// </summary>
        public const string MetadataEnableExportProtocol = "EnableExportProtocol";

        /// <summary>
        /// 文件路径格式
        /// </summary>
        public const string MetadataExportFilePathType = "ExportFilePathType";

        /// <summary>
        /// 开启接口
        /// </summary>
        public const string MetadataEnableInterface = "EnableInterface";

        /// <summary>
        /// 交互插件
        /// </summary>
        public const string MetadataInteractivePlug = "InteractivePlug";

        /// <summary>
        /// 调用接口
        /// </summary>
        public const string MetadataInterfaceAddress = "InterfaceAddress";

        /// <summary>
        /// 导出协议
        /// </summary>
        public const string MetadataExportProtocol = "ExportProtocol";

        /// <summary>
        /// 扩展参数
        /// </summary>
        public const string MetadataExtendParameter = "ExtendParameter";

        /// <summary>
        /// 元数据字段映射文件
        /// </summary>
        public const string MetadataKeyValueMappingRelationFileName = "KeyValueMappingRelationFileName";

        /// <summary>
        /// 登录名
        /// </summary>
        public const string MetadataLoginName = "LoginName";

        /// <summary>
        /// 昵称
        /// </summary>
        public const string MetadataNickName = "NickName";

        /// <summary>
        /// 操作员代码
        /// </summary>
        public const string MetadataCurrentUserCode = "CurrentUserCode";

        /// <summary>
        /// 操作员所属机构名称
        /// </summary>
        public const string MetadataCurrentUserOrgName = "CurrentUserOrgName";

        /// <summary>
        /// 导出原因
        /// </summary>
        public const string MetadataexportReason = "exportReason";

        /// <summary>
        /// 导出类型
        /// </summary>
        public const string MetadataTemplateFormat = "TemplateFormat";

        /// <summary>
        /// 接收系统ID
        /// </summary>
        public const string MetadataTargetSystemID = "TargetSystemID";

        /// <summary>
        /// 上传系统
        /// </summary>
        public const string MetadataSystemName = "SystemName";

        /// <summary>
        /// 使用分离提取轨道导出
        /// </summary>
        public const string MetadataUseTracks = "UseTracks";

        public const string Metadataexport_uniqueid = "export_uniqueid";

        /// <summary>
        /// 是否转码
        /// </summary>
        public const string MetadataIsTranscode = "IsTranscode";

        /// <summary>
        /// 是否更新文件组
        /// </summary>
        public const string MetadataIsupdateFileGroup = "IsupdateFileGroup";

        #region 摘章节代码常量
        /// <summary>
        /// 实体数据类型代码
        /// </summary>
        public const string EntityDataResourceTypeCode = "model_evtalor_object_entity";

        /// <summary>
        /// 标签类型代码
        /// </summary>
        public const string TagCode = "tag";
        /// <summary>
        /// 版权类型代码
        /// </summary>
        public const string CopyrightCode = "copyright";

        /// <summary>
        /// 编目层资源类型代码
        /// </summary>
        public const string CatalogLayerResourceTypeCode = "model_evtalor_cataloguemeta";
        #endregion

        /// <summary>
        /// 通用元数据字段类型代码
        /// </summary>
        public const string CommonMetadataConfigRedisKey = "config_fields_{0}_{1}_{2}";

        /// <summary>
        /// 上传元数据字段redis
        /// </summary>
        public const string UploadMetadataConfigRedisKey = "upload_fields_{0}_{1}_{2}_{3}";

        /// <summary>
        /// 编目元数据字段类型代码
        /// </summary>
        public const string CatalogMetadataConfigRedisKey = "catalogue_fields_{0}_{1}_{2}";

        /// <summary>
        /// 实体字段健
        /// </summary>
        public const string GetUploadFieldsRedisKey = "upload_{0}_{1}_{2}_{3}_fields";

        /// <summary>
        /// 实体字段健
        /// </summary>
        public const string GetEntityMetadataRedisKey = "entity_{0}_{1}_{2}_fields";

        /// <summary>
        /// 编目字段健
        /// </summary>
        public const string GetCatalogMetadataRedisKey = "catalogue_{0}_{1}_{2}_fields";

        /// <summary>
        /// 版权字段表元数据键
        /// </summary>
        public const string GetAllCopyrightMetadataConfigKey = "copyright_fields_all";

        #region 错误码

        public const int ErrorCode100_Code = 100;
        public const int ErrorCode101_Code = 101;
        public const int ErrorCode102_Code = 102;
        public const int ErrorCode103_Code = 103;
        public const int ErrorCode200_Code = 200;
        public const int ErrorCode201_Code = 201;
        public const int ErrorCode202_Code = 202;
        public const int ErrorCode203_Code = 203;
        public const int ErrorCode204_Code = 204;
        public const int ErrorCode205_Code = 205;
        public const int ErrorCode206_Code = 206;
        public const int ErrorCode207_Code = 207;
        public const int ErrorCode208_Code = 208;
        public const int ErrorCode226_Code = 226;
        public const int ErrorCode300_Code = 300;
        public const int ErrorCode300_1_Code = 300;
        public const int ErrorCode301_Code = 301;
        public const int ErrorCode301_1_Code = 301;
        public const int ErrorCode302_Code = 302;
        public const int ErrorCode302_1_Code = 302;
        public const int ErrorCode303_Code = 303;
        public const int ErrorCode303_1_Code = 303;
        public const int ErrorCode304_Code = 304;
        public const int ErrorCode305_Code = 305;
        public const int ErrorCode306_Code = 306;
        public const int ErrorCode307_Code = 307;
        public const int ErrorCode307_1_Code = 307;
        public const int ErrorCode308_Code = 308;
        public const int ErrorCode400_Code = 400;
        public const int ErrorCode401_Code = 401;
        public const int ErrorCode403_Code = 403;
        public const int ErrorCode404_Code = 404;
        public const int ErrorCode405_Code = 405;
        public const int ErrorCode406_Code = 406;
        public const int ErrorCode407_Code = 407;
        public const int ErrorCode409_Code = 409;
        public const int ErrorCode410_Code = 410;
        public const int ErrorCode412_Code = 412;
        public const int ErrorCode413_Code = 413;
        public const int ErrorCode414_Code = 414;
        public const int ErrorCode415_Code = 415;
        public const int ErrorCode416_Code = 416;
        public const int ErrorCode422_Code = 422;
        public const int ErrorCode423_Code = 423;
        public const int ErrorCode424_Code = 424;
        public const int ErrorCode426_Code = 426;
        public const int ErrorCode428_Code = 428;
        public const int ErrorCode429_Code = 429;
        public const int ErrorCode431_Code = 431;
        public const int ErrorCode451_Code = 451;
        public const int ErrorCode500_Code = 500;
        public const int ErrorCode501_Code = 501;
        public const int ErrorCode502_Code = 502;
        public const int ErrorCode503_Code = 503;
        public const int ErrorCode504_Code = 504;
        public const int ErrorCode505_Code = 505;
        public const int ErrorCode506_Code = 506;
        public const int ErrorCode507_Code = 507;
        public const int ErrorCode508_Code = 508;
        public const int ErrorCode510_Code = 510;
        public const int ErrorCode511_Code = 511;
        public const int ErrorCode1000_Code = 1000;
        public const int ErrorCode1001_Code = 1001;
        public const int ErrorCode1002_Code = 1002;
        public const int ErrorCode1003_Code = 1003;
        public const int ErrorCode1004_Code = 1004;
        public const int ErrorCode5999_Code = 5999;

        /// <summary>
        /// 请求存在语法错误或无效的请求
        /// </summary>
        public const string ErrorCode400_CN = $"请求存在语法错误或无效的请求";

        /// <summary>
        /// 身份认证失败
        /// </summary>
        public const string ErrorCode401_CN = $"身份认证失败";

        /// <summary>
        /// 服务器权限配置出错，拒绝执行请求
        /// </summary>
        public const string ErrorCode403_CN = $"服务器权限配置出错，拒绝执行请求";

        /// <summary>
        /// 请求的资源不存在
        /// </summary>
        public const string ErrorCode404_CN = $"请求的资源不存在";

        /// <summary>
        /// 请求方法不正确
        /// </summary>
        public const string ErrorCode405_CN = $"请求方法不正确";

        /// <summary>
        /// 找不到可接受的请求头
        /// </summary>
        public const string ErrorCode406_CN = $"找不到可接受的请求头";

        /// <summary>
        /// 资源冲突
        /// </summary>
        public const string ErrorCode409_CN = $"资源冲突";

        /// <summary>
        /// 无法处理的媒体类型
        /// </summary>
        public const string ErrorCode415_CN = $"无法处理的媒体类型";

        /// <summary>
        /// 服务器发生内部错误
        /// </summary>
        public const string ErrorCode500_CN = $"服务器发生内部错误";

        /// <summary>
        ///服务器正在维护
        /// </summary>
        public const string ErrorCode503_CN = $"服务器正在维护";

        /// <summary>
        /// 用户未登录
        /// </summary>
        public const string ErrorCode1000_CN = $"用户未登录";

        /// <summary>
        /// 用户登录过期，请重新登录
        /// </summary>
        public const string ErrorCode1001_CN = $"用户登录过期，请重新登录";

        /// <summary>
        /// 用户不存在
        /// </summary>
        public const string ErrorCode1002_CN = $"用户不存在";

        /// <summary>
        /// 用户密码错误
        /// </summary>
        public const string ErrorCode1003_CN = $"用户密码错误";

        /// <summary>
        /// 账户达最大尝试次数，已锁定，请稍后重试
        /// </summary>
        public const string ErrorCode1004_CN = $"账户达最大尝试次数，已锁定，请稍后重试";

        /// <summary>
        /// 未定义的错误
        /// </summary>
        public const string ErrorCode5999_CN = $"未定义的错误";

        /// <summary>
        /// 请求存在语法错误或无效的请求
        /// </summary>
        public const string ErrorCode400_EN = $"Bad Request";

        /// <summary>
        /// 身份认证失败
        /// </summary>
        public const string ErrorCode401_EN = $"Unauthorized";

        /// <summary>
        /// 服务器权限配置出错，拒绝执行请求
        /// </summary>
        public const string ErrorCode403_EN = $"Forbidden";

        /// <summary>
        /// 请求的资源不存在
        /// </summary>
        public const string ErrorCode404_EN = $"Not Found";

        /// <summary>
        /// 请求方法不正确
        /// </summary>
        public const string ErrorCode405_EN = $"Method Not Allowed";

        /// <summary>
        /// 找不到可接受的请求头
        /// </summary>
        public const string ErrorCode406_EN = $"Not Acceptable";

        /// <summary>
        /// 资源冲突
        /// </summary>
        public const string ErrorCode409_EN = $"Conflict";

        /// <summary>
        /// 无法处理的媒体类型
        /// </summary>
        public const string ErrorCode415_EN = $"Unsupported Media Type";

        /// <summary>
        /// 服务器发生内部错误
        /// </summary>
        public const string ErrorCode500_EN = $"Internal Server Error";

        /// <summary>
        /// 服务器正在维护
        /// </summary>
        public const string ErrorCode503_EN = $"Service Unavailable";

        /// <summary>
        /// 用户未登录
        /// </summary>
        public const string ErrorCode1000_EN = $"The user is not logged in";

        /// <summary>
        /// 用户登录过期，请重新登录
        /// </summary>
        public const string ErrorCode1001_EN = $"User login expired, please log in again";

        /// <summary>
        /// 用户不存在
        /// </summary>
        public const string ErrorCode1002_EN = $"The user does not exist";

        /// <summary>
        /// 用户密码错误
        /// </summary>
        public const string ErrorCode1003_EN = $"The user password is incorrect";

        /// <summary>
        /// 账户达最大尝试次数，已锁定，请稍后重试
        /// </summary>
        public const string ErrorCode1004_EN = $"The account has reached the maximum number of attempts, it is locked, please try again later";

        /// <summary>
        /// 未定义的错误
        /// </summary>
        public const string ErrorCode5999_EN = $"Undefined error";
        #endregion
        /// <summary>
        /// 默认APIHeart 时间间隔 ，默认为6小时
        /// </summary>

        public static readonly TimeSpan DefaultTimeSpanInterval = TimeSpan.FromHours(6);

        /// <summary>
        /// 转义字符和行匹配章节.xml的内容,XML元素命名不符合 元素命名规则的元素会导致无法转换为DataTable
        /// </summary>
        public static readonly List<string> RetainXmlChars = new List<string>() { "<", ">", "'", "\"" ,":","/"};

        /// <summary>
        /// 匹配excel文件的扩展名
        /// </summary>
        public static readonly List<string> DefaultExcelPathExtensions = new List<string>() { ".xls", ".xlsx", ".csv" };

        /// <summary>
        /// 匹配图片文件的扩展名
        /// </summary>
        public static readonly List<string> DefaultPhotoPathExtensions = new List<string>() {
            ".heic", ".png", ".jpg", ".gif", ".bmp", ".dib", ".jpeg", ".jpe", ".jfif", ".tif",
            ".tiff", ".tga", ".ico", ".nef", ".nrw", ".cr2", ".crw", ".pef", ".ptx", ".arw", ".srf",
            ".sr2", ".orf", ".dcs", ".kdc", ".raw", ".rw2", ".dng", ".ai", ".emf", ".eps", ".pbm", ".pct",
            ".pcx", ".psd", ".sct", ".svg", ".svgz", ".wmf", ".dcr", ".raf", ".x3f", ".dcm", ".dpx", ".ps", ".ps2",
            ".ps3", ".psb", ".mat", ".mrw", ".pcd", ".pcds", ".pict", ".mef"
        };

        /// <summary>
        /// 匹配视频文件的扩展名
        /// ".ts", ".dat", ".vob"因为支持的问题不转码
        /// </summary>
        public static readonly List<string> DefaultVideoPathExtensions = new List<string>() { ".avi", ".mp4", ".m2ts", ".mxf", ".mts", ".mov", ".3gp", ".divx", ".mpg", ".mpeg",".ts",".dat",".vob",
            ".rmvb",".rm",".mkv",".wmv",".avi+wav",".gxf",".m4v",".f4v",".flv",".asf" };

        /// <summary>
        /// 匹配音频文件的扩展名
        /// </summary>
        public static readonly List<string> DefaultAudioPathExtensions = new List<string>() { ".wav", ".mp3", ".wma", ".ac3", ".aac", ".dts", ".mid", ".midi", ".ogg", ".ape", ".flac", ".m4a", ".s48", ".dff" };

        /// <summary>
        /// 文档文件格式
        /// </summary>
        public static readonly List<string> DefaultDocumentPathExtensions = new List<string>() { ".txt", ".xps", ".xls", ".xlsx", ".csv", ".ppt", ".pptx", ".doc", ".docx", ".rtf", ".pdf", };

        /// <summary>
        /// 默认的XML原数据中的标点符号匹配规则
        /// </summary>
        public static readonly string DefaultPunctuationMarkPattern = @"[\p{P}]";

        /// <summary>
        /// 返回字段名称
        /// </summary>
        public static readonly string ReturnFields = "return_fields";

        /// <summary>
        /// 打包zip文件要临时存储的路径前缀
        /// </summary>
        public static readonly string DefaultTempZipSavePathPrefix = "/mstorage/bucket-k/zip-temp";

        /// <summary>
        /// 承研承制需要做统一的字段
        /// </summary>
        public static readonly List<string> UnifyFields = new List<string> { 
            "project_name","planning_license_number","retention_period","transfer_unit","handover_person","handover_unit_responsible","handover_date",
            "receiving_units","recipient","receiving_unit_responsible","received_date","source","security_classification","photo_type","photo_annotation",
            "video_annotation","audio_annotation","film_annotation","slide_annotation","disc_annotation","slide_filing_unit_name","film_specification",
            "video_carrier_type","audio_carrier_type","film_carrier_type","slide_carrier_type","disc_carrier_type"
        };
    }
}
