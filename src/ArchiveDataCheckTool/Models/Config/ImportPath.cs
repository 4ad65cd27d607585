/*
 * Settings pair: a file import path and a project import folder name.
 */
namespace ArchiveDataCheckTool.Models.Config
{
    public  class ImportPath
    {
        public string fileImportPath { get; set; }

        public string ProjectImportfolderName { get; set; }

    }
}
