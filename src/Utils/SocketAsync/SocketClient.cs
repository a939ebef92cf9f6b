/*
 * Sends one length-prefixed binary request over a single TCP connection and reads back one reply
 * in the same layout. The constructor opens the connection and SendReceive reuses it on every
 * call. SendReceive builds the whole frame in memory, patches its length prefix and writes it in
 * one call, then decodes the reply into its out parameters. Dispose closes the connection.
 * MsgCodeEnum and MsgCode supply the numbers that callers cast to ushort.
 */
using System;
using System.IO;
using System.Net.Sockets;

namespace Utils.SocketAsync
{
    /// <summary>
    /// 服务类别
    /// </summary>
    public enum MsgCodeEnum
    {
        DataService = 1
    }

    /// <summary>
    /// 各服务的功能号
    /// </summary>
    public static class MsgCode
    {
        /// <summary>
        /// 数据服务的功能号（其余功能号 30..210 由调用方直接写数字）
        /// </summary>
        public enum DataService : ushort
        {
            GetVersion = 1,
            GetInitDataList = 2
        }
    }

    /// <summary>
    /// Socket 服务客户端：一次发送一个请求帧，再读一个应答帧。
    /// 帧格式（请求与应答相同，均为小端）：Int32 其后全部内容的长度；UInt16 服务号；UInt16 功能号；
    /// Int32 数据项个数（body 为 null 时为 0）；每项为 Int32 字节长度（null 项为 -1）加上该项字节。
    /// </summary>
    public class SocketClient : IDisposable
    {
        private readonly TcpClient m_Client;

        /// <summary>
        /// 连接到 host:port，连不上时抛出异常
        /// </summary>
        public SocketClient(string host, int port)
        {
            m_Client = new TcpClient(host, port);
            // The value is in milliseconds, so a read that waits more than 60 seconds throws.
            m_Client.ReceiveTimeout = 60000;
        }

        /// <summary>
        /// 发送一个请求并读取应答
        /// </summary>
        public void SendReceive(ushort service, ushort function, byte[][] body, out ushort resultService, out ushort resultFunction, out byte[][] resultBody)
        {
            NetworkStream stream = m_Client.GetStream();

            MemoryStream frame = new MemoryStream();
            BinaryWriter writer = new BinaryWriter(frame);
            // Placeholder for the length prefix, overwritten once the frame size is known.
            writer.Write(0);
            writer.Write(service);
            writer.Write(function);
            writer.Write(body == null ? 0 : body.Length);
            if (body != null)
            {
                foreach (byte[] item in body)
                {
                    // -1 marks a null item so the reader can tell it apart from an empty item,
                    // which writes 0.
                    writer.Write(item == null ? -1 : item.Length);
                    if (item != null)
                    {
                        writer.Write(item);
                    }
                }
            }
            writer.Flush();
            frame.Position = 0;
            // The prefix excludes its own four bytes. For example, service 1, function 2 and one
            // 3-byte item give 2+2+4+4+3 = 15, so the frame is 19 bytes long and starts with 15.
            writer.Write((int)frame.Length - 4);
            writer.Flush();
            // GetBuffer can be longer than the written data, so only Length bytes are sent.
            stream.Write(frame.GetBuffer(), 0, (int)frame.Length);

            BinaryReader netReader = new BinaryReader(stream);
            int length = netReader.ReadInt32();
            byte[] reply = netReader.ReadBytes(length);
            // ReadBytes returns fewer bytes only when the stream ends early.
            if (reply.Length != length)
            {
                throw new EndOfStreamException("Socket 应答不完整");
            }

            BinaryReader reader = new BinaryReader(new MemoryStream(reply));
            resultService = reader.ReadUInt16();
            resultFunction = reader.ReadUInt16();
            int count = reader.ReadInt32();
            resultBody = new byte[count][];
            for (int i = 0; i < count; i++)
            {
                int size = reader.ReadInt32();
                // A size of -1 becomes null again, and a null request body arrives as zero items.
                resultBody[i] = size < 0 ? null : reader.ReadBytes(size);
            }
        }

        /// <summary>
        /// 关闭连接
        /// </summary>
        public void Dispose()
        {
            m_Client.Close();
        }
    }
}
