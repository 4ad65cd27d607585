/*
 * Opens the local store through Repository2 and prints each acquisition project as one
 * tab-separated line: order index, name, state and creation time.
 */
using ArchiveDataCheckTool.DB;
using ArchiveDataCheckTool.Models;

namespace ArchiveDataCheckTool
{
    internal class Program
    {
        /// <summary>
        /// 程序入口：打开本地数据库，逐行列出采集项目
        /// </summary>
        private static void Main()
        {
            var repository = new Repository2();
            foreach (var project in repository.QueryAll<AcquisitionProject>())
            {
                Console.WriteLine($"{project.OrderIndex}\t{project.ProjectName}\t{project.ProjectState}\t{project.CreateTime}");
            }
        }
    }
}
