/*
 * Aggregates a device's whole configuration into one block of 300 + 50 × socketnum bytes. That
 * block holds the basic config at 0, the network config at 100, five serial slots at 250 and the
 * socket slots from 300. Update slices the buffer by those fixed offsets for each child model.
 * ToByte assembles the children's output into the same positions.
 */
using System;
using System.Collections.Generic;

namespace JYModel
{
    /// <summary>
    /// 设备模型类，包含设备配置的所有信息
    /// </summary>
    public class CEquipModel
    {
        public CBasicConfigModel BasicConfig = new CBasicConfigModel();
        public CBasicNetConfigModel BasicNetConfig = new CBasicNetConfigModel();
        public List<CSocketConfigModel> SocketModel = new List<CSocketConfigModel>();
        public List<CSerialConfigModel> SerialConfig = new List<CSerialConfigModel>();
        /// <summary>
        /// Pre-fills the lists so that Update and ToByte can index every slot directly.
        /// </summary>
        public CEquipModel()
        {
            for (int i = 0; i < CSocketConfigModel.socketnum; i++)
			{
			    SocketModel.Add(new CSocketConfigModel());
			}
            for (int i = 0; i < 5; i++)
			{
                SerialConfig.Add(new CSerialConfigModel());
			}
        }
        public int Update(byte[] info,int index)
        {
            if (info == null) return 0;
            // With socketnum = 2 the buffer needs 400 bytes from index, or Update returns 0 and
            // changes nothing.
            if (info.Length < index + (300 + CSocketConfigModel.socketnum * 50)) return 0;
            int id = 0;
            BasicConfig.Update(info, index + id);
            id = 100;
            BasicNetConfig.Update(info, index + id);
            id = 250;
            for (int i = 0; i < 5; i++)
            {
                // A fresh object for each slot: the forms' 复制 can leave one instance in two slots.
                SerialConfig[i] = new CSerialConfigModel();
                SerialConfig[i].Update(info, index + id);
                id += 8;
            }
            id = 300;
            for (int i = 0; i < CSocketConfigModel.socketnum; i++)
			{
                SocketModel[i] = new CSocketConfigModel();
                SocketModel[i].Update(info, index + id);
                id += 50;
			}
            // Returns the end offset, e.g. 300 + 2 × 50 = 400, rather than summing the children's
            // return values.
            return id;
        }
        public byte[] ToByte()
        {
            // The new array is zero-filled, so the unused bytes (96–99, 6–7 of each serial slot,
            // 44–49 of each socket slot) go out as zeros.
            byte[] ret = new byte[300 + 50 * CSocketConfigModel.socketnum];
            Array.Copy(BasicConfig.ToByte(), 0, ret, 0, 96);
            Array.Copy(BasicNetConfig.ToByte(), 0, ret, 100, 150);
            for (int i = 0; i < 5; i++)
			{
			    // Each child's ToByte must return at least the copied length, or Array.Copy
			    // throws.
			    Array.Copy(SerialConfig[i].ToByte(),0,ret,250+ 8 * i,6);
			}
            for (int i = 0; i < CSocketConfigModel.socketnum; i++)
			{
                Array.Copy(SocketModel[i].ToByte(), 0, ret, 300 + 50 * i, 44);
			}
            return ret;
        }
    }
}
