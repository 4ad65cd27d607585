/*
 * Plain settings record: an alias, a field name and a keyed control-data dictionary.
 */
namespace ArchiveDataCheckTool.Models.Config
{
    public class EnumerationConversion
    {
        public string alias { get; set; }

        public string fieldName { get; set; }

        public Dictionary<string, object> controlData { get; set; }
    }
}
