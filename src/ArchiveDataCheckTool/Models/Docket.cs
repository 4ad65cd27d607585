/*
 * Holds one folder-level record read from XML: each public property is bound to a snake_case
 * element through XmlElement, every string property starts as an empty string and the int
 * properties start at 0. ToDictionary flattens the same fields back into a map keyed by those
 * element names, leaving out any field whose text is empty or "0". A record is filled first, by
 * deserialization or by setting properties, and flattened afterwards. Project keeps a list of
 * these records in its Docket property.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace ArchiveDataCheckTool.Models
{
    /// <summary>
    /// 描述类，用于将XML文件中的“案卷参数”映射到Docket实体
    /// </summary>
    [Serializable]
    public class Docket
    {
        /// <summary>
        /// 1	档号
        /// </summary>
        [XmlElement(ElementName = "contentId_")]
        public string ContentId { get; set; } = "";

        /// <summary>
        /// 2	项目名称
        /// </summary>
        [XmlElement(ElementName = "project_name")]
        public string ProjectName { get; set; } = "";

        /// <summary>
        /// 3	件号
        /// </summary>

        [XmlElement(ElementName = "folder_name")]
        public string FolderName { get; set; } = "";

        /// <summary>
        /// 4	馆藏类型
        /// </summary>

        [XmlElement(ElementName = "archive_type")]
        public string ArchiveType { get; set; } = "";

        /// <summary>
        /// 5	全宗类型代码
        /// </summary>

        [XmlElement(ElementName = "archive_type_code")]
        public string ArchiveTypeCode { get; set; } = "";

        /// <summary>
        /// Read from the subject_category element; left at an empty string when the element is
        /// absent, and then dropped by ToDictionary.
        /// </summary>
        [XmlElement(ElementName = "subject_category")]
        public string SubjectCategory { get; set; } = "";

        /// <summary>
        /// Read from the subject_category_name element; like the other text fields it is dropped
        /// from ToDictionary output when empty or "0".
        /// </summary>
        [XmlElement(ElementName = "subject_category_name")]
        public string SubjectCategoryName { get; set; } = "";

        /// <summary>
        /// 8	数据集
        /// </summary>

        [XmlElement(ElementName = "dataset_tree")]
        public string DatasetTree { get; set; } = "";

        /// <summary>
        /// 9	成套性分类
        /// </summary>
        [XmlElement(ElementName = "repertory_type")]
        public int RepertoryType { get; set; }
        /// <summary>
        /// 10	保管期限
        /// </summary>

        [XmlElement(ElementName = "retention_period")]
        public string RetentionPeriod { get; set; } = "";

        /// <summary>
        /// 	11	密级
        /// </summary>

        [XmlElement(ElementName = "security_classification")]
        public string SecurityClassification { get; set; } = "";
        /// <summary>
        /// 12 项目类型
        /// </summary>
        [XmlElement(ElementName = "project_type")]
        public int ProjectType { get; set; }

        /// <summary>
        /// 13	所属机构代码
        /// </summary>
        [XmlElement(ElementName = "importuserorgcode")]
        public string ImportUserOrgCode { get; set; } = "";

        /// <summary>
        /// 14	档案门类
        /// </summary>
        [XmlElement(ElementName = "archival_category")]
        public string ArchivalCategory { get; set; } = "";

        /// <summary>
        /// 15,类目
        /// </summary>
        [XmlElement(ElementName = "archival_category_name")]
        public string ArchivalCategoryName { get; set; } = "";

        /// <summary>
        /// 16,档案属类
        /// </summary>
        [XmlElement(ElementName = "genus_category")]
        public string GenusCategory { get; set; } = "";

        /// <summary>
        /// 17,属类名称
        /// </summary>
        [XmlElement(ElementName = "genus_category_name")]
        public string GenusCategoryName { get; set; } = "";

        /// <summary>
        /// 18	题名
        /// </summary>
        [XmlElement(ElementName = "title")]
        public string Title { get; set; } = "";

        /// <summary>
        /// 19	题名
        /// </summary>
        [XmlElement(ElementName = "name")]
        public string Name { get; set; } = "";

        /// <summary>
        /// 20	起始页号
        /// </summary>
        [XmlElement(ElementName = "start_page_number")]
        public string StartPageNumber { get; set; } = "";
        /// <summary>
        /// 21	终止页号
        /// </summary>
        [XmlElement(ElementName = "end_page_number")]
        public string EndPageNumber { get; set; } = "";
        /// <summary>
        /// 22	黑白单面照片
        /// </summary>
        [XmlElement(ElementName = "monochrome_photo")]
        public string MonochromePhoto { get; set; } = "";

        /// <summary>
        ///	23	彩色单面照片
        /// </summary>
        [XmlElement(ElementName = "color_photo")]
        public string ColorPhoto { get; set; } = "";

        /// <summary>
        /// 24	黑白负片
        /// </summary>
        [XmlElement(ElementName = "monochrome_negative")]
        public string MonochromeNegative { get; set; } = "";

        /// <summary>
        /// 	25 彩色负片
        /// </summary>
        [XmlElement(ElementName = "color_negatives")]
        public string ColorNegatives { get; set; } = "";

        /// <summary>
        /// 26	摄影者
        /// </summary>
        [XmlElement(ElementName = "photographer")]
        public string Photographer { get; set; } = "";

        /// <summary>
        /// 27	立卷人
        /// </summary>
        [XmlElement(ElementName = "standing_roll_man")]
        public string StandingRollMan { get; set; } = "";

        /// <summary>
        ///	28	技术主管
        /// </summary>
        [XmlElement(ElementName = "technical_lead")]
        public string TechnicalLead { get; set; } = "";

        /// <summary>
        /// 	29	反转片
        /// </summary>
        [XmlElement(ElementName = "reverse_film")]
        public string ReverseFilm { get; set; } = "";

        /// <summary>
        /// 	30	立卷审核人
        /// </summary>
        [XmlElement(ElementName = "filing_reviewer")]
        public string FilingReviewer { get; set; } = "";

        /// <summary>
        /// 31制作单位
        /// </summary>
        [XmlElement(ElementName = "preparation_unit")]
        public string PreparationUnit { get; set; } = "";

        /// <summary>
        /// 	32起始日期
        /// </summary>
        [XmlElement(ElementName = "beginning_date")]
        public string BeginningDate { get; set; } = "";

        /// <summary>
        /// 	33终止日期
        /// </summary>
        [XmlElement(ElementName = "end_date")]
        public string EndDate { get; set; } = "";

        /// <summary>
        /// 34照片描述
        /// </summary>
        [XmlElement(ElementName = "photo_description")]
        public string PhotoDescription { get; set; } = "";

        /// <summary>
        /// 35照片人员数量
        /// </summary>
        [XmlElement(ElementName = "audio_num")]
        public int AudioNum { get; set; }

        /// <summary>
        /// 36文件扩展名
        /// </summary>
        [XmlElement(ElementName = "fileext")]
        public string FileExt { get; set; } = "";

        /// <summary>
        /// 37照片格式
        /// </summary>
        [XmlElement(ElementName = "format_information")]
        public string PhotoFormatInformation { get; set; } = "";

        /// <summary>
        /// 38视频格式
        /// </summary>
        [XmlElement(ElementName = "video_format_information")]
        public string VideoFormatInformation { get; set; } = "";


        /// <summary>
        /// 39音频格式
        /// </summary>
        [XmlElement(ElementName = "audio_format_information")]
        public string AudioFormatInformation { get; set; } = "";

        /// <summary>
        /// 40视频时长
        /// </summary>
        [XmlElement(ElementName = "duration")]
        public string Duration { get; set; } = "";

        /// <summary>
        /// Returns only the fields that carry a value, keyed by their XML element names, so a
        /// caller can see which elements a record fills in. The map is rebuilt on every call and is
        /// not linked to the properties, so later changes to the record do not reach a map returned
        /// earlier.
        /// </summary>
        public Dictionary<string, object> ToDictionary()
        {
            // Every key repeats the XmlElement name of its property exactly, including the
            // trailing underscore in contentId_, so the key points back to the element the value
            // came from. The int fields go in boxed, so values keep their own type. A newly added
            // property needs its own entry here, or it never appears in the result.
            var dict = new Dictionary<string, object>
            {
                    { "contentId_", ContentId },
            { "project_name", ProjectName },
            { "folder_name", FolderName },
            { "archive_type", ArchiveType },
            { "archive_type_code", ArchiveTypeCode },
            { "subject_category", SubjectCategory },
            { "subject_category_name", SubjectCategoryName },
            { "dataset_tree", DatasetTree },
            { "repertory_type", RepertoryType },
            { "retention_period", RetentionPeriod },
            { "security_classification", SecurityClassification },
            { "project_type", ProjectType },
            { "importuserorgcode", ImportUserOrgCode },
            { "archival_category", ArchivalCategory },
            { "archival_category_name", ArchivalCategoryName },
            { "genus_category", GenusCategory },
            { "genus_category_name", GenusCategoryName },
            { "title", Title },
            { "name", Name },
            { "start_page_number", StartPageNumber },
            { "end_page_number", EndPageNumber },
            { "monochrome_photo", MonochromePhoto },
            { "color_photo", ColorPhoto },
            { "monochrome_negative", MonochromeNegative },
            { "color_negatives", ColorNegatives },
            { "photographer", Photographer },
            { "standing_roll_man", StandingRollMan },
            { "technical_lead", TechnicalLead },
            { "reverse_film", ReverseFilm },
            { "filing_reviewer", FilingReviewer },
            { "preparation_unit", PreparationUnit },
            { "beginning_date", BeginningDate },
            { "end_date", EndDate },
            { "photo_description", PhotoDescription },
            { "audio_num", AudioNum },
            { "format_information", PhotoFormatInformation },
            { "video_format_information", VideoFormatInformation },
            { "audio_format_information", AudioFormatInformation },
            { "fileext", FileExt },
            { "duration", Duration }
             };
            // The loop walks a copied list of the pairs, so removing keys from the dictionary does
            // not disturb the sequence being enumerated.
            foreach (var kv in dict.ToList())
            {
                // A field is dropped when its text form is empty or exactly "0". Because the test
                // compares text, an int left at 0 and a string holding "0" are both removed, while
                // "00" or a single space stay. Example: with RepertoryType 0, Title "Survey" and
                // Name "", the result keeps title and drops repertory_type and name.
                if (string.IsNullOrEmpty(kv.Value.ToString()) || kv.Value.ToString() == "0")
                {
                    // Only the key is removed. The property on the record keeps its value.
                    dict.Remove(kv.Key);
                }
            }
            // The returned map can be empty when no field holds a value, for example on a newly
            // constructed Docket whose strings are all "" and whose ints are all 0.
            return dict;
        }
    }
}
