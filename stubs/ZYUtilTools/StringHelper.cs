// Stand-in for the missing ZYUtilTools utility library: only the members that src/ calls.
using System;
using System.Security.Cryptography;
using System.Text;

namespace ZYUtilTools
{
    /// <summary>
    /// 字符串辅助方法
    /// </summary>
    public static class StringHelper
    {
        /// <summary>
        /// 文本 UTF-8 字节的 MD5，32 位十六进制字符
        /// </summary>
        public static string GetMD5String(string text)
        {
            return Convert.ToHexString(MD5.HashData(Encoding.UTF8.GetBytes(text)));
        }
    }
}
