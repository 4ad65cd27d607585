/*
 * Loads JSON configuration files from the Config folder under the application base directory with
 * Newtonsoft.Json. Each call opens and reads its file again, with no caching. Most loaders take a
 * file name with a default and return whatever deserialization yields, so an empty file can give
 * null. GetFileType and GetDataRules pick a single section out of a larger document. GetListJson
 * instead takes any path and creates the directory and a file holding an empty JSON array when
 * they are missing, then reads that file.
 */
using ArchiveDataCheckTool.Models;
using ArchiveDataCheckTool.Models.Config;
using Newtonsoft.Json;
using NLog;
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.IO;
using System.Text;

namespace ArchiveDataCheckTool.Common
{
    public static class ConfigHelper
    {
        private static readonly Logger Logger = LogManager.GetCurrentClassLogger();
        public static Dictionary<string, string> GetAppConfig()
        {
            // The file must be a flat JSON object of string values; CommonFun.CleanFolderName
            // reads its SpecialCharacter key from this result.
            using (StreamReader streamReader = new StreamReader(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config", "appconfig.json"), Encoding.UTF8))
            {
                string configStr = streamReader.ReadToEnd();

                var config = JsonConvert.DeserializeObject<Dictionary<string, string>>(configStr);
                return config;
            }
        }
        /// <summary>
        /// 获取文件夹命名方式
        /// </summary>
        public static Dictionary<string, string> GetNameList()
        {

            // Has the same flat string-to-string shape as appconfig.json, read from
            // NameConfig.json.
            using (StreamReader streamReader = new StreamReader(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config", "NameConfig.json"), Encoding.UTF8))
            {
                string configStr = streamReader.ReadToEnd();

                var config = JsonConvert.DeserializeObject<Dictionary<string, string>>(configStr);
                return config;
            }
        }

        /// <summary>
        /// 项目类型配置表
        /// </summary>
        public static List<DataRules> GetProjectType(string name = "ProjectType.json")
        {
            // name is combined under the Config folder, so a caller can load another rules file
            // that has the same list shape.
            using (StreamReader streamReader = new StreamReader(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config", name), Encoding.UTF8))
            {
                string configStr = streamReader.ReadToEnd();

                var config = JsonConvert.DeserializeObject<List<DataRules>>(configStr);
                return config;
            }
        }

        /// <summary>
        /// 文件类型配置表
        /// </summary>
        public static FileInfoModel GetFileType(FileTypeEnum fileTypeEnum, string name = "FileType.json")
        {
            using (StreamReader streamReader = new StreamReader(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config", name), Encoding.UTF8))
            {
                string configStr = streamReader.ReadToEnd();

                // A null deserialization result is replaced by an empty model so the section
                // lookup below does not dereference null, but the chosen section can still be null
                // when the JSON lacks it.
                var config = JsonConvert.DeserializeObject<FileTypeModel>(configStr)??new FileTypeModel();
                if (fileTypeEnum == FileTypeEnum.Picture)
                    return config.Picture;
                else if (fileTypeEnum == FileTypeEnum.Video)
                    return config.Video;
                else
                {
                    // Any enum value other than Picture and Video gets an empty model rather than
                    // an error.
                    return new FileInfoModel();
                }
            }
        }
        /// <summary>
        /// 获取采集数据的验证规则
        /// </summary>
        public static List<DataRules> GetDataRules(string name = "DataRules.json", string type = "HandOverBook")
        {
            // A blank type returns before any file access, so in that case the file need not
            // exist.
            if (string.IsNullOrWhiteSpace(type))
                return new List<DataRules>();
            using (StreamReader streamReader = new StreamReader(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config", name), Encoding.UTF8))
            {
                string configStr = streamReader.ReadToEnd();
                // The file is an object keyed by type name, for example {"HandOverBook": [ ... ]};
                // GetValueOrDefault yields null for an unknown key, and the next line turns that
                // into an empty list.
                var config = JsonConvert.DeserializeObject<Dictionary<string, List<DataRules>>>(configStr)?.GetValueOrDefault(type);
                return config ?? new List<DataRules>();
            }
        }

        /// <summary>
        /// 导入路径配置表
        /// </summary>
        public static ImportPath GetImportPath(string name = "ImportPath.json")
        {
            using (StreamReader streamReader = new StreamReader(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config", name), Encoding.UTF8))
            {
                string configStr = streamReader.ReadToEnd();

                // Properties missing from the JSON keep the defaults of ImportPath.
                var config = JsonConvert.DeserializeObject<ImportPath>(configStr);
                return config;
            }
        }
        /// <summary>
        /// 枚举转换配置表
        /// </summary>
        public static List<EnumerationConversion> GetEnumerationConversion(string name = "EnumerationConversion.json")
        {
            using (StreamReader streamReader = new StreamReader(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config", name), Encoding.UTF8))
            {
                string configStr = streamReader.ReadToEnd();

                // Returns null when the file is empty.
                var config = JsonConvert.DeserializeObject<List<EnumerationConversion>>(configStr);
                return config;
            }
        }
        /// <summary>
        /// 文件列表 
        /// </summary>
        public static List<Dictionary<string, object>> GetListJson(string configpath,string name = "files.json")
        {
            if (string.IsNullOrEmpty(configpath))
            {
                // An empty configpath falls back to Config/name under the application base
                // directory.
                configpath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config", name);
            }

            string directoryPath = Path.GetDirectoryName(configpath);
            if (!Directory.Exists(directoryPath))
            {
                // Creates any missing folders in the path, so a caller can point at a folder that
                // does not exist yet.
                Directory.CreateDirectory(directoryPath);
            }
            if (!File.Exists(configpath))
            {
                // The FileStream from File.Create is disposed at once, which releases the handle
                // before the StreamWriter opens the file again.
                using (File.Create(configpath))
                {
                }

                try
                {
                    // Append mode on the new empty file writes "[]" and a newline, which
                    // deserializes to an empty list.
                    using (StreamWriter writer = new StreamWriter(configpath, true))
                    {
                        writer.WriteLine("[]");
                    }

                }
                catch (Exception ex)
                {
                    // Write failures are only logged, and the read below then sees an empty file
                    // and can return null.
                    Console.WriteLine("An error occurred while writing to the log file: " + ex.Message);
                    Logger.Error(ex, ex.Message);
                }
            }
            //如果有该文件就读 如果没有就创建（防止文件一直没有管理员无法创建） 
            using (StreamReader streamReader = new StreamReader(configpath, Encoding.UTF8))
            {
                string configStr = streamReader.ReadToEnd();

                // Each element is an untyped dictionary, so nested JSON objects and arrays arrive
                // as Newtonsoft JToken values rather than CLR collections.
                var config = JsonConvert.DeserializeObject<List<Dictionary<string, object>>>(configStr);
                return config;
            }
        }


    }
}
