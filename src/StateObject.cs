using System.Net.Sockets;
using System.Text;

namespace WiFi
{
    /// <summary>
    /// State of one asynchronous receive on the robot's command socket.
    /// </summary>
    public class StateObject
    {
        public Socket workSocket = null;
        public const int BufferSize = 1024;
        public byte[] buffer = new byte[BufferSize];
        public StringBuilder sb = new StringBuilder();
    }
}
