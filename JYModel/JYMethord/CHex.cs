/*
 * Converts configuration-block fields between raw bytes and the strings and numbers the editors
 * use. Text is either plain ASCII or spaced hex such as "31 32 AB", chosen by ishex, and both
 * write paths parse it through GetBytes. StringtoHex writes a fixed-width field, StringtoLenByte a
 * field led by its own length byte, and the u16 pair handles two-byte numbers high byte first.
 */
using System;
using System.Text;

namespace JYMethord
{
    /// <summary>
    /// 配置块字段与文本、数值之间的转换
    /// </summary>
    public static class CHex
    {
        /// <summary>
        /// 定长文本字段：ASCII，读到第一个零字节为止
        /// </summary>
        public static string HextoString(byte[] info, int index, int len)
        {
            return HextoString(info, index, len, false);
        }

        /// <summary>
        /// ishex 为 true 时按十六进制显示，如 "31 32 AB"
        /// </summary>
        public static string HextoString(byte[] info, int index, int len, bool ishex)
        {
            if (ishex)
            {
                return BitConverter.ToString(info, index, len).Replace('-', ' ');
            }
            // The search covers only the field's len bytes; if no zero byte is found the whole
            // field is returned, so a full field needs no terminator.
            int end = Array.IndexOf(info, (byte)0, index, len);
            return Encoding.ASCII.GetString(info, index, (end < 0 ? index + len : end) - index);
        }

        public static byte[] StringtoHex(string str, int len)
        {
            return StringtoHex(str, len, false);
        }

        /// <summary>
        /// 总是 len 个字节：不足补零，超出截断
        /// </summary>
        public static byte[] StringtoHex(string str, int len, bool ishex)
        {
            byte[] ret = new byte[len];
            byte[] data = GetBytes(str, ishex);
            Array.Copy(data, ret, Math.Min(data.Length, len));
            return ret;
        }

        /// <summary>
        /// 长度字节（低五位为数据长度，十六进制时置 0x80）加数据，共 len 个字节
        /// </summary>
        public static byte[] StringtoLenByte(string str, int len, bool ishex)
        {
            byte[] ret = new byte[len];
            byte[] data = GetBytes(str, ishex);
            // Data gets at most len - 1 bytes and never more than 31, which is all the low five
            // bits can hold. For example, 40 plain characters keep 31 bytes and the length byte is
            // 0x1F, while 4 hex bytes give 0x80 | 4 = 0x84.
            int n = Math.Min(data.Length, Math.Min(len - 1, 0x1f));
            ret[0] = (byte)((ishex ? 0x80 : 0) | n);
            Array.Copy(data, 0, ret, 1, n);
            return ret;
        }

        /// <summary>
        /// 高字节在前
        /// </summary>
        public static UInt16 bytetou16(byte[] info, int index)
        {
            // Example: the bytes 0x1F, 0x90 give 0x1F90, which is 8080.
            return (UInt16)((info[index] << 8) | info[index + 1]);
        }

        public static byte[] u16tobyte(UInt16 v)
        {
            return new byte[] { (byte)(v >> 8), (byte)v };
        }

        private static byte[] GetBytes(string str, bool ishex)
        {
            if (!ishex)
            {
                return Encoding.ASCII.GetBytes(str);
            }
            // Spaces are removed first. An odd trailing digit is dropped by the integer division,
            // and a non-hex pair makes Convert.ToByte throw.
            string hex = str.Replace(" ", "");
            byte[] data = new byte[hex.Length / 2];
            for (int i = 0; i < data.Length; i++)
            {
                data[i] = Convert.ToByte(hex.Substring(i * 2, 2), 16);
            }
            return data;
        }
    }
}
