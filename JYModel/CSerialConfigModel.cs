/*
 * Maps six single-byte serial-port settings to and from a 6-byte record. CEquipModel places each
 * record in an 8-byte slot.
 */
using System.Collections.Generic;
using System.Linq;

namespace JYModel
{
    /// <summary>
    /// 串口配置模型
    /// </summary>
    public class CSerialConfigModel
    {
        public byte baudrate;
        public byte parity;
        public byte databits;
        public byte stopbit;
        /// <summary>
        /// 0xff is the value used until Update overwrites it.
        /// </summary>
        public byte netchannel = 0xff;
        public byte serialchannel;
        /// <summary>
        /// Reads the bytes in field order starting at index and returns 6. A null or short buffer
        /// returns 0 and leaves the fields unchanged.
        /// </summary>
        public int Update(byte[] info, int index)
        {
            if (info == null) return 0;
            if (info.Length < index + 6) return 0;
            baudrate = info[index];
            parity = info[index + 1];
            databits = info[index + 2];
            stopbit = info[index + 3];
            netchannel = info[index + 4];
            serialchannel = info[index + 5];
            return 6;
        }
        public byte[] ToByte()
        {
            List<byte> info = new List<byte> { baudrate, parity, databits, stopbit, netchannel, serialchannel };
            return info.ToArray();
        }
    }
}
