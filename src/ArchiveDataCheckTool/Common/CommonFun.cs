/*
 * Provides static helpers that read and write an object's public properties by name through
 * reflection, fill empty properties from a rule's default value, strip configured and invalid
 * characters from folder names, and check date strings. SetDefaultValueIfEmpty chains
 * GetPropertyValue and SetPropertyValue. CleanFolderName reads its extra character list from the
 * app config again on every call.
 */
using ArchiveDataCheckTool.Models;
using NLog;
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;

namespace ArchiveDataCheckTool.Common
{
    public static class CommonFun
    {
        private static readonly Logger Logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// 设置默认值
        /// </summary>
        /// <param name="dataRules">配置项</param>
        public static void SetDefaultValueIfEmpty<T>(this T entity, DataRules dataRules)
        {
            // Nothing happens when dataRules.Code names no property on the entity.
            if (GetPropertyValue(entity, dataRules.Code, out object data))
            {
                // Only null or an empty ToString counts as empty, so an int 0 or a bool false is
                // kept.
                if (string.IsNullOrEmpty(data?.ToString()))
                {
                    // DefaultValue goes through Convert.ChangeType in SetPropertyValue, so a
                    // default that cannot convert to the property's type throws here.
                    SetPropertyValue(entity, dataRules.Code, dataRules.DefaultValue);
                }
            }
        }


        /// <summary>
        /// 反射获取属性值
        /// </summary>
        /// <param name="obj">实体类</param>
        /// <param name="propertyName">属性名称</param>
        public static bool GetPropertyValue(object obj, string propertyName,out object data)
        {
            // A true result can still carry a null value, while false means no public property of
            // that name exists.
            PropertyInfo propertyInfo = obj.GetType().GetProperty(propertyName);
            data = propertyInfo?.GetValue(obj);
            return propertyInfo != null;
        }

        /// <summary>
        /// 反射设置属性值
        /// </summary>
        /// <param name="obj">实体类</param>
        /// <param name="propertyName">属性名称</param>
        /// <param name="value">属性值</param>
        public static void SetPropertyValue(object obj, string propertyName, string value)
        {
            PropertyInfo propertyInfo = obj.GetType().GetProperty(propertyName);
            // A missing or read-only property is skipped without any error.
            if (propertyInfo != null && propertyInfo.CanWrite)
            {
                // 转换属性值的类型以匹配属性类型
                Type propertyType = propertyInfo.PropertyType;
                // Example: the value "5" set on an int property is converted to the int 5 before
                // SetValue.
                object convertedValue = Convert.ChangeType(value, propertyType);

                // 设置属性的值
                propertyInfo.SetValue(obj, convertedValue);
            }
        }

        /// <summary>
        /// 从配置文件中拿去需要清除的字符
        /// 添加后续需要替换其他字符的可能性
        /// </summary>
        public static string CleanFolderName(this string folderName)
        {
            var folderSource = folderName;
            if (string.IsNullOrEmpty(folderName))
            {
                // Null or empty input comes back unchanged.
                return folderSource;
            }

            var invalidChars = Path.GetInvalidFileNameChars().ToList();
            try
            {
                // SpecialCharacter is a comma-separated entry in appconfig.json, and each entry is
                // removed as a whole substring rather than as a single character.
                var specialCharacter = DictionaryHelper.GetDicStringValue(ConfigHelper.GetAppConfig(), "SpecialCharacter").Split(",").ToList();
                foreach (var charItem in specialCharacter)
                {
                    folderName = folderName.Replace(charItem, "");
                }
            }
            catch (Exception ex)
            {
                // Any failure while reading the config undoes the removals done so far, so only
                // the invalid-filename pass below takes effect.
                folderName = folderSource;
                Logger.Error(ex, ex.Message);
            }
            // Path.GetInvalidFileNameChars depends on the operating system, so the same name can
            // be cleaned differently on Windows and Linux.
            foreach (var c in invalidChars)
            {
                folderName = folderName.Replace(c.ToString(), "");
            }

            // 去掉首尾空格
            folderName = folderName.Trim();

            return folderName;
        }


        /// <summary>
        /// 判断日期时间是否精确
        /// </summary>
        /// <param name="input">输入</param>
        /// <param name="format">格式</param> 
        public static bool IsDateExact(string input, string format)
        {
            // A null provider means the current culture is used, and the input must match format
            // exactly, so a single-digit month fails against "MM".
            return DateTime.TryParseExact(input, format, null, DateTimeStyles.None, out _);
        }

        /// <summary>
        /// 判断日期时间是否
        /// </summary>
        /// <param name="input">输入</param>
        /// <param name="format">格式，例：开启年月日时分秒检查传入"yyyy-MM-dd HH:mm:ss"</param> 
        public static bool IsDate(string input,out string dateStr, string format = "yyyy-MM-dd")
        {
             // Parsing here is loose and depends on the culture; the parsed value is then
             // formatted again, so with the default format any time part is dropped.
             bool flag = DateTime.TryParse(input, out DateTime dateResult);
            // dateStr is empty when parsing fails.
            dateStr =  flag? dateResult.ToString(format) : "";
            return flag;
        }
    }
}
