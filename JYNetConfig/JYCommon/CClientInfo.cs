using System.Net.Sockets;
using JYModel;

namespace JYCommon
{
    /// <summary>
    /// 已连接的设备及界面编辑的配置
    /// </summary>
    public class CClientInfo
    {
        /// <summary>
        /// 从启动起只有一个，断开重连后仍保留
        /// </summary>
        public CEquipModel model = new CEquipModel();
        /// <summary>
        /// 当前连接的设备，未连接时为 null
        /// </summary>
        public TcpClient client;
    }
}
