/*
 * Converts one socket's settings to and from a 44-byte record. The record holds two mode bytes,
 * five 16-bit values and a 32-byte remote name. The static socketnum sets how many records
 * CEquipModel allocates, reads and writes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JYMethord;

namespace JYModel
{
    /// <summary>
    /// 网络配置信息
    /// </summary>
    public class CSocketConfigModel
    {
        /// <summary>
        /// 链接模式，0长连接，1短链接
        /// </summary>
        public byte workmode;
        public byte LinkMode;
        public UInt16 remoteport = 10000;
        public UInt16 port = 10000;
        public UInt16 conntime = 300;
        public UInt16 netchannel;
        public UInt16 serialchannel = 0xff;
        /// <summary>
        /// Static and writable: changing it alters the buffer length CEquipModel expects and
        /// produces, e.g. 3 gives 450 bytes.
        /// </summary>
        public static int socketnum = 2;
        public string remotename = "";
        /// <summary>
        /// Layout: LinkMode 0, workmode 1, remoteport 2, port 4, conntime 6, netchannel 8,
        /// serialchannel 10, remotename 12–43. Returns 44, or 0 when nothing was read.
        /// </summary>
        public int Update(byte[] info,int index)
        {
            if (info == null) return 0;
            if (info.Length < index + 44) return 0;
            LinkMode = info[index];
            workmode = info[index + 1];
            remoteport = CHex.bytetou16(info, index + 2);
            port = CHex.bytetou16(info, index + 4);
            conntime = CHex.bytetou16(info, index + 6);
            // Unlike in CSerialConfigModel, the channel numbers here take two bytes each.
            netchannel = CHex.bytetou16(info, index + 8);
            serialchannel = CHex.bytetou16(info, index + 10);
            remotename = CHex.HextoString(info, index + 12, 32);
            return 44;
        }
        public byte[] ToByte()
        {
            // LinkMode is written first, matching the byte Update reads at offset 0.
            List<byte> info = new List<byte> {LinkMode, workmode };
            info.AddRange(CHex.u16tobyte(remoteport));
            info.AddRange(CHex.u16tobyte(port));
            info.AddRange(CHex.u16tobyte(conntime));
            info.AddRange(CHex.u16tobyte(netchannel));
            info.AddRange(CHex.u16tobyte(serialchannel));
            info.AddRange(CHex.StringtoHex(remotename, 32));
            return info.ToArray();
        }
    }
}
