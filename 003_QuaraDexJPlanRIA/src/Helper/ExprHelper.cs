/*
 * BuildInitExpr and BuildFormArguments are inverses. Because each key and value is escaped, pairs
 * round-trip: {a: "x&y"} becomes "a=x%26y" and parses back to the same pair.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace QuaraDex.JPlan.RIA.Helper
{
    /// <summary>
    /// 窗体初始化表达式与参数字典的互相转换。表达式形如 "key1=value1&amp;key2=value2"，键和值都经过
    /// URI 转义，所以值里可以有 ","、"^"、"=" 和 "&amp;"。
    /// </summary>
    public static class ExprHelper
    {
        public static Dictionary<string, string> BuildFormArguments(string initExpr)
        {
            Dictionary<string, string> arguments = new Dictionary<string, string>();
            if (string.IsNullOrEmpty(initExpr)) return arguments;
            foreach (string pair in initExpr.Split('&'))
            {
                if (pair == "") continue;
                // Splits at the first '=' only. A pair without one maps its key to an empty value,
                // so "k" gives k = "". A repeated key keeps its last value.
                int index = pair.IndexOf('=');
                string key = index < 0 ? pair : pair.Substring(0, index);
                string value = index < 0 ? "" : pair.Substring(index + 1);
                arguments[Uri.UnescapeDataString(key)] = Uri.UnescapeDataString(value);
            }
            return arguments;
        }

        public static string BuildInitExpr(Dictionary<string, string> initArguments)
        {
            if (initArguments == null) return "";
            return string.Join("&", initArguments.Select(a => Uri.EscapeDataString(a.Key) + "=" + Uri.EscapeDataString(a.Value ?? "")).ToArray());
        }
    }
}
