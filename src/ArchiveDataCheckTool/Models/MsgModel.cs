/*
 * A message text keyed by a string Id and linked to a project.
 */
using ArchiveDataCheckTool.DB;

namespace ArchiveDataCheckTool.Models
{

    public class MsgModel
    {
        [PrimaryKey(AutoIncrement = false)]
        public string Id { get; set; }

        public string ProjectId { get; set; }

        public string Msg { get; set; } = "";

    }
}
