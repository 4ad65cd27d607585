/*
 * Carries the outcome of a tamper check: a validity flag that starts true, plus lists of modified,
 * added and deleted file entries.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace ArchiveDataCheckTool.Models
{
    //验证结果类
    public class TamperValidationResult
    {
        public bool IsValid { get; set; } = true;
        public List<string> ModifiedFiles { get; set; } = new List<string>();
        public List<string> AddedFiles { get; set; } = new List<string>();
        public List<string> DeletedFiles { get; set; } = new List<string>();
    }

   

}
