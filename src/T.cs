/*
 * Static checks for registration input: whether any network is available, and regular-expression
 * tests for email, nickname and Chinese characters.
 */
using System.Net.NetworkInformation;
using System.Text.RegularExpressions;

namespace Mibelor.PC.Tool
{
    /// <summary>
    /// 工具类
    /// </summary>
    public static class T
    {
        public static bool IsNetworkAvailable()
        {
            return NetworkInterface.GetIsNetworkAvailable();
        }

        public static bool IsEmail(string str)
        {
            return Regex.IsMatch(str, @"^\w+([-+.]\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*$");
        }

        /// <summary>
        /// 昵称只能是字母(含中文)和数字
        /// </summary>
        public static bool IsNickName(string str)
        {
            // Accepts ASCII letters, digits and CJK U+4E00–U+9FA5. An underscore or a space fails,
            // and so does an empty string, because of the +.
            return Regex.IsMatch(str, @"^[a-zA-Z0-9\u4e00-\u9fa5]+$");
        }

        /// <summary>
        /// 是否含有中文
        /// </summary>
        public static bool HasChina(string str)
        {
            // A single such character anywhere in the string is enough.
            return Regex.IsMatch(str, @"[\u4e00-\u9fa5]");
        }
    }
}
