/*
 * Shared helpers: the program directory and name, a validator for resident ID numbers, timestamped
 * log blocks appended under the 摇号日志 folder, and the longest text in each column of a DataTable.
 * The validator returns an error message, or an empty string when the number passes. The two log
 * writers share one private writer that creates the folder on demand.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;

namespace YaoHaoSysCommonV2
{
    /// <summary>
    /// 公共方法
    /// </summary>
    public static class Utils
    {
        /// <summary>
        /// 程序目录
        /// </summary>
        public static string basePath = AppDomain.CurrentDomain.BaseDirectory;

        /// <summary>
        /// 程序名称
        /// </summary>
        public static string GetAppName
        {
            get
            {
                // Falls back to the executing assembly when there is no entry assembly, as when
                // the code is loaded from unmanaged code.
                Assembly assembly = Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly();
                return assembly.GetName().Name;
            }
        }

        /// <summary>
        /// 校验身份证号（18位含校验码，或15位旧号），正确返回空字符串，否则返回原因
        /// </summary>
        public static string CheckIdCard(string cardid)
        {
            // Null, or any length other than 15 or 18, fails before any pattern check.
            if (cardid == null || (cardid.Length != 18 && cardid.Length != 15))
            {
                return "身份证号长度不正确";
            }
            string birth;
            if (cardid.Length == 18)
            {
                if (!Regex.IsMatch(cardid, "^[0-9]{17}[0-9Xx]$"))
                {
                    return "身份证号格式不正确";
                }
                // Characters 7 to 14 of an 18-character number hold the birth date as yyyyMMdd.
                birth = cardid.Substring(6, 8);
            }
            else
            {
                if (!Regex.IsMatch(cardid, "^[0-9]{15}$"))
                {
                    return "身份证号格式不正确";
                }
                // A 15-digit number has a six-digit date with no century, so "19" is put in front;
                // for example, digits "850315" become "19850315".
                birth = "19" + cardid.Substring(6, 6);
            }
            DateTime date;
            // TryParseExact rejects impossible dates such as 30 February, and a birth date later
            // than today is rejected as well.
            if (!DateTime.TryParseExact(birth, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out date) || date > DateTime.Today)
            {
                return "出生日期不正确";
            }
            if (cardid.Length == 18)
            {
                //GB 11643 校验码
                int[] weights = { 7, 9, 10, 5, 8, 4, 2, 1, 6, 3, 7, 9, 10, 5, 8, 4, 2 };
                int sum = 0;
                for (int i = 0; i < 17; i++)
                {
                    // Each of the first 17 characters is already known to be a digit, so
                    // subtracting '0' gives its value before it is multiplied by its weight.
                    sum += (cardid[i] - '0') * weights[i];
                }
                // The remainder, 0 to 10, indexes the check-character string; for example, a
                // remainder of 2 expects 'X'. The last character is upper-cased, so 'x' is
                // accepted too.
                if ("10X98765432"[sum % 11] != char.ToUpper(cardid[17]))
                {
                    return "校验码不正确";
                }
            }
            // An empty string means success, and callers test for it with IsNullOrWhiteSpace.
            return "";
        }

        /// <summary>
        /// 写入摇号日志（摇号日志\Log.txt）
        /// </summary>
        public static void WriteYaohaoLog(string title, List<string> lines)
        {
            WriteLog(basePath + "\\摇号日志\\Log.txt", title, lines);
        }

        /// <summary>
        /// 写入本轮的摇号日志（摇号日志\轮次.txt）
        /// </summary>
        public static void WriteYaohaoLogLunci(string title, List<string> lines)
        {
            // The title doubles as the file name, so each distinct round title appends to its own
            // file.
            WriteLog(basePath + "\\摇号日志\\" + title + ".txt", title, lines);
        }

        private static void WriteLog(string path, string title, List<string> lines)
        {
            string dir = basePath + "\\摇号日志";
            if (!Directory.Exists(dir))
            {
                Directory.CreateDirectory(dir);
            }
            List<string> text = new List<string>();
            // Each block is a header line with the title and the local time, then the given lines,
            // then an empty separator line.
            text.Add(title + "  " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            text.AddRange(lines);
            text.Add("");
            // AppendAllLines creates the file if it is missing and otherwise appends to it.
            File.AppendAllLines(path, text, Encoding.UTF8);
        }

        /// <summary>
        /// 每列内容的最大长度（按列名）
        /// </summary>
        public static Dictionary<string, int> GetColumnMaxLength(DataTable dt)
        {
            Dictionary<string, int> dic = new Dictionary<string, int>();
            foreach (DataColumn col in dt.Columns)
            {
                int max = 0;
                foreach (DataRow row in dt.Rows)
                {
                    // Length is measured on ToString in characters, so DBNull counts as 0, and a
                    // table with no rows gives 0 for every column.
                    max = Math.Max(max, row[col].ToString().Length);
                }
                dic[col.ColumnName] = max;
            }
            return dic;
        }
    }
}
