// Stand-in for the configured device, which this machine lacks: it is not the device's firmware.
// It connects to JYNetConfig as the device would and only keeps and returns the bytes of its
// configuration block; it knows nothing of the block's fields.
// Usage: JYDevice.exe HOST PORT BLOCKFILE
// Frames both ways: command byte, data length in two bytes high first, data.
// 0x01 read: answered with 0x01 and BLOCKFILE's bytes (400 zero bytes where it does not exist).
// 0x02 write: the data is written to BLOCKFILE and answered with 0x02 and no data.
using System;
using System.IO;
using System.Net.Sockets;

namespace JYDevice
{
    class Program
    {
        static int Main(string[] args)
        {
            if (args.Length != 3)
            {
                Console.Error.WriteLine("usage: JYDevice.exe HOST PORT BLOCKFILE");
                return 2;
            }
            string file = args[2];
            using (TcpClient client = new TcpClient(args[0], int.Parse(args[1])))
            {
                NetworkStream stream = client.GetStream();
                Console.WriteLine("connected to {0}:{1}", args[0], args[1]);
                byte[] head;
                while ((head = ReadBytes(stream, 3)) != null)
                {
                    byte[] data = ReadBytes(stream, (head[1] << 8) | head[2]);
                    if (data == null)
                    {
                        break;
                    }
                    Console.WriteLine("received 0x{0:X2} length {1}", head[0], data.Length);
                    byte[] answer;
                    if (head[0] == 0x01)
                    {
                        answer = File.Exists(file) ? File.ReadAllBytes(file) : new byte[400];
                    }
                    else if (head[0] == 0x02)
                    {
                        File.WriteAllBytes(file, data);
                        answer = new byte[0];
                    }
                    else
                    {
                        continue;
                    }
                    byte[] frame = new byte[3 + answer.Length];
                    frame[0] = head[0];
                    frame[1] = (byte)(answer.Length >> 8);
                    frame[2] = (byte)answer.Length;
                    answer.CopyTo(frame, 3);
                    stream.Write(frame, 0, frame.Length);
                    Console.WriteLine("sent 0x{0:X2} length {1}", head[0], answer.Length);
                }
            }
            Console.WriteLine("disconnected");
            return 0;
        }

        static byte[] ReadBytes(NetworkStream stream, int len)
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
    }
}
