/*
 * Reads a string value from a string dictionary by key, giving an empty string instead of throwing
 * when the key is absent.
 */
using System.Collections.Generic;

namespace ArchiveDataCheckTool.Common
{
    public static class DictionaryHelper
    {
        /// <summary>
        /// 获取字典中键对应的值，键不存在时返回空字符串
        /// </summary>
        /// <param name="dic">字典</param>
        /// <param name="key">键</param>
        public static string GetDicStringValue(Dictionary<string, string> dic, string key)
        {
            return dic.TryGetValue(key, out string value) ? value : "";
        }
    }
}
