/*
 * Converts the network settings to and from a 150-byte block. The block holds two 4-byte DNS
 * entries, two 16-bit timers, and register and heartbeat strings that each start with a
 * flag/length byte. It also holds an APN mode word and a 46-byte APN string. ToByte inserts zero
 * padding so that its output lines up with the offsets Update reads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JYMethord;

namespace JYModel
{
    /// <summary>
    /// 基础网络配置模型
    /// </summary>
    public class CBasicNetConfigModel
    {
        /// <summary>
        /// DNS1
        /// </summary>
        public byte[] dns1 = { 0xc0, 0xA8, 0x01, 0xFd };
        /// <summary>
        /// DNS2
        /// </summary>
        public byte[] dns2 = { 0xff, 0xff, 0xff, 0x00 };
        /// <summary>
        /// Ether receive timeout
        /// </summary>
        public UInt16 ethrcvtimeout = 600;
        /// <summary>
        /// Heart time
        /// </summary>
        public UInt16 hearttime = 60;
        /// <summary>
        /// 注册包信息
        /// </summary>
        public string registerinfo = "";
        /// <summary>
        /// 注册包类型
        /// </summary>
        public bool registerinfotype;
        /// <summary>
        /// Used To Hearting
        /// </summary>
        public bool heartinfotype = true;
        /// <summary>
        /// Heartting Info
        /// </summary>
        public string heartinfo = "";
        public UInt16 apnmode = 0;
        public  String apn = "\"CMNET\",\"\",\"\"";
        /// <summary>
        /// Layout: dns1 0, dns2 4, ethrcvtimeout 8, hearttime 10, register header 20, heartbeat
        /// header 60, apnmode 100, apn 102–147. Returns 150, or 0 when the buffer is too short.
        /// </summary>
        public  int Update(byte[] info,int index)
        {
            if (info == null) return 0;
            if (info.Length < index + 150) return 0;
            // Copies into the existing 4-byte arrays rather than replacing them, so references
            // held elsewhere see the new addresses.
            Array.Copy(info, index, dns1, 0, 4);
            Array.Copy(info, index + 4, dns2, 0, 4);
            ethrcvtimeout = CHex.bytetou16(info, index + 8);
            hearttime = CHex.bytetou16(info, index + 10);
            // The header byte packs a flag in bit 7 and a length in bits 0–4. For example, 0x85
            // sets the flag and gives 5 bytes; the length cannot exceed 31.
            registerinfotype = (info[index + 20] & 0x80) == 0x80;
            registerinfo = CHex.HextoString(info, index + 21, info[index + 20] & 0x1f, registerinfotype);
            heartinfotype = (info[index + 60] & 0x80) == 0x80;
            heartinfo = CHex.HextoString(info, index + 61, info[index + 60] & 0x1f, heartinfotype);
            apnmode = CHex.bytetou16(info, index + 100);
            apn = CHex.HextoString(info, index + 102, 46, false);
            return 150;
        }
        public byte[] ToByte()
        {
            List<byte> info = new List<byte>();
            info.AddRange(dns1);
            info.AddRange(dns2);
            info.AddRange(CHex.u16tobyte(ethrcvtimeout));
            info.AddRange(CHex.u16tobyte(hearttime));
            // These eight zero bytes fill offsets 12–19, placing the register header at 20.
            info.AddRange(new byte[8]);
            info.AddRange(CHex.StringtoLenByte(registerinfo, 32, registerinfotype));
            // This padding and the next one sit after 32-byte sections, so the heartbeat lands at
            // 60 and apnmode at 100.
            info.AddRange(new byte[8]);
            info.AddRange(CHex.StringtoLenByte(heartinfo, 32, heartinfotype));
            info.AddRange(new byte[8]);
            info.AddRange(CHex.u16tobyte(apnmode));
            info.AddRange(CHex.StringtoHex(apn, 46, false));
            // Two trailing zero bytes bring the total to 150.
            info.AddRange(new byte[2]);
            return info.ToArray();
        }
    }
}
