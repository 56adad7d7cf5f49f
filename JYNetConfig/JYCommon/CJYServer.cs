/*
 * Accepts device connections on a background thread and keeps only the newest one in
 * clientinfo.client. Each connection gets its own receive thread. That thread reads frames, stores
 * a read answer into the shared model and then raises both refresh events. Read and Write run on
 * the caller's thread and send through whichever client is current. Until Start has run and a
 * device has connected, they only log the not-connected error. All connection, frame and error
 * lines go to ShowDebugInfo, which may be called from any of these threads.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using JYMethord;
using JYNetConfig.Common;

namespace JYCommon
{
    /// <summary>
    /// 与设备的连接：本程序监听 port，设备作为 TCP 客户端连入。
    /// 帧格式（双向）：命令 1 字节，数据长度 2 字节（高字节在前），数据。
    /// 0x01 读取：程序发送不带数据的 0x01，设备回 0x01 及配置块（CEquipModel 的布局）。
    /// 0x02 写入：程序发送 0x02 及 model.ToByte()，设备回不带数据的 0x02。
    /// </summary>
    public class CJYServer
    {
        private const byte CMD_READ = 0x01;
        private const byte CMD_WRITE = 0x02;

        /// <summary>
        /// 监听端口
        /// </summary>
        public int port = 6000;
        public CClientInfo clientinfo = new CClientInfo();
        /// <summary>
        /// 连接、收发的每一帧和每个错误各一行
        /// </summary>
        public CDebugInfo.ShowDebugInfoDelegate ShowDebugInfo;

        private TcpListener listener;

        public void Start()
        {
            listener = new TcpListener(IPAddress.Any, port);
            listener.Start();
            new Thread(AcceptLoop) { IsBackground = true }.Start();
        }

        /// <summary>
        /// 发送读取命令，设备的回应在接收线程里更新 model
        /// </summary>
        public void Read()
        {
            Send(CMD_READ, new byte[0]);
        }

        public void Write()
        {
            Send(CMD_WRITE, clientinfo.model.ToByte());
        }

        private void AcceptLoop()
        {
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                // Exchange swaps in the new client atomically. Closing the old one ends its
                // receive loop, so at most one device stays connected.
                TcpClient old = Interlocked.Exchange(ref clientinfo.client, client);
                if (old != null)
                {
                    old.Close();
                }
                Debug("设备已连接：" + client.Client.RemoteEndPoint);
                new Thread(() => ReceiveLoop(client)) { IsBackground = true }.Start();
            }
        }

        private void ReceiveLoop(TcpClient client)
        {
            try
            {
                NetworkStream stream = client.GetStream();
                byte[] head;
                byte[] data;
                // A closed connection makes ReadBytes return null and ends the loop. A zero-length
                // frame, such as the write answer, gets an empty array at once, so the loop simply
                // continues.
                while ((head = ReadBytes(stream, 3)) != null
                    && (data = ReadBytes(stream, CHex.bytetou16(head, 1))) != null)
                {
                    Debug(string.Format("接收：命令0x{0:X2} 长度{1}", head[0], data.Length));
                    // Other commands, including the device's 0x02 write answer, are only logged.
                    if (head[0] != CMD_READ)
                    {
                        continue;
                    }
                    // Update returns 0 when the data is shorter than the block, for example 399
                    // bytes, and then leaves the model unchanged.
                    if (clientinfo.model.Update(data, 0) == 0)
                    {
                        Debug("错误：配置数据长度不足，未更新");
                        continue;
                    }
                    CJYDelegateThread.RaiseNetInfoThread();
                    CJYDelegateThread.RaiseSerialInfoThread();
                }
            }
            catch (Exception ex)
            {
                Debug("错误：" + ex.Message);
            }
            // The field is cleared only if it still holds this client, so a loop ended by a newer
            // connection does not drop that newer client.
            Interlocked.CompareExchange(ref clientinfo.client, null, client);
            client.Close();
            Debug("设备已断开");
        }

        /// <summary>
        /// 读满 len 个字节，连接关闭时返回 null
        /// </summary>
        private static byte[] ReadBytes(NetworkStream stream, int len)
        {
            byte[] buf = new byte[len];
            for (int n = 0, got; n < len; n += got)
            {
                got = stream.Read(buf, n, len - n);
                if (got == 0)
                {
                    return null;
                }
            }
            return buf;
        }

        private void Send(byte cmd, byte[] data)
        {
            TcpClient client = clientinfo.client;
            if (client == null)
            {
                Debug("错误：未连接设备");
                return;
            }
            byte[] frame = new byte[3 + data.Length];
            frame[0] = cmd;
            // Example: 400 bytes of data give the length bytes 0x01, 0x90.
            CHex.u16tobyte((UInt16)data.Length).CopyTo(frame, 1);
            data.CopyTo(frame, 3);
            try
            {
                client.GetStream().Write(frame, 0, frame.Length);
                Debug(string.Format("发送：命令0x{0:X2} 长度{1}", cmd, data.Length));
            }
            catch (Exception ex)
            {
                Debug("错误：" + ex.Message);
            }
        }

        private void Debug(string info)
        {
            // The delegate is read once, so a reassignment from the UI thread between the check
            // and the call cannot affect this call.
            CDebugInfo.ShowDebugInfoDelegate show = ShowDebugInfo;
            if (show != null)
            {
                show(info);
            }
        }
    }
}
