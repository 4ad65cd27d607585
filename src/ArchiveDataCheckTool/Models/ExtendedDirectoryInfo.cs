/*
 * Builds an in-memory tree of a directory by recursion: each node keeps its DirectoryInfo, the
 * files directly inside it and one child node per subdirectory.
 */
using System.Collections.Generic;
using System.IO;

namespace ArchiveDataCheckTool.Models
{
    /// <summary>
    /// 扩展文件夹信息
    /// </summary>
    public class ExtendedDirectoryInfo
    {
        /// <summary>
        /// 文件夹名称
        /// </summary>
        public string? Name { get; set; }

        /// <summary>
        /// 文件夹信息
        /// </summary>
        public DirectoryInfo Directory { get; set; }

        /// <summary>
        /// 文件夹下文件集
        /// </summary>
        public List<FileInfo>? Files { get; set; }

        /// <summary>
        /// 文件夹下文件夹子集
        /// </summary>
        public List<ExtendedDirectoryInfo>? Children { get; set; }

        /// <summary>
        /// The whole subtree is read eagerly here, one constructor call per folder; a missing path
        /// throws DirectoryNotFoundException, and that escapes from any nested call too.
        /// </summary>
        public ExtendedDirectoryInfo(string path)
        {
            // 使用DirectoryInfo获取文件夹信息
            Directory = new DirectoryInfo(path);

            // Files and Children are created before the existence check, so a constructed instance
            // never has null lists.
            Files = new List<FileInfo>();
            Children = new List<ExtendedDirectoryInfo>();

            // 设置文件夹的名称
            Name = Directory.Name;

            // 检查文件夹是否存在
            if (Directory.Exists)
            {
                // 遍历文件夹下的所有文件
                Files.AddRange(Directory.GetFiles());

                // 遍历文件夹下的所有子文件夹
                foreach (var childDir in Directory.GetDirectories())
                {
                    // 递归调用自身，创建子文件夹的扩展文件夹信息
                    Children.Add(new ExtendedDirectoryInfo(childDir.FullName));
                }
            }
            else
            {
                // 文件夹不存在时抛出异常来通知调用者
                throw new DirectoryNotFoundException($"The directory '{path}' does not exist.");
            }
        }
    }
}
