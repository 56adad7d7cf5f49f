/*
 * Holds the device's identity and basic settings, and converts them to and from a fixed 96-byte
 * block. Update reads fields at fixed offsets out of a larger buffer, and ToByte writes them back
 * in the same order. The two methods share only the public fields, so any layout change must be
 * made in both.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JYMethord;

namespace JYModel
{
    /// <summary>
    /// 基础配置信息模型
    /// </summary>
    public class CBasicConfigModel
    {
        /// <summary>
        /// 设备唯一UNID
        /// </summary>
        public string unid = "";
       /// <summary>
       /// 硬件版本
       /// </summary>
       public string HVER = "";
       /// <summary>
       /// 软件版本
       /// </summary>
       public string SVER = "";

       public string phone = "138xxxxxxxx";
       public string passwrd = "123456";
       public byte equiptype;
       public byte equipaddr = 1;
       public string sim = "13800000001";
       public UInt16 adctimer1 = 600;
       public byte adctimer2 = 5;
       /// <summary>
       /// Offsets: unid 0, HVER 16, SVER 32, phone 48, passwrd 64 (16 bytes each), equiptype 80,
       /// equipaddr 81, sim 82 (11 bytes), adctimer2 93, adctimer1 94–95. Returns 96 bytes
       /// consumed, or 0 when nothing was read.
       /// </summary>
       public  int Update(byte[] info,int index)
       {
           if (info == null) return 0;
           // A null or short buffer returns 0 before any field is touched, so the previous values
           // stay intact.
           if (info.Length < index + 96) return 0;
           unid = CHex.HextoString(info, index + 0, 16);
           HVER = CHex.HextoString(info, index + 16, 16);
           SVER = CHex.HextoString(info, index + 32, 16);
           phone = CHex.HextoString(info, index + 48, 16);
           passwrd = CHex.HextoString(info, index + 64, 16);
           equiptype = info[index + 80];
           equipaddr = info[index + 81];
           sim = CHex.HextoString(info, index + 82, 11);
           adctimer2 = info[index + 93];
           adctimer1 = CHex.bytetou16(info, index + 94);
           return 96;
       }
       public byte[] ToByte()
       {
           List<byte> info = new List<byte>();
           info.AddRange(CHex.StringtoHex(unid, 16));
           info.AddRange(CHex.StringtoHex(HVER, 16));
           info.AddRange(CHex.StringtoHex(SVER, 16));
           info.AddRange(CHex.StringtoHex(phone, 16));
           info.AddRange(CHex.StringtoHex(passwrd, 16));
           info.Add(equiptype);
           info.Add(equipaddr);
           info.AddRange(CHex.StringtoHex(sim, 11));
           // adctimer2 comes before adctimer1 here because Update reads offset 93 as the byte and
           // 94 as the word.
           info.Add(adctimer2);
           info.AddRange(CHex.u16tobyte(adctimer1));
           return info.ToArray();
       }
    }
}
