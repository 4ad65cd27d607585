/*
 * Holds one project-level record read from XML, with each scalar property bound to a snake_case
 * element through XmlElement. String properties default to an empty string, int properties default
 * to 0, and the Docket list starts empty. Child Docket elements are read into that list as Docket
 * records, so one Project carries its whole set of folder records. ToDictionary flattens only the
 * project's own scalar fields into a map keyed by element name, leaving out empty or "0" values in
 * the same way Docket does. The folder records are flattened separately through each Docket's own
 * ToDictionary.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace ArchiveDataCheckTool.Models
{
    /// <summary>
    /// 描述类，用于将XML文件中的“项目参数”映射到Project实体
    /// </summary>
    [Serializable]
    public class Project
    {
        /// <summary>
        /// 1、立档单位
        /// </summary>
        [XmlElement(ElementName = "contentId_")]
        public string ContentId { get; set; } = "";

        /// <summary>
        /// 2、项目名称
        /// </summary>
        [XmlElement(ElementName = "project_name")]
        public string ProjectName { get; set; } = "";

        /// <summary>
        /// 3、项目编号
        /// </summary>
        [XmlElement(ElementName = "project_id")]
        public string ProjectId { get; set; } = "";

        /// <summary>
        /// 4、档号
        /// </summary>

        [XmlElement(ElementName = "folder_name")]
        public string FolderName { get; set; } = "";

        /// <summary>
        /// 5、馆藏类型
        /// </summary>

        [XmlElement(ElementName = "archive_type")]
        public string ArchiveType { get; set; } = "";

        /// <summary>
        /// 6、全宗类型代码
        /// </summary>

        [XmlElement(ElementName = "archive_type_code")]
        public string ArchiveTypeCode { get; set; } = "";

        /// <summary>
        /// 7、数据集
        /// </summary>

        [XmlElement(ElementName = "dataset_tree")]
        public string DatasetTree { get; set; } = "";
        /// <summary>
        /// 9、成套性分类
        /// </summary>
        [XmlElement(ElementName = "repertory_type")]
        public int RepertoryType { get; set; }
        /// <summary>
        /// 10、保管期限
        /// </summary>

        [XmlElement(ElementName = "retention_period")]
        public string RetentionPeriod { get; set; } = "";

        /// <summary>
        /// 	11、密级
        /// </summary>

        [XmlElement(ElementName = "security_classification")]
        public string SecurityClassification { get; set; } = "";
        /// <summary>
        /// 12、项目类型
        /// </summary>
        [XmlElement(ElementName = "project_type")]
        public int ProjectType { get; set; }

        /// <summary>
        /// 17、所属机构代码
        /// </summary>
        [XmlElement(ElementName = "importuserorgcode")]
        public string ImportUserOrgCode { get; set; } = "";

        /// <summary>
        /// 18、照片文件数量
        /// </summary>
        [XmlElement(ElementName = "photo_file_count")]
        public int PhotoFileCount { get; set; }
        /// <summary>
        /// 19、黑白单面照片
        /// </summary>
        [XmlElement(ElementName = "monochrome_photo")]
        public string MonochromePhotoCount { get; set; } = "";

        /// <summary>
        /// 20、黑白负片
        /// </summary>
        [XmlElement(ElementName = "monochrome_negative")]
        public string MonochromeNegativeCount { get; set; } = "";

        /// <summary>
        /// 21、彩色单面照片
        /// </summary>
        [XmlElement(ElementName = "color_photo")]
        public string ColorPhotoCount { get; set; } = "";

        /// <summary>
        /// 	22、彩色负片
        /// </summary>
        [XmlElement(ElementName = "color_negatives")]
        public string ColorNegativeCount { get; set; } = "";

        /// <summary>
        /// 23、反转片
        /// </summary>
        [XmlElement(ElementName = "reverse_film")]
        public string ReverseFilmCount { get; set; } = "";

        /// <summary>
        /// 24、视频文件数量
        /// </summary>
        [XmlElement(ElementName = "Video_file_count")]
        public int VideoFileCount { get; set; }

        /// <summary>
        /// 25、视频文件清单
        /// </summary>
        [XmlElement(ElementName = "Video_file_List")]
        public int VideoFileList { get; set; }

        /// <summary>
        /// 26 分
        /// </summary>
        [XmlElement(ElementName = "time_min")]
        public string DocketDateMinutes { get; set; } = "";

        /// <summary>
        /// 27、秒
        /// </summary>
        [XmlElement(ElementName = "time_seconds")]
        public string DocketDateSeconds { get; set; } = "";

        /// <summary>
        /// 	28、照片数目
        /// </summary>
        [XmlElement(ElementName = "photo_num")]
        public int PhotoNum { get; set; }

        /// <summary>
        /// 	29、立卷人
        /// </summary>
        [XmlElement(ElementName = "standing_roll_man")]
        public string CreateDocketUser { get; set; } = "";

        /// <summary>
        /// 	30、技术主管
        /// </summary>
        [XmlElement(ElementName = "technical_lead")]
        public string TechnicalLead { get; set; } = "";

        /// <summary>
        /// 	31、立卷审核人
        /// </summary>
        [XmlElement(ElementName = "filing_reviewer")]
        public string CreateDocketAuditor { get; set; } = "";

        /// <summary>
        /// 32、制作单位
        /// </summary>
        [XmlElement(ElementName = "preparation_unit")]
        public string WeaveOrganization { get; set; } = "";

        /// <summary>
        /// 33、摄影者
        /// </summary>
        [XmlElement(ElementName = "photographer")]
        public string Photographer { get; set; } = "";

        /// <summary>
        /// 34、档案门类
        /// </summary>
        [XmlElement(ElementName = "archival_category")]
        public string ArchiveCatagoryCode { get; set; } = "";
        /// <summary>
        /// 35、类目
        /// </summary>
        [XmlElement(ElementName = "archival_category_name")]
        public string ArchiveCatagoryName { get; set; } = "";

        /// <summary>
        /// 36、档案属类
        /// </summary>
        [XmlElement(ElementName = "genus_category")]
        public string ArchiveGenusCatagory { get; set; } = "";

        /// <summary>
        /// 37、属类名称
        /// </summary>
        [XmlElement(ElementName = "genus_category_name")]
        public string ArchiveGenusCatagoryName { get; set; } = "";

        /// <summary>
        /// 38、移交单位
        /// </summary>
        [XmlElement(ElementName = "transfer_unit")]
        public string TransferUnit { get; set; } = "";

        /// <summary>
        /// 	39、移交人
        /// </summary>
        [XmlElement(ElementName = "handover_person")]
        public string HandoverPerson { get; set; } = "";

        /// <summary>
        /// 	40 移交时间
        /// </summary>
        [XmlElement(ElementName = "handover_date")]
        public string HandoverDate { get; set; } = "";

        /// <summary>
        /// 41、接收单位
        /// </summary>
        [XmlElement(ElementName = "receiving_units")]
        public string ReceivingUnits { get; set; } = "";

        /// <summary>
        /// 42、移交单位负责人
        /// </summary>
        [XmlElement(ElementName = "handover_unit_responsible")]
        public string HandoverUnitResponsible { get; set; } = "";

        /// <summary>
        /// 43、接收人
        /// </summary>
        [XmlElement(ElementName = "recipient")]
        public string Recipient { get; set; } = "";

        /// <summary>
        /// 44、接收单位负责人
        /// </summary>
        [XmlElement(ElementName = "receiving_unit_responsible")]
        public string ReceivingUnitResponsible { get; set; } = "";

        /// <summary>
        /// 45、照片人员数量
        /// </summary>
        [XmlElement(ElementName = "audio_num")]
        public int AudioNum { get; set; }

        /// <summary>
        /// 46、文件扩展名
        /// </summary>
        [XmlElement(ElementName = "fileext")]
        public string FileExt { get; set; } = "";

        /// <summary>
        /// 47、照片格式
        /// </summary>
        [XmlElement(ElementName = "format_information")]
        public string PhotoFormatInformation { get; set; } = "";

        /// <summary>
        /// 48、视频格式
        /// </summary>
        [XmlElement(ElementName = "video_format_information")]
        public string VideoFormatInformation { get; set; } = "";


        /// <summary>
        /// 49、音频格式
        /// </summary>
        [XmlElement(ElementName = "audio_format_information")]
        public string AudioFormatInformation { get; set; } = "";

        /// <summary>
        /// 50、视频时长
        /// </summary>
        [XmlElement(ElementName = "duration")]
        public string Duration { get; set; } = "";

        /// <summary>
        /// XmlElement on a list makes each Docket element that sits directly under the project
        /// element one item, with no wrapper element around them. The list starts empty, so a
        /// project with no Docket elements gives an empty list to iterate rather than null, as long
        /// as the object came from this constructor.
        /// </summary>
        [XmlElement(ElementName = "Docket")]
        public List<Docket> Docket { get; set; } = new List<Docket>();

        /// <summary>
        /// Flattens only the scalar project fields; the Docket list is not included. Many keys,
        /// such as contentId_, project_name and folder_name, also appear in each Docket's map.
        /// Merging a project map and a docket map with Dictionary.Add would therefore throw on the
        /// duplicate key, while using the indexer would let one overwrite the other.
        /// </summary>
        public Dictionary<string, object> ToDictionary()
        {
            // Keys repeat the XmlElement names, including the capitalised Video_file_count and
            // Video_file_List, because dictionary keys are case-sensitive and must match the
            // element spelling. Several keys differ from their property names (standing_roll_man
            // holds CreateDocketUser, preparation_unit holds WeaveOrganization), so follow the
            // element name when you look for a field. A new property needs its own entry here to
            // appear in the output.
            var dict = new Dictionary<string, object>
                {
                    { "contentId_", ContentId },
            { "project_name", ProjectName },
            { "project_id", ProjectId },
            { "folder_name", FolderName },
            { "archive_type", ArchiveType },
            { "archive_type_code", ArchiveTypeCode },
            { "dataset_tree", DatasetTree },
            { "repertory_type", RepertoryType },
            { "retention_period", RetentionPeriod },
            { "security_classification", SecurityClassification },
            { "project_type", ProjectType },
            { "importuserorgcode", ImportUserOrgCode },
            { "photo_file_count", PhotoFileCount },
            { "monochrome_photo", MonochromePhotoCount },
            { "monochrome_negative", MonochromeNegativeCount },
            { "color_photo", ColorPhotoCount },
            { "color_negatives", ColorNegativeCount },
            { "reverse_film", ReverseFilmCount },
            { "Video_file_count", VideoFileCount },
            { "Video_file_List", VideoFileList },
            { "time_min", DocketDateMinutes },
            { "time_seconds", DocketDateSeconds },
            { "photo_num", PhotoNum },
            { "standing_roll_man", CreateDocketUser },
            { "technical_lead", TechnicalLead },
            { "filing_reviewer", CreateDocketAuditor },
            { "preparation_unit", WeaveOrganization },
            { "photographer", Photographer },
            { "archival_category", ArchiveCatagoryCode },
            { "archival_category_name", ArchiveCatagoryName },
            { "genus_category", ArchiveGenusCatagory },
            { "genus_category_name", ArchiveGenusCatagoryName },
            { "transfer_unit", TransferUnit },
            { "handover_person", HandoverPerson },
            { "handover_date", HandoverDate },
            { "receiving_units", ReceivingUnits },
            { "handover_unit_responsible", HandoverUnitResponsible },
            { "recipient", Recipient },
            { "receiving_unit_responsible", ReceivingUnitResponsible },
            { "audio_num", AudioNum },
            { "format_information", PhotoFormatInformation },
            { "video_format_information", VideoFormatInformation },
            { "audio_format_information", AudioFormatInformation },
            { "fileext", FileExt },
            { "duration", Duration }
    };
            // The loop walks a copied list of the pairs, so removing keys does not disturb the
            // sequence being enumerated.
            foreach (var kv in dict.ToList())
            {
                // The test compares each value's text, so the type does not matter. Example:
                // PhotoFileCount 12 stays as the boxed int 12, VideoFileCount 0 is dropped, and
                // MonochromePhotoCount "0" is also dropped even though it is a string. A value of
                // "00" or " " would be kept.
                if (string.IsNullOrEmpty(kv.Value.ToString()) || kv.Value.ToString()== "0")
                {
                    // Only the map entry is removed. The property on the Project keeps its value.
                    dict.Remove(kv.Key);
                }
            }
                // The returned map can be empty when every scalar field is empty or zero. Even
                // then, the Docket list may still hold records.
                return dict;
        }

    }
}
