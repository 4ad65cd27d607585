/*
 * Maps a delivery book to and from XML with XmlSerializer, binding each property to a snake_case
 * element name, and flattens its scalar fields into a dictionary keyed by those same names.
 * Strings start as empty and the Project list starts empty, so a new instance holds no null in
 * them, and an element missing from the XML leaves that default in place. ToDictionary drops every
 * entry whose text is empty or "0", so only filled-in fields reach the map. The nested Project
 * list is not part of that map.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace ArchiveDataCheckTool.Models
{
    [Serializable]
    [XmlRoot(ElementName = "DeliveryBook")]
    public class DeliveryBook
    {
        /// <summary>
        /// The element name keeps its trailing underscore, and ToDictionary uses the same key.
        /// </summary>
        [XmlElement(ElementName = "contentId_")]
        public string ContentId { get; set; } = "";

        [XmlElement(ElementName = "project_type")]
        public int ProjectType { get; set; }

        [XmlElement(ElementName = "dataset_tree")]
        public string DatasetTree { get; set; } = "";

        [XmlElement(ElementName = "security_classification")]
        public string SecurityClassification { get; set; } = "";

        [XmlElement(ElementName = "fonds_number")]
        public string FondsNumber { get; set; } = "";

        [XmlElement(ElementName = "importuserorgcode")]
        public string ImportUserOrgCode { get; set; } = "";

        /// <summary>
        /// Int fields stay 0 when their element is absent, and ToDictionary treats 0 as empty.
        /// </summary>
        [XmlElement(ElementName = "repertory_type")]
        public int RepertoryType { get; set; }

        [XmlElement(ElementName = "fileext")]
        public string FileExt { get; set; } = "";

        [XmlElement(ElementName = "project_name")]
        public string ProjectName { get; set; } = "";

        [XmlElement(ElementName = "title")]
        public string Title { get; set; } = "";

        [XmlElement(ElementName = "name")]
        public string Name { get; set; } = "";

        [XmlElement(ElementName = "fonds_name")]
        public string FondsName { get; set; } = "";

        [XmlElement(ElementName = "disc_num")]
        public int DiscNum { get; set; }

        [XmlElement(ElementName = "color_photo")]
        public string ColorPhoto { get; set; } = "";

        /// <summary>
        /// The property is named for photos but binds to the plain format_information element, and
        /// ToDictionary uses that key as well.
        /// </summary>
        [XmlElement(ElementName = "format_information")]
        public string PhotoFormatInformation { get; set; } = "";

        [XmlElement(ElementName = "video_format_information")]
        public string VideoFormatInformation { get; set; } = "";

        [XmlElement(ElementName = "audio_format_information")]
        public string AudioFormatInformation { get; set; } = "";

        [XmlElement(ElementName = "color_negatives")]
        public string ColorNegatives { get; set; } = "";

        [XmlElement(ElementName = "monochrome_photo")]
        public string MonochromePhoto { get; set; } = "";

        [XmlElement(ElementName = "monochrome_negative")]
        public string MonochromeNegative { get; set; } = "";

        [XmlElement(ElementName = "reverse_film")]
        public string ReverseFilm { get; set; } = "";

        [XmlElement(ElementName = "transfer_unit")]
        public string TransferUnit { get; set; } = "";

        [XmlElement(ElementName = "handover_unit_responsible")]
        public string HandoverUnitResponsible { get; set; } = "";

        [XmlElement(ElementName = "handover_person")]
        public string HandoverPerson { get; set; } = "";

        [XmlElement(ElementName = "handover_date")]
        public string HandoverDate { get; set; } = "";

        [XmlElement(ElementName = "receiving_units")]
        public string ReceivingUnits { get; set; } = "";

        [XmlElement(ElementName = "receiving_unit_responsible")]
        public string ReceivingUnitResponsible { get; set; } = "";

        [XmlElement(ElementName = "recipient")]
        public string Recipient { get; set; } = "";

        [XmlElement(ElementName = "audio_num")]
        public int AudioNum { get; set; }

        [XmlElement(ElementName = "duration")]
        public string Duration { get; set; } = "";

        [XmlElement(ElementName = "photo_num")]
        public int PhotoNum { get; set; }

        /// <summary>
        /// XmlElement on a list writes each Project as a repeated sibling element with no wrapping
        /// list element. ToDictionary leaves this list out.
        /// </summary>
        [XmlElement(ElementName = "Project")]
        public List<Project> Project { get; set; } = new List<Project>();


        /// <summary>
        /// Builds the map from the scalar properties, then removes the empty ones. For example,
        /// ProjectName "a", PhotoNum 2 and Title "" give only project_name and photo_num.
        /// </summary>
        public Dictionary<string, object> ToDictionary()
        {
            Dictionary<string, object> map = new Dictionary<string, object>
        {
            { "contentId_", this.ContentId },
            { "project_type", this.ProjectType },
            { "dataset_tree", this.DatasetTree },
            { "security_classification", this.SecurityClassification },
            { "fonds_number", this.FondsNumber },
            { "importuserorgcode", this.ImportUserOrgCode },
            { "repertory_type", this.RepertoryType },
            { "project_name", this.ProjectName },
            { "title", this.Title },
            { "name", this.Name },
            { "fonds_name", this.FondsName },
            { "disc_num", this.DiscNum },
            { "color_photo", this.ColorPhoto },
            { "color_negatives", this.ColorNegatives },
            { "monochrome_photo", this.MonochromePhoto },
            { "monochrome_negative", this.MonochromeNegative },
            { "reverse_film", this.ReverseFilm },
            { "transfer_unit", this.TransferUnit },
            { "handover_unit_responsible", this.HandoverUnitResponsible },
            { "handover_person", this.HandoverPerson },
            { "handover_date", this.HandoverDate },
            { "receiving_units", this.ReceivingUnits },
            { "receiving_unit_responsible", this.ReceivingUnitResponsible },
            { "recipient", this.Recipient },
            { "audio_num", this.AudioNum },
            { "format_information", this.PhotoFormatInformation },
            { "video_format_information", this.VideoFormatInformation },
            { "audio_format_information", this.AudioFormatInformation },
            { "fileext", this.FileExt },
            { "duration", this.Duration },
            { "photo_num", this.PhotoNum }
        };
            // Loops over a copied list of the entries, so removing from the dictionary inside the
            // loop does not disturb the enumeration.
            foreach (var keyValuePair in map.ToList())
            {
                // Both checks go through ToString, so an int 0, a string "0" and an empty string
                // are all dropped alike. A real zero count therefore never appears in the map.
                if (string.IsNullOrEmpty(keyValuePair.Value.ToString()) || keyValuePair.Value.ToString() == "0")
                {
                    map.Remove(keyValuePair.Key);
                }
            }
            // Holds at most 31 entries, one per scalar property that survived the filter.
            return map;
        }
    }
}
