/*
 * Builds disc archive XML by hand with LINQ to XML. DiscXML holds one DiscProjectInfo and a list
 * of DiscFileInfo entries. ToXml writes a root 光盘 element containing a 项目信息 element with the
 * project fields and a 案卷级列表 element with one 案卷信息 per entry. 项目信息 must be assigned before ToXml
 * is called, because ToXml reads its fields directly.
 */
using System.Collections.Generic;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace ArchiveDataCheckTool.Models.XML
{
    // 增加光盘xml格式
    public class DiscXML
    {
        // 项目信息
        public DiscProjectInfo 项目信息 { get; set; }

        // 案卷级列表
        public List<DiscFileInfo> 案卷级列表 { get; set; } = new List<DiscFileInfo>();

        // 生成XML方法
        public XDocument ToXml()
        {
            // The root name and every child element name are fixed Chinese tags. A reader of the
            // output has to use exactly these names.
            var root = new XElement("光盘");

            // 项目信息
            var project = new XElement("项目信息",
                new XElement("项目名称", 项目信息.项目名称),
                new XElement("立档单位", 项目信息.立档单位),
                new XElement("移交单位", 项目信息.移交单位),
                new XElement("移交人", 项目信息.移交人),
                new XElement("移交单位负责人", 项目信息.移交单位负责人),
                new XElement("接收人", 项目信息.接收人),
                new XElement("接收单位负责人", 项目信息.接收单位负责人),
                new XElement("移交日期", 项目信息.移交日期),
                new XElement("接收日期", 项目信息.接收日期),
                new XElement("密级", 项目信息.密级),
                new XElement("保管期限", 项目信息.保管期限),
                new XElement("来源", 项目信息.来源),
                new XElement("光盘项目规格", 项目信息.光盘项目规格),
                new XElement("光盘载体类型", 项目信息.光盘载体类型),
                new XElement("数量", 项目信息.数量),
                new XElement("接收单位", 项目信息.接收单位),
                new XElement("附注", 项目信息.附注)
            );
            // The project block is added before the list, so 项目信息 always comes first under the
            // root.
            root.Add(project);

            // 案卷信息列表
            var files = new XElement("案卷级列表");
            // One 案卷信息 is written for each entry in list order. An empty list still produces an
            // empty 案卷级列表 element.
            foreach (var f in 案卷级列表)
            {
                // Child elements follow the DiscFileInfo property order. A null string property is
                // written as an empty element rather than left out, so every 案卷信息 has the same set
                // of children. Each entry ends with an empty 卷内目录列表 element that this method never
                // fills.
                var file = new XElement("案卷信息",
                    new XElement("案卷题名", f.案卷题名),
                    new XElement("制作单位", f.制作单位),
                    new XElement("立卷审核人", f.立卷审核人),
                    new XElement("立卷审核日期", f.立卷审核日期),
                    new XElement("文件起始时间", f.文件起始时间),
                    new XElement("密级", f.密级),
                    new XElement("光盘说明", f.光盘说明),
                    new XElement("立卷日期", f.立卷日期),
                    new XElement("制作时间", f.制作时间),
                    new XElement("整编日期", f.整编日期),
                    new XElement("整编审核日期", f.整编审核日期),
                    new XElement("立卷人", f.立卷人),
                    new XElement("光盘案卷规格", f.光盘案卷规格),
                    new XElement("文件终止时间", f.文件终止时间),
                    new XElement("保管期限", f.保管期限),
                    new XElement("光盘原载体类型", f.光盘原载体类型),
                    new XElement("在库标记", f.在库标记),
                    new XElement("制作人", f.制作人),
                    new XElement("光盘所载文件大小", f.光盘所载文件大小),
                    new XElement("技术主管", f.技术主管),
                    new XElement("整编人", f.整编人),
                    new XElement("整编审核人", f.整编审核人),
                    new XElement("光盘载体类型", f.光盘载体类型),
                    new XElement("卷内目录列表")
                );
                // Entries are added in the order they are read, so their order in the output
                // matches the list.
                files.Add(file);
            }
            // The list element is added after the project block, so it comes second under the
            // root.
            root.Add(files);
            // The document is built fresh on each call from the current property values, so
            // editing the objects afterwards does not change a document returned earlier.
            return new XDocument(root);
        }
    }

    /// <summary>
    /// Project-level values copied into 项目信息. 数量 is an int and is written as its decimal text, for
    /// example 3 becomes 3; the other fields are written as given.
    /// </summary>
    public class DiscProjectInfo
    {
        public string 项目名称 { get; set; }
        public string 立档单位 { get; set; }
        public string 移交单位 { get; set; }
        public string 移交人 { get; set; }
        public string 移交单位负责人 { get; set; }
        public string 接收人 { get; set; }
        public string 接收单位负责人 { get; set; }
        public string 移交日期 { get; set; }
        public string 接收日期 { get; set; }
        public string 密级 { get; set; }
        public string 保管期限 { get; set; }
        public string 来源 { get; set; }
        public string 光盘项目规格 { get; set; }
        public string 光盘载体类型 { get; set; }
        public int 数量 { get; set; }
        public string 接收单位 { get; set; }
        public string 附注 { get; set; }
    }

    /// <summary>
    /// One folder-level entry for 案卷级列表. Every field is a string, and dates and sizes are written
    /// unchanged without any formatting.
    /// </summary>
    public class DiscFileInfo
    {
        // 光盘级不需要对应的档号和内容
        public string 案卷题名 { get; set; }
        public string 制作单位 { get; set; }
        public string 立卷审核人 { get; set; }
        public string 立卷审核日期 { get; set; }
        public string 文件起始时间 { get; set; }
        public string 密级 { get; set; }
        public string 光盘说明 { get; set; }
        public string 立卷日期 { get; set; }
        public string 制作时间 { get; set; }
        public string 整编日期 { get; set; }
        public string 整编审核日期 { get; set; }
        public string 立卷人 { get; set; }
        public string 光盘案卷规格 { get; set; }
        public string 文件终止时间 { get; set; }
        public string 保管期限 { get; set; }
        public string 光盘原载体类型 { get; set; }
        public string 在库标记 { get; set; }
        public string 制作人 { get; set; }
        public string 光盘所载文件大小 { get; set; }
        public string 技术主管 { get; set; }
        public string 整编人 { get; set; }
        public string 整编审核人 { get; set; }
        public string 光盘载体类型 { get; set; }
    }
}
