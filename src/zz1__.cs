/*
 * Tests text against a regular expression, building RegexOptions from two flags. Null text returns
 * false before Regex is reached.
 */
using System.Text.RegularExpressions;
namespace mokuai_out
{
    public static class zz1正则
    {
        /// <summary>
        /// 文本中是否找到正则；null 文本不匹配
        /// </summary>
        public static bool sfpp1是否匹配_正则(string 文本, string 正则, bool 忽略大小写, bool 多行)
        {
            if (文本 == null)
            {
                return false;
            }
            RegexOptions 选项 = RegexOptions.None;
            if (忽略大小写)
            {
                选项 |= RegexOptions.IgnoreCase;
            }
            if (多行)
            {
                // With Multiline, ^ and $ match at each line break, not only at the start and end
                // of the text.
                选项 |= RegexOptions.Multiline;
            }
            return Regex.IsMatch(文本, 正则, 选项);
        }
    }
}
