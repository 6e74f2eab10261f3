// Stand-in for the warehouse robot, a device that is not rebuilt here. It keeps a small state
// (position, plate, pod on the plate, pod orientation, status, last completed instance id, a pod
// map) and answers the WiFi tools' packets on 127.0.0.1: TCP for commands, UDP 2096 for
// heartbeats. Packet: 0xAA, command, ms (4, LE), instance id, payload length (2, LE), payload,
// CRC-8 (poly 0x31, init 0xFF).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace RobotStandIn
{
    public class Robot
    {
        public const int HeartbeatPort = 2096;

        public uint X = 14, Y = 4, PodOnPlate = 0;
        public byte Dir = 0, Status = 0, Battery = 95, Plate = 0, PodOrientation = 1, LastCompleted = 0;
        public ushort BotId = 1;
        public bool OdsTestMode = false;
        /// <summary>A command byte the robot refuses (tests set it): result 1, and nothing changes.</summary>
        public byte? Refuse = null;
        public readonly Dictionary<string, uint> Pods = new Dictionary<string, uint>();
        public readonly List<string> Printed = new List<string>();

        private readonly List<Socket> clients = new List<Socket>();
        private TcpListener listener;
        private UdpClient udp;

        public Robot(string podsCsv)
        {
            if (podsCsv == null) return;
            foreach (string line in File.ReadAllLines(podsCsv))
            {
                string[] f = line.Split(',');
                uint x, y, id;
                if (f.Length >= 3 && uint.TryParse(f[0], out x) && uint.TryParse(f[1], out y) && uint.TryParse(f[2], out id))
                    Pods[x + "," + y] = id;
            }
        }

        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 2096;
            Robot robot = new Robot(args.Length > 1 ? args[1] : null);
            robot.Start(port);
            robot.Print(string.Format("robot stand-in: TCP 127.0.0.1:{0}, heartbeat UDP 127.0.0.1:{1}, {2} pods, at {3},{4}",
                port, HeartbeatPort, robot.Pods.Count, robot.X, robot.Y));
            Thread.Sleep(Timeout.Infinite);
        }

        public void Start(int port)
        {
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, HeartbeatPort));
            new Thread(AcceptLoop) { IsBackground = true }.Start();
            new Thread(HeartbeatLoop) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            listener.Stop();
            udp.Close();
            lock (clients)
                foreach (Socket c in clients) c.Close();
        }

        public void Print(string line)
        {
            lock (Printed) Printed.Add(line);
            Console.WriteLine(line);
        }

        private string Cell { get { return X + "," + Y; } }

        private void AcceptLoop()
        {
            try
            {
                while (true)
                {
                    Socket s = listener.AcceptSocket();
                    s.NoDelay = true;
                    lock (clients) clients.Add(s);
                    new Thread(() => Serve(s)) { IsBackground = true }.Start();
                }
            }
            catch (Exception) { }   // the listener was stopped
        }

        private void HeartbeatLoop()
        {
            try
            {
                while (true)
                {
                    IPEndPoint from = null;
                    byte[] p = udp.Receive(ref from);
                    if (Check(p, p.Length, "heartbeat"))
                        lock (clients)
                            foreach (Socket c in clients.ToArray()) Send(c, StatusFrame(p[6]), false);
                }
            }
            catch (Exception) { }   // the socket was closed
        }

        private void Serve(Socket s)
        {
            byte[] buf = new byte[1024];
            try
            {
                int n;
                while ((n = s.Receive(buf)) > 0)
                {
                    // A chunk may hold several packets back to back; each is len + 10 bytes.
                    for (int offset = 0; offset < n;)
                    {
                        int size = n - offset;
                        if (size >= 9 && buf[offset + 7] + buf[offset + 8] * 256 + 10 <= size)
                            size = buf[offset + 7] + buf[offset + 8] * 256 + 10;
                        byte[] p = buf.Skip(offset).Take(size).ToArray();
                        offset += size;
                        if (Check(p, size, "packet"))
                            Handle(s, p);
                    }
                }
            }
            catch (Exception e)
            {
                Print("connection: " + e.Message);
            }
            lock (clients) clients.Remove(s);
            s.Close();
        }

        private bool Check(byte[] p, int size, string what)
        {
            if (size < 2 || p[0] != 0xAA)
                Print(what + " dropped: no 0xAA header: " + Hex(p));
            else if (Crc(p, size - 1) != p[size - 1])
                Print(what + " dropped: CRC mismatch: " + Hex(p));
            else
                return true;
            return false;
        }

        private void Handle(Socket s, byte[] p)
        {
            byte cmd = p[1], id = p.Length > 6 ? p[6] : (byte)0;
            byte[] payload = p.Length > 10 ? p.Skip(9).Take(p.Length - 10).ToArray() : new byte[0];
            Print(string.Format("<< cmd 0x{0:X2} id 0x{1:X2} payload {2}", cmd, id, Hex(payload)));
            try
            {
                switch (cmd)
                {
                    case 0x07:
                        Send(s, StatusFrame(id), true);
                        Send(s, Frame(0xFF, id, new byte[] { 0, id }), true);
                        break;
                    case 0x18:
                        Send(s, CameraFrame(id, payload[0]), true);
                        break;
                    case 0x2B:
                        Send(s, Frame(0x2B, id, OdsTestMode ? new byte[] { 15, 1 } : new byte[] { 0, 0 }), true);
                        break;
                    default:
                        Send(s, Frame(0xFF, id, new byte[] { (byte)(cmd == Refuse ? 1 : 0), id }), true);
                        if (cmd != Refuse) Apply(cmd, id, payload);
                        break;
                }
            }
            catch (IndexOutOfRangeException)
            {
                Print("payload too short for cmd 0x" + cmd.ToString("X2"));
            }
        }

        /// <summary>
        /// State changes; each reports its instance id as completed in later status frames.
        /// </summary>
        private void Apply(byte cmd, byte id, byte[] pl)
        {
            switch (cmd)
            {
                case 0x2A: OdsTestMode = pl[0] == 1; return;
                case 0x64: Status = 1; X = BitConverter.ToUInt32(pl, 0); Y = BitConverter.ToUInt32(pl, 4); break;
                case 0x65: Status = 0; break;
                case 0x66:   // move: segment count, then 12 bytes a segment (X, Y, acc, speed, dec, envelope)
                    if (pl[0] == 0) break;   // no segments: the robot stays where it is
                    int last = 1 + (pl[0] - 1) * 12;
                    X = BitConverter.ToUInt32(pl, last);
                    Y = BitConverter.ToUInt32(pl, last + 4);
                    break;
                case 0x67: PodOnPlate = BitConverter.ToUInt32(pl, 0); Plate = 1; Pods.Remove(Cell); break;
                case 0x68:
                    if (PodOnPlate != 0) Pods[Cell] = PodOnPlate;
                    PodOnPlate = 0; Plate = 0;
                    break;
                case 0x69:   // 1-4 absolute (North..West), 5 = 180, 6 = 90 CW, 7 = 90 CCW
                    int turn = pl[0] == 5 ? 2 : pl[0] == 6 ? 1 : pl[0] == 7 ? 3 : -1;
                    PodOrientation = turn < 0 ? pl[0] : (byte)((PodOrientation - 1 + turn) % 4 + 1);
                    break;
                default: return;
            }
            LastCompleted = id;
        }

        private byte[] StatusFrame(byte id)
        {
            List<byte> pl = new List<byte>();
            pl.AddRange(BitConverter.GetBytes(X));
            pl.AddRange(BitConverter.GetBytes(Y));
            pl.Add(Dir);
            pl.Add(Status);
            pl.AddRange(BitConverter.GetBytes(BotId));
            pl.Add(Battery);
            pl.Add(Plate);
            pl.Add(PodOrientation);
            pl.AddRange(BitConverter.GetBytes(PodOnPlate));
            pl.Add(LastCompleted);
            pl.AddRange(new byte[] { 0, 0 });   // result class, code
            return Frame(0x07, id, pl.ToArray());
        }

        /// <summary>
        /// Camera index 0/3 floor: X and Y × 10 as three base-100 digits each; 1/4 ceiling: the pod
        /// id at the robot's cell as six base-100 digits, 0x7E when none; 2 version: five bytes.
        /// Offsets are centred (640, 400) and the angle is 0.
        /// </summary>
        private byte[] CameraFrame(byte id, byte index)
        {
            byte[] pl = new byte[16];
            pl[0] = index;
            if (index % 3 == 2)
                new byte[] { 1, 0, 2, 0, 7 }.CopyTo(pl, 0);
            else if (index % 3 == 0)
            {
                Digits(X * 10, 3).CopyTo(pl, 2);
                Digits(Y * 10, 3).CopyTo(pl, 5);
            }
            else if (Pods.ContainsKey(Cell))
                Digits(Pods[Cell], 6).CopyTo(pl, 2);
            else
                pl[2] = 0x7E;
            pl[8] = 640 / 256; pl[9] = 640 % 256;
            pl[10] = 400 / 256; pl[11] = 400 % 256;
            return Frame(0x18, id, pl);
        }

        private static byte[] Digits(uint value, int count)
        {
            byte[] d = new byte[count];
            for (int i = count - 1; i >= 0; i--, value /= 100)
                d[i] = (byte)(value % 100);
            return d;
        }

        public static byte[] Frame(byte type, byte id, byte[] payload)
        {
            List<byte> f = new List<byte> { 0xAA, type };
            f.AddRange(BitConverter.GetBytes((uint)DateTime.Now.TimeOfDay.TotalMilliseconds));
            f.Add(id);
            f.AddRange(BitConverter.GetBytes((ushort)payload.Length));
            f.AddRange(payload);
            f.Add(Crc(f.ToArray(), f.Count));
            return f.ToArray();
        }

        /// <summary>
        /// Frames go out one at a time with a short gap, so each reaches the tools in its own read.
        /// </summary>
        private void Send(Socket s, byte[] frame, bool print)
        {
            try
            {
                lock (s)
                {
                    s.Send(frame);
                    Thread.Sleep(30);
                }
                if (print) Print(">> " + Hex(frame));
            }
            catch (Exception e)
            {
                Print("send failed: " + e.Message);
                lock (clients) clients.Remove(s);
            }
        }

        private static byte Crc(byte[] data, int len)
        {
            byte crc = 0xFF;
            for (int i = 0; i < len; i++)
            {
                crc ^= data[i];
                for (int bit = 0; bit < 8; bit++)
                    crc = (crc & 0x80) != 0 ? (byte)((crc << 1) ^ 0x31) : (byte)(crc << 1);
            }
            return crc;
        }

        private static string Hex(byte[] data)
        {
            return BitConverter.ToString(data).Replace("-", " ");
        }
    }
}
