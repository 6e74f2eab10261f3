using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace WiFi
{
    /// <summary>
    /// Heartbeat: while enable is 1, a status request goes every 200 ms as a UDP datagram to the
    /// robot's heartbeat port. The robot answers with a status frame on the TCP command connection.
    /// </summary>
    public static class HBThread
    {
        public static int enable = 0;
        public static bool done = false;
        private const int heartbeat_port = 2096;

        public static void hbt(object ip)
        {
            Thread.CurrentThread.IsBackground = true;
            done = false;
            IPEndPoint robot = new IPEndPoint(IPAddress.Parse((string)ip), heartbeat_port);
            using (UdpClient udp = new UdpClient())
            {
                while (!done)
                {
                    if (enable == 1)
                    {
                        string packet = globals.Packet(Command.SW_GET_ROBOT_STATUS, "");
                        byte[] data = new byte[packet.Length / 2 + 1];
                        for (int i = 0; i < packet.Length; i += 2)
                            data[i / 2] = Convert.ToByte(packet.Substring(i, 2), 16);
                        data[data.Length - 1] = CalCrc(data, data.Length - 1);
                        try
                        {
                            udp.Send(data, data.Length, robot);
                        }
                        catch (SocketException e)
                        {
                            Console.WriteLine(e.Message);
                        }
                    }
                    Thread.Sleep(200);
                }
            }
        }

        /// <summary>
        /// CRC-8: polynomial 0x31, initial value 0xFF, MSB first, no final XOR (as the forms').
        /// </summary>
        private static byte CalCrc(byte[] array, int len)
        {
            byte crc = 0xFF;
            for (int i = 0; i < len; i++)
            {
                crc ^= array[i];
                for (int bit = 0; bit < 8; bit++)
                    crc = (crc & 0x80) != 0 ? (byte)((crc << 1) ^ 0x31) : (byte)(crc << 1);
            }
            return crc;
        }
    }
}
