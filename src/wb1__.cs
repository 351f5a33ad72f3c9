/*
 * Checks whether a string counts as empty, with a flag that decides whether whitespace-only text
 * counts too.
 */
namespace mokuai_out
{
    public static class wb1文本
    {
        /// <summary>
        /// 文本是否为空：null 与 "" 为空；空白也算空时，只有空白的文本也为空
        /// </summary>
        public static bool sfwk1为空_是否(string 文本, bool 空白也算空)
        {
            if (空白也算空)
            {
                // For example, "  " gives true here but false on the next path.
                return string.IsNullOrWhiteSpace(文本);
            }
            return string.IsNullOrEmpty(文本);
        }
    }
}
