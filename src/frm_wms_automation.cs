/*
 * Drives a robot over one TCP socket: the operator connects, fills a grid of route rows, and GO
 * runs them in order, optionally repeated, with each row moving the robot in a straight line and
 * then optionally lifting, lowering or rotating a pod. Outgoing commands are hex strings built by
 * globals.Packet; SendCommand turns them into bytes, appends a CRC and sends them. Replies arrive
 * on an asynchronous receive callback on a pool thread, which decodes one frame per read and
 * passes UI work to the form thread. Route steps wait on a task that completes when a status frame
 * echoes the step's instance id. The manual buttons instead sleep on the UI thread and then poll
 * CommDataReceived. Connect must run first, because status frames are what supply the current
 * position the route starts from.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.IO;

namespace WiFi
{
    public partial class frm_wms_automation : Form
    {
        public delegate void AddDataDelegate(String str);
        public AddDataDelegate myDelegate;
        /// <summary>
        /// Last grid cell the pointer entered; the context menu's Add and Remove items act on its
        /// row index.
        /// </summary>
        private DataGridViewCellEventArgs mouseLocation;
        /// <summary>
        /// Created by Connect; SendCommand sends nothing while it is null or disconnected, and
        /// closing the form closes it.
        /// </summary>
        private Socket sock = null;
        private static String response = String.Empty;
        private static readonly ManualResetEvent receiveDone = new ManualResetEvent(false);
        /// <summary>
        /// Raised on the receive thread by a command reply whose result byte is zero, or by a
        /// camera frame that fits. Callers clear it before or after checking, so a check sees only
        /// frames that came after the last clear.
        /// </summary>
        public bool CommDataReceived = false;
        /// <summary>
        /// Copy of the last complete 32-byte status frame, read by the Bot Status button.
        /// </summary>
        private byte[] CommBuffer = new byte[1024];
        /// <summary>
        /// Header and payload of the last camera frame that fit, at most 26 bytes. ReadCamera
        /// replaces it with a zeroed array before each request, so a short frame leaves the later
        /// fields zero.
        /// </summary>
        private byte[] camera_data = new byte[26];
        /// <summary>
        /// Set to 1 by AppendTextBox when the awaited instance id is echoed. After each await the
        /// route loop reads it to tell success apart from a failed reply or Stop, then sets it back
        /// to 0.
        /// </summary>
        byte commandComplete = 0;

        /// <summary>
        /// Instance id of the last route command, taken from its packet. AppendTextBox sets it back
        /// to 0 once a status frame echoes it. The manual pod buttons leave it unchanged.
        /// </summary>
        private int sent_instance_id = 0;
        private int received_instance_id = 0;
        /// <summary>
        /// The task that one route step awaits. AppendTextBox completes it with true; a failing
        /// command reply or Stop completes it with false. Because TrySetResult is used, a second
        /// completion does nothing.
        /// </summary>
        private TaskCompletionSource<bool> cmdComplete = null;
        /// <summary>
        /// Heartbeat thread, started by Connect with the IP text; it is steered only through
        /// HBThread.enable and HBThread.done.
        /// </summary>
        private static Thread hbthread = null;
        public int MessageCounter = 0;
        /// <summary>
        /// Set by each decoded status frame and cleared by each heartbeat tick, so at a tick it
        /// tells whether a status frame arrived during the last 500 ms interval.
        /// </summary>
        bool is_bot_connected = false;
        /// <summary>
        /// True from Load until the first status frame, which then copies position and direction
        /// into the charging fields once.
        /// </summary>
        bool is_form_load = false;

        /// <summary>
        /// Most lines display_cmd_response keeps in the receive box.
        /// </summary>
        int max_display_lines = 100;
        /// <summary>
        /// Position from the last status frame; GO compares every row against it to decide whether
        /// a move is needed.
        /// </summary>
        uint current_fdm_x = 0;
        uint current_fdm_y = 0;


        /// <summary>
        /// Set by Stop and cleared when GO starts; the route loop checks it before each pass, each
        /// row and each pod command.
        /// </summary>
        bool stopTheLoop = false;
        /// <summary>
        /// These lookup arrays are indexed by raw status bytes after AppendTextBox clamps them. A
        /// direction of 4 or more lands on the last entry. pod_dir counts from 1, so index 0 names
        /// both a zero byte and any value above 4.
        /// </summary>
        string[] bot_dir = new string[] {"North", "East", "South", "West", "Invalid" };
        string[] pod_dir = new string[] { "Invalid", "North", "East", "South", "West" };
        string[] bot_status = new string[] { "Idle", "Charging", "Busy", "Fault", "ODS", "NoHeartbeat", "Unknown" };
        string[] tt_status = new string[] { "Lowered", "Lifted", "Unknown" };
        /// <summary>
        /// Pod orientation from the last status frame, 0 to 4 after clamping; the route's Rotate
        /// steps compute their target from it.
        /// </summary>
        byte g_pod_dir = 0;

        /// <summary>
        /// Progress counter for the heartbeat bar, stepping 10 per healthy tick; hb_counter_500ms
        /// counts heartbeat ticks in a row that saw no status frame.
        /// </summary>
        private int heart_beat_counter_10ms = 0;
        private int hb_counter_500ms = 0;
        
        public frm_wms_automation()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Opens the socket to the IP and port in the text boxes. If the connect fails, the socket
        /// is closed and the method returns with Connect still enabled. On success it starts the
        /// heartbeat thread and arms the first read, copies the Heartbeat checkbox into
        /// HBThread.enable, keeps the IP for the next Load and starts the 500 ms link timer.
        /// </summary>
        private void button_socket_connect_Click(object sender, EventArgs e)
        {
            // Resolve the remote endpoint for the socket.
            IPHostEntry ipHostInfo = Dns.GetHostEntry(Dns.GetHostName());
            IPAddress ip = IPAddress.Parse(textBox_ip.Text);
            IPEndPoint remoteEP = new IPEndPoint(ip, int.Parse(textBox_port.Text));

            // Create a TCP/IP socket.
            
            try
            {
                sock = new Socket(ip.AddressFamily, SocketType.Stream, ProtocolType.Tcp);
                
                // Connect the socket to the remote endpoint.
                sock.Connect(remoteEP);
            }
            catch (SocketException error)
            {
                // The robot is unreachable: Connect stays usable for another try.
                sock.Close();
                MessageBox.Show(error.ToString());
                return;
            }
            catch(ArgumentNullException error) 
            { 
                MessageBox.Show(error.ToString()); 
            }

            // The heartbeat thread is started with the IP once the socket has connected.
            hbthread = new Thread(new ParameterizedThreadStart(HBThread.hbt));
            hbthread.Start(textBox_ip.Text);

            button_socket_connect.Enabled = false;
            // The first asynchronous read is armed here. Later reads are armed by the callback.
            Receive(sock);
            // The CheckState cast gives 1 for Checked and 0 for Unchecked, the same values the
            // checkbox handler writes later.
            HBThread.enable = (int)checkBox1_Heartbeat.CheckState;
            // Load copies this back into the IP box the next time the form opens.
            globals.g_user_ip = textBox_ip.Text;
            timer_heart_beat.Enabled = true;
        }

        /// <summary>
        /// Arms one asynchronous read. Each call makes a fresh StateObject with its own buffer, so
        /// the read in flight never shares a buffer with the one being parsed. The returned buffer
        /// is still unfilled when the method returns; data lands in it only when ReceiveCallback
        /// runs.
        /// </summary>
        private byte[] Receive(Socket client)
        {
            try
            {
                // Create the state object.
                StateObject state = new StateObject();
                state.workSocket = client; 

                // Begin receiving the data from the remote device.
                client.BeginReceive(state.buffer, 0, StateObject.BufferSize, 0,
                    new AsyncCallback(ReceiveCallback), state);

                return state.buffer;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// Runs on a thread-pool thread for every completed read. Frames start with 0xAA, and byte
        /// 1 selects the frame type. UI updates go through AppendTextBox and display_cmd_response,
        /// which call Invoke, so this thread waits until the form thread has run them. Exceptions,
        /// including the one the pending read ends with after the socket is closed, are written to
        /// the console.
        /// </summary>
        private void ReceiveCallback(IAsyncResult ar)
        {
            try
            {
                // Retrieve the state object and the client socket
                // from the asynchronous state object.
                StateObject state = (StateObject)ar.AsyncState;
                Socket client = state.workSocket; 

                // Read data from the remote device.
                int bytesRead = client.EndReceive(ar);
                if (bytesRead > 0)
                {
                    // There might be more data, so store the data received so far.
                    state.sb.Append(Encoding.ASCII.GetString(state.buffer, 0, bytesRead));
                    // Receive is re-armed before decoding, so a new read is already pending while
                    // this buffer is parsed. The next read gets a state and buffer of its own.
                    Receive(client);

                    // A read that does not start with 0xAA, or is shorter than 10 bytes, is
                    // dropped whole. Nothing is carried into the next read, so a frame split
                    // across two reads is not decoded.
                    if (state.buffer[0] != 0xAA || bytesRead < 10) return;
                    int buffer_idx = 0;
                    // bytesRead is set to zero at the end of the body, so the body runs once and
                    // decodes only the frame at the start of the read. buffer_idx moves past that
                    // frame, but no later frame in the same read is examined.
                    while (bytesRead > 0)
                    {
                        if ((bytesRead < 10) || (state.buffer[buffer_idx] != 0xAA))
                        {
                            bytesRead = 0;
                            break;
                        }
                        byte StatusByte = state.buffer[buffer_idx + 1];
                        switch (StatusByte)
                        {
                            // A status frame is 32 bytes. It also marks the link alive for the
                            // heartbeat timer, which clears is_bot_connected on every tick. It is
                            // kept in CommBuffer for the Bot Status "Done" button.
                            case (byte)Command.SW_STATUS:      //response to status request
                                // A status frame cut short in this read is not shown.
                                if (bytesRead - buffer_idx < 32) break;
                                byte[] sdata = new byte[32];
                                System.Array.Copy(state.buffer, buffer_idx, sdata, 0, 32);
                                System.Array.Copy(sdata, CommBuffer, 32);
                                AppendTextBox(sdata);
                                buffer_idx += 32;
                                is_bot_connected = true;
                                break;
                            case (byte)Command.SW_INFORM_COMM_RESULT:      //response to Command
                                // Byte 9 of a command reply must be zero (success, which the
                                // waiting buttons see as CommDataReceived), and byte 10 carries
                                // the instance id being acknowledged. The 12-byte step is taken
                                // only on a match. A failure for the awaited id never completes,
                                // so it ends the route step's wait on the UI thread.
                                if (state.buffer[buffer_idx + 9] == 0)
                                {
                                    CommDataReceived = true;
                                    if (state.buffer[buffer_idx + 10] == sent_instance_id)
                                    {
                                        received_instance_id = sent_instance_id;
                                        buffer_idx += 12;
                                    }
                                    display_cmd_response(state.buffer, bytesRead);
                                }
                                else if (state.buffer[buffer_idx + 10] == sent_instance_id)
                                {
                                    this.BeginInvoke(new Action(() => cmdComplete?.TrySetResult(false)));
                                }
                                break;
                            case (byte)Command.SW_CMD_CMPL_SUCC:      //command complete
                                // Command complete frames carry the instance id at byte 9 and
                                // are 13 bytes long.
                                if (state.buffer[buffer_idx + 9] == sent_instance_id)
                                {
                                    buffer_idx += 13;
                                    display_cmd_response(state.buffer, bytesRead);
                                }
                                break;
                            case (byte)Command.SW_INFORM_CAMERA_INFO:  //soft camera read
                                // The payload length sits at bytes 7 and 8 and is read with
                                // BitConverter, so the low byte comes first on a little-endian
                                // host. The frame is 10 header bytes plus len, and it is copied
                                // only if it fits the 26-byte camera_data. For example, len 16
                                // copies exactly 26 bytes, while len 17 is skipped and
                                // CommDataReceived stays false.
                                UInt16 len = BitConverter.ToUInt16(state.buffer, buffer_idx + 7);
                                if (len != 0 && len + 10 <= camera_data.Length && buffer_idx + len + 10 <= state.buffer.Length)
                                {
                                    Array.Copy(state.buffer, buffer_idx, camera_data, 0, len + 10);
                                    CommDataReceived = true;
                                }
                                buffer_idx += len + 10;
                                break;
                            default:
                                // An unknown frame type clears the buffer's first byte and ends
                                // decoding of this read.
                                buffer_idx = 0;
                                state.buffer[0] = 0;
                                break;
                        }
                        bytesRead = 0;
                    }
                }
                else
                {
                    // All the data has arrived; put it in response.
                    if (state.sb.Length > 1)
                    {
                        response = state.sb.ToString();
                    }
                    // Signal that all bytes have been received.
                    receiveDone.Set();
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.ToString());
            }
        }

        /// <summary>
        /// Appends one line: a time stamp and then every byte of the read as two hex digits. len is
        /// the whole read length, not just the frame. Calls from the receive thread are re-sent
        /// through Invoke, which blocks that thread until the form thread has shown the line.
        /// </summary>
        public void display_cmd_response(byte[] value, int len)
        {
            if (this.InvokeRequired)
            {
                object[] pList = { value, len };
                this.Invoke(new Action<byte[], int>(display_cmd_response), pList);
            }
            else
            {
                textBox_socket_rx.Text += (DateTime.Now.ToString("HH:mm:ss:fff") + ">> ");
                for (int i = 0; i < len; i++)
                {
                    textBox_socket_rx.Text += value[i].ToString("X2") + " ";
                }
                textBox_socket_rx.Text += "\r\n";
                if(textBox_socket_rx.Lines.Length > max_display_lines)
                {
                    string[] newArr = new string[max_display_lines];
                    Array.Copy(textBox_socket_rx.Lines, 1, newArr, 0, max_display_lines);
                    textBox_socket_rx.Lines = newArr;
                }
                textBox_socket_rx.SelectionStart = textBox_socket_rx.Text.Length;
                textBox_socket_rx.ScrollToCaret();
            }
        }

        /// <summary>
        /// Puts a dash in every status field. It is used by the Bot Status button before a request
        /// and by the heartbeat timer after three missed ticks.
        /// </summary>
        private void clear_status_data()
        {
            textBox_status_x.Text = "-";
            textBox_status_y.Text = "-";
            textBox_status_dir.Text = "-";
            textBox_status_status.Text = "-";
            textBox_status_bot_id.Text = "-";
            textBox_status_charge_level.Text = "-";
            textBox_status_plate_status.Text = "-";
            textBox_status_pod_ori.Text = "-";
            textBox_status_pod_id.Text = "-";
            textBox_cmd_completed.Text = "-";
            textBox_result.Text = "-";
        }
        
        /// <summary>
        /// Decodes a 32-byte status frame into the Bot Status fields. X is at byte 9 and Y at byte
        /// 13 (four bytes each), direction at 17, state at 18, bot id at 19 (two bytes), charge at
        /// 21, lift plate at 22, pod orientation at 23, pod id at 24 (four bytes), the completed
        /// command id at 28, and the result pair at 29 and 30. It also updates the shared position,
        /// pod orientation and completion state.
        /// </summary>
        public void AppendTextBox(byte[] value)
        {
            if (this.InvokeRequired)
            {
                object[] pList = { value };                
                this.Invoke(new Action<byte[]>(AppendTextBox), pList);
            }
            else
            {
                if(MessageCounter > 10)
                {
                    textBox_socket_rx.Text = string.Empty;
                    MessageCounter = 0;
                }
                 // The stored position is what GO compares route rows against, so it changes only
                 // when a status frame arrives.
                 textBox_status_x.Text = BitConverter.ToUInt32(value, 9).ToString();
                textBox_status_y.Text = BitConverter.ToUInt32(value, 13).ToString();
                current_fdm_x = BitConverter.ToUInt32(value, 9);
                current_fdm_y = BitConverter.ToUInt32(value, 13);
                textBox_status_dir.Text = value[17].ToString() + " - ";
                // The raw number is shown first, and only then is the byte clamped so it can index
                // the name table. For example, a direction byte of 7 shows as "7 - Invalid". The
                // clamp writes into this frame copy, not into CommBuffer.
                if (value[17] > 4) value[17] = 4;
                textBox_status_dir.Text += bot_dir[value[17]];
                textBox_status_status.Text = value[18].ToString() + " - ";
                // States 0 to 5 keep their own names; anything above 5 shows the last name, so 9
                // becomes "9 - Unknown".
                if (value[18] > 5) value[18] = 6;
                textBox_status_status.Text += bot_status[value[18]];

                // Only the first status frame after Load does this, seeding the charging X, Y and
                // direction with where the robot stands.
                if (is_form_load)
                {
                    is_form_load = false;
                    textBox_charging_x.Text = textBox_status_x.Text;
                    textBox_charging_y.Text = textBox_status_y.Text;
                    comboBox_charging_dir.SelectedIndex = value[17];
                }
                textBox_status_bot_id.Text = BitConverter.ToUInt16(value, 19).ToString();
                textBox_status_charge_level.Text = value[21].ToString() + " %";
                textBox_status_plate_status.Text = value[22].ToString() + " - ";
                if (value[22] > 1) value[22] = 2;
                textBox_status_plate_status.Text += tt_status[value[22]];

                textBox_status_pod_ori.Text = value[23].ToString() + " - ";
                // Out-of-range pod orientations map to index 0, which names them invalid;
                // g_pod_dir keeps the clamped value, 0 to 4.
                if (value[23] > 4) value[23] = 0;
                textBox_status_pod_ori.Text += pod_dir[value[23]];
                g_pod_dir = value[23];
                textBox_status_pod_id.Text = BitConverter.ToUInt32(value, 24).ToString();
                textBox_cmd_completed.Text = "0x" + value[28].ToString("X2");
                textBox_result.Text = "0x" + value[29].ToString("X2") + ", 0x" + value[30].ToString("X2");
                // A status frame whose completed id equals the awaited id finishes the route step:
                // commandComplete becomes 1 and the awaiting task gets true. sent_instance_id then
                // returns to 0.
                if(value[28] == sent_instance_id)
                {
                    received_instance_id = sent_instance_id;
                    sent_instance_id = 0;
                    commandComplete = 1;
                    cmdComplete?.TrySetResult(true);
                }
            }
        }


        /// <summary>
        /// Eight-bit CRC over the first len bytes, starting at 0xFF. Each byte is XORed in, then
        /// eight shifts follow; whenever the top bit shifts out, the generator 0x31 is XORed in.
        /// For example, the single byte 0x00 gives 0xAC. SendCommand appends the result as the
        /// packet's last byte.
        /// </summary>
        private byte CalCrc(byte[] array, int len)
        {
            byte crc;
            int i;

            crc = 0xff;
            for (i = 0; i < len; i++)
            {
                crc ^= array[i];
                for (int bit = 0; bit < 8; bit++)
                {
                    if ((crc & 0x80) != 0)
                    {
                        crc = (byte)((crc << 1) ^ 0x031);
                    }
                    else
                    {
                        crc = (byte)(crc << 1);
                    }
                }
            }

            return crc;
        }

        private void button_clear_textbox_Click(object sender, EventArgs e)
        {
            textBox_socket_rx.Clear();
            MessageCounter = 0;
        }

        /// <summary>
        /// The text box holds the packet as hex without its CRC; SendCommand adds the CRC before
        /// sending.
        /// </summary>
        private void button_socket_send_Click(object sender, EventArgs e)
        {
            SendCommand(textBox_socket_tx.Text);
        }

        /// <summary>
        /// Converts the hex string to bytes, appends CalCrc of those bytes and sends the result on
        /// the socket. The hex is converted before the connection check, so a malformed string
        /// reports its conversion error even when no robot is connected. Any exception ends in a
        /// message box, and nothing is retried.
        /// </summary>
        private void SendCommand(string message)
        {
            try
            {
                byte[] byData = StringToByteArray(message);                
                byte[] final_packet = new byte[byData.Length + 1];
                byData.CopyTo(final_packet, 0);
                final_packet[byData.Length] = CalCrc(byData, byData.Length);
                
                if (sock == null || !sock.Connected)
                {
                    MessageBox.Show("No Robot is connected!");
                    return;
                }
                sock.Send(final_packet);
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
        }
        /// <summary>
        /// Reads two hex digits per byte: "AA01" gives 0xAA, 0x01. An odd-length string makes the
        /// last Substring throw, and a non-hex pair makes Convert.ToByte throw; both reach the
        /// catch in SendCommand.
        /// </summary>
        static byte[] StringToByteArray(string hex)
        {
            int NumberChars = hex.Length;
            byte[] bytes = new byte[NumberChars / 2];
            for (int i = 0; i < NumberChars; i += 2)
                bytes[i / 2] = Convert.ToByte(hex.Substring(i, 2), 16);
            return bytes;
        }

        /// <summary>
        /// Requests one camera read, floor (index 0) or ceiling (index 1), and returns the decoded
        /// fields or null. It makes up to five attempts, each waiting 800 ms on the calling thread.
        /// A missing reply leads to another attempt. A reply the decoder rejects stops the loop at
        /// once and returns null, so the longest wait is about four seconds.
        /// </summary>
        private Dictionary<string, string> ReadCamera(Boolean floorCamera)
        {
            Dictionary<string, string> readValue = null;
            byte cam_index = 0;
            if(floorCamera)
            {
                cam_index = 0;
            }
            else
            {
                cam_index = 1;
            }
            string readCameraCommand = globals.Packet(Command.SW_CAMERA_READ_INFO, cam_index.ToString("X2"));

            for(int attempts_counter=0; attempts_counter<5; attempts_counter++)
            {
                camera_data = new byte[26];
                // Any command reply with a zero result byte also raises this flag, so the decoder
                // may run on a zeroed camera_data if such a reply arrives during the wait.
                CommDataReceived = false;
                SendCommand(readCameraCommand);
                // When called from GO this sleep runs on the UI thread; the receive thread can
                // still set the flag, because the camera frame needs no Invoke.
                Thread.Sleep(800);
                if (CommDataReceived)
                {
                    CommDataReceived = false;
                    if (cam_index == 0)             //floor camera
                    {
                        readValue = Update_floor_cam_data();
                        if (readValue != null) return readValue;
                        break;
                    }
                    else if (cam_index == 1)        //ceiling camera
                    {
                        readValue = Update_ceiling_cam_data();
                        if(readValue != null) return readValue;
                        break;
                    }
                }
            }
            return null;
        }
        /// <summary>
        /// Decodes a floor-camera frame. A value of 0x7E at byte 11 rejects the frame. X is built
        /// from bytes 11 to 13, each weighted 10000, 100 and 1 and then divided by 10: bytes 12,
        /// 34, 56 give 123456, and then 12345. Y is built the same way from bytes 14 to 16.
        /// </summary>
        private Dictionary<string, string> Update_floor_cam_data()
        {
            if(camera_data[11] == 0x7e)
            {
                textBox_socket_rx.Text = "Invalid Data 0x7E";
                return null;
            }
            int field_x = 0, field_y = 0;
            int power = 10000;
            for (int i = 0; i < 3; i++)
            {
                field_x += camera_data[11 + i] * power;
                power /= 100;
            }
            power = 10000;
            field_x /= 10;
            for (int i = 0; i < 3; i++)
            {
                field_y += camera_data[14 + i] * power;
                power /= 100;
            }
            field_y /= 10;
            // Each offset is a 16-bit value with the high byte first. The constant is subtracted,
            // and the result is scaled by 0.1038 and truncated. For example, a raw X of 700 gives
            // 60, then 6.228, then 6; a raw Y of 400 gives 0.
            Int16 offsetX = (Int16)(camera_data[17] * 256 + camera_data[18]);
            offsetX -= 640;
            offsetX = (Int16)(offsetX * 0.1038);
            Int16 offsetY = (Int16)(camera_data[19] * 256 + camera_data[20]);
            offsetY -= 400;
            offsetY = (Int16)(offsetY * 0.1038);
            UInt16 angle_uin = (UInt16)(camera_data[21] * 256 + camera_data[22]);
            // Bytes 21 and 22 form a high-byte-first value that passes through the two G helpers;
            // the result is divided by 100 into the Angle field.
            double angle = (double)G.get_fliped_angle(G.fixed16_to_uint(angle_uin, 12)) / 100;


            Dictionary<string, string> readValue = new Dictionary<string, string>();
            readValue.Add("PosX", field_x.ToString());
            readValue.Add("PosY", field_y.ToString());
            readValue.Add("OffX", offsetX.ToString());
            readValue.Add("OffY", offsetY.ToString());
            readValue.Add("Angle", angle.ToString());
            return readValue;                
        }

        /// <summary>
        /// Decodes a ceiling-camera frame into PodID plus the same offset and angle fields as the
        /// floor decoder, with the same 0x7E rejection at byte 11.
        /// </summary>
        private Dictionary<string, string> Update_ceiling_cam_data()
        {
            if (camera_data[11] == 0x7e)
            {
                textBox_socket_rx.Text = "Invalid Data 0x7E";
                return null;
            }
            long pod_id = 0;
            // The pod id is six bytes, each weighted by a power of 100 from 10^10 down to 10^0, so
            // it needs 64 bits. Example: bytes 0,0,0,0,12,34 give 1234.
            for (int i = 0; i < 6; ++i)
            {
                pod_id += (long)(camera_data[11 + i] * System.Math.Pow(10, (10 - i * 2)));
            }

            Int16 offsetX = (Int16)(camera_data[17] * 256 + camera_data[18]);
            offsetX -= 640;
            offsetX = (Int16)(offsetX * 0.1038);
            Int16 offsetY = (Int16)(camera_data[19] * 256 + camera_data[20]);
            offsetY -= 400;
            offsetY = (Int16)(offsetY * 0.1038);
            UInt16 angle_uin = (UInt16)(camera_data[21] * 256 + camera_data[22]);
            double angle = (double)G.get_fliped_angle(G.fixed16_to_uint(angle_uin, 12)) / 100;
            Dictionary<string, string> readValue = new Dictionary<string, string>();
            readValue.Add("PodID",pod_id.ToString());
            readValue.Add("OffX", offsetX.ToString());
            readValue.Add("OffY", offsetY.ToString());
            readValue.Add("Angle", angle.ToString());
            return readValue;
        }            

        /// <summary>
        /// Returns one segment when the destination shares X or Y with the current position. For
        /// example, (3,5) to (3,9) gives one segment. Otherwise, as with (3,5) to (4,9), it shows a
        /// message and returns an empty list, and MoveToLocation then sends a count of zero.
        /// </summary>
        private List<KeyValuePair<int, int>> GetSegments(int currentX, int currentY, int destX, int destY)
        {
            List<KeyValuePair<int, int>> segments = new List<KeyValuePair<int, int>>();
            if ((currentY == destY) || (currentX == destX))
                segments.Add(new KeyValuePair<int, int>(destX, destY));
            else
                MessageBox.Show(string.Format( "Can not move to location({0},{1} from current position", destX, destY));

            return segments;
        }

        /// <summary>
        /// Builds and sends the move command. The payload starts with one byte for the segment
        /// count. Each segment then adds X and Y, each passed through globals.ReverseBytes as eight
        /// hex digits, then an acceleration byte, the speed, a deceleration byte and the
        /// safety-envelope byte: 12 bytes in all. One segment makes 1 plus 12 bytes. It returns
        /// after sending; the caller does the waiting.
        /// </summary>
        private async void MoveToLocation(List<KeyValuePair<int, int>> segments, double inputSpeed, string safetyEnvelop)
        {
            commandComplete = 0;
            received_instance_id = 0;
            string cmd = "";
            byte accAndDec = 0;
            cmd += Convert.ToByte(segments.Count).ToString("X2");
            // Speed is sent in tenths: 1.0 becomes 10 and 2.5 becomes 25. Validation keeps it to
            // 25.5, the most a byte holds.
            byte speed = (byte)(inputSpeed * 10);
            foreach (KeyValuePair<int, int> seg in segments)
                cmd += globals.ReverseBytes(uint.Parse(seg.Key.ToString())).ToString("X8") +
                    globals.ReverseBytes(uint.Parse(seg.Value.ToString())).ToString("X8") +
                    accAndDec.ToString("X2") +
                    speed.ToString("X2") +
                    accAndDec.ToString("X2") +
                    Convert.ToByte(safetyEnvelop).ToString("X2");
            label_status.Text = "";
            
            string command = globals.Packet(Command.SW_MOVE_TO_LOCATION, cmd);
            // The instance id is the byte at hex position 12 of the packet string globals.Packet
            // returns. AppendTextBox and ReceiveCallback compare incoming frames against this
            // value.
            sent_instance_id = Convert.ToByte(command.Substring(12, 2), 16);
            SendCommand(command);

        }
        /// <summary>
        /// Same pattern as MoveToLocation: clear the completion state, record the packet's instance
        /// id, then send. The caller awaits cmdComplete.
        /// </summary>
        private async void DropThePod()
        {
            commandComplete = 0;
            received_instance_id = 0;
            string command = globals.Packet(Command.SW_DROP_POD, "");
            sent_instance_id = Convert.ToByte(command.Substring(12, 2), 16);
            SendCommand(command);
        }
        /// <summary>
        /// The pod id passes through its decimal text into a uint, is reordered by
        /// globals.ReverseBytes and is sent as eight hex digits.
        /// </summary>
        private async void LiftThePod(long podID)
        {
            commandComplete = 0;
            received_instance_id = 0;
            string command = globals.Packet(Command.SW_LIFT_POD, globals.ReverseBytes(uint.Parse(podID.ToString())).ToString("X8"));
            sent_instance_id = Convert.ToByte(command.Substring(12, 2), 16);
            SendCommand(command);
        }

        /// <summary>
        /// rotate_dir is sent as one byte; the route gives it 1 to 4.
        /// </summary>
        private async void RotatePod(byte rotate_dir)
        {
            commandComplete = 0;
            received_instance_id = 0;
            string command = globals.Packet(Command.SW_ROTATE_POD, rotate_dir.ToString("X2"));
            sent_instance_id = Convert.ToByte(command.Substring(12, 2), 16);
            SendCommand(command);
        }

        /// <summary>
        /// Runs the grid as a route. First it warns if row 0 differs in both coordinates from the
        /// last reported position. Then it validates every row, saves the grid for Load previous,
        /// and performs the requested number of passes. Each row can move the robot and then run
        /// one pod command, awaiting that command's completion before going on.
        /// </summary>
        private async void button_move_to_Click(object sender, EventArgs e)
        {
            label_status.Text = "";
            label_completed_loop.Text = "0";
            stopTheLoop = false;
            Dictionary<string, string> cameraReadPod = null;
            Dictionary<string, string> cameraReadFloor = new Dictionary<string, string>();
            cameraReadFloor.Add("PosX", current_fdm_x.ToString());
            cameraReadFloor.Add("PosY", current_fdm_y.ToString());
            
            // This check only warns; the run continues even if both coordinates differ. An empty
            // cell is left for the validation below to report.
            if (cameraReadFloor["PosX"] != dataGridView1.Rows[0].Cells[0].Value?.ToString() && cameraReadFloor["PosY"] != dataGridView1.Rows[0].Cells[1].Value?.ToString())
                MessageBox.Show(string.Format( "Can not move to ({0},{1}) from ({2},{3})", dataGridView1.Rows[0].Cells[0].Value?.ToString(), dataGridView1.Rows[0].Cells[1].Value?.ToString(), cameraReadFloor["PosX"], cameraReadFloor["PosY"]));

            //validation            
            for (int i = 0; i < dataGridView1.RowCount; i++)
            {
                int temp;
                if ((dataGridView1.Rows[i].Cells[0].Value == null) || !int.TryParse(dataGridView1.Rows[i].Cells[0].Value.ToString(), out temp))
                {
                    MessageBox.Show("Row " + i.ToString() + "  X value is not valid");
                    return;
                }

                if ((dataGridView1.Rows[i].Cells[1].Value == null) || !int.TryParse(dataGridView1.Rows[i].Cells[1].Value.ToString(), out temp))
                {
                    MessageBox.Show("Row " + i.ToString() + "  Y value is not valid");
                    return;
                }

                if (i > 0 && (dataGridView1.Rows[i].Cells[0].Value.ToString() != dataGridView1.Rows[i - 1].Cells[0].Value.ToString() &&
                    dataGridView1.Rows[i].Cells[1].Value.ToString() != dataGridView1.Rows[i - 1].Cells[1].Value.ToString()))
                    MessageBox.Show(string.Format("Can not move to ({0},{1}) from ({2},{3})", dataGridView1.Rows[i].Cells[0].Value.ToString(), dataGridView1.Rows[i].Cells[1].Value.ToString(), dataGridView1.Rows[i-1].Cells[0].Value.ToString(), dataGridView1.Rows[i - 1].Cells[1].Value.ToString()));

                double temp1;
                // The speed goes in tenths in one byte, so 25.5 is the most it can be.
                if ((dataGridView1.Rows[i].Cells[2].Value == null) || !double.TryParse(dataGridView1.Rows[i].Cells[2].Value.ToString(), out temp1) || temp1 > 25.5)
                {
                    MessageBox.Show("Row " + i.ToString() + "  Speed value is not valid");
                    return;
                }

                if ((dataGridView1.Rows[i].Cells[3].Value == null) || !int.TryParse(dataGridView1.Rows[i].Cells[3].Value.ToString(), out temp))
                {
                    MessageBox.Show("Row " + i.ToString() + "  Safety Envlope ID value is not valid");
                    return;
                }
                // The safety envelope must be 0, 1 or 2; it goes into the move command as one
                // byte.
                if (Convert.ToInt32(dataGridView1.Rows[i].Cells[3].Value) < 0 || Convert.ToInt32(dataGridView1.Rows[i].Cells[3].Value) > 2)
                {
                    MessageBox.Show("Row " + i.ToString() + "  Safety Envlope ID value is not valid");
                    return;
                }
            }

            // Writes the grid to a fixed file in the working directory, which is the file Load
            // previous reads. The format is column count, row count, then for each cell a true
            // flag plus its text, or two false flags for an empty cell.
            string saveFilePath = @Directory.GetCurrentDirectory() + @"\segmnets.txt";
            if (File.Exists(saveFilePath)) File.Delete(saveFilePath);
            using (BinaryWriter bw = new BinaryWriter(File.Open(saveFilePath, FileMode.Create)))
            {
                bw.Write(dataGridView1.Columns.Count);
                bw.Write(dataGridView1.Rows.Count);
                foreach (DataGridViewRow dgvR in dataGridView1.Rows)
                {
                    for (int i = 0; i < dataGridView1.Columns.Count; i++)
                    {
                        object val = dgvR.Cells[i].Value;
                        if (val == null)
                        {
                            bw.Write(false);
                            bw.Write(false);
                        }
                        else
                        {
                            bw.Write(true);
                            bw.Write(val.ToString());
                        }
                    }
                }
            }
            int repeat;
            // The repeat count is parsed only after the grid has been saved. A count of 0 or less
            // runs no pass, but the status label still ends with "Cmd Completed.".
            if (!int.TryParse(txt_Repeat.Text, out repeat))
            {
                MessageBox.Show("Repeat value is not valid");
                return;
            }
            int loop_counter = 0;
            // Each pass runs all rows in order. Stop ends the run before the next row or pod
            // command, and a step's wait at once.
            while (repeat > 0 && !stopTheLoop)
            {
                loop_counter++;
                for (int i = 0; i < dataGridView1.RowCount && !stopTheLoop; i++)
                {
                    // The position is refreshed from the last status frame for every row, so each
                    // row starts from wherever the previous step left the robot.
                    cameraReadFloor.Clear();
                    cameraReadPod = null;
                    cameraReadFloor.Add("PosX", current_fdm_x.ToString());
                    cameraReadFloor.Add("PosY", current_fdm_y.ToString());
                    int destX = Convert.ToInt32(dataGridView1.Rows[i].Cells[0].Value);
                    int destY = Convert.ToInt32(dataGridView1.Rows[i].Cells[1].Value);

                    //compare to current position
                    if (cameraReadFloor["PosX"] != destX.ToString() && cameraReadFloor["PosY"] != destY.ToString())
                        MessageBox.Show(string.Format("Can not move to ({0},{1}) from ({2},{3})", destX,destY, cameraReadFloor["PosX"], cameraReadFloor["PosY"]));

                    // A move is sent only when X or Y differs. If both already match, the row goes
                    // straight to its pod command.
                    if (cameraReadFloor["PosX"] != destX.ToString() || cameraReadFloor["PosY"] != destY.ToString())
                    {

                        List<KeyValuePair<int, int>> segments = GetSegments(Convert.ToInt32(cameraReadFloor["PosX"]), Convert.ToInt32(cameraReadFloor["PosY"]), destX, destY);
                        MoveToLocation(segments, double.Parse(dataGridView1.Rows[i].Cells[2].Value.ToString()), dataGridView1.Rows[i].Cells[3].Value.ToString());
                        // The step waits until a status frame echoes the instance id;
                        // AppendTextBox completes this task. No timeout is applied: a failed
                        // reply or Stop ends the wait.
                        cmdComplete = new TaskCompletionSource<bool>();
                        await cmdComplete.Task;
                        if (commandComplete != 1)
                            MessageBox.Show(string.Format("Move to {0} , {1} location faild", destX, destY));
                        commandComplete = 0;
                    }
                    // The pod command is matched by the combo text, so these case labels must
                    // match the items set on col_ExtraCMD exactly.
                    if (dataGridView1.Rows[i].Cells[4].Value.ToString() != "None" && !stopTheLoop)
                    {
                        byte rotate_dir = 0;
                        switch (dataGridView1.Rows[i].Cells[4].Value.ToString())
                        {
                            case "Lift POD":
                                // The ceiling camera is read up to twice, with 500 ms between
                                // tries. If both return null, the message breaks out of the switch
                                // and the lift is not sent.
                                cameraReadPod = ReadCamera(false);
                                if (cameraReadPod == null)
                                {
                                    Thread.Sleep(500);
                                    cameraReadPod = ReadCamera(false);
                                    if (cameraReadPod == null)
                                    {
                                        MessageBox.Show("Can not read the PodID");
                                        break;
                                    }
                                }

                                LiftThePod(Convert.ToInt64(cameraReadPod["PodID"]));
                                cmdComplete = new TaskCompletionSource<bool>();
                                await cmdComplete.Task;
                                if (commandComplete != 1)
                                    MessageBox.Show(string.Format("lift pod {0} faild", Convert.ToInt64(cameraReadPod["PodID"])));
                                commandComplete = 0;
                                break;
                            case "Drop POD":
                                cameraReadFloor.Clear();
                                cameraReadFloor.Add("PosX", current_fdm_x.ToString());
                                cameraReadFloor.Add("PosY", current_fdm_y.ToString());
                                // After Stop, or after a failed reply, the task ends with false
                                // and commandComplete stays 0, so the failure message appears for
                                // that step.
                                DropThePod();
                                cmdComplete = new TaskCompletionSource<bool>();
                                await cmdComplete.Task;
                                if (commandComplete != 1)
                                    MessageBox.Show(string.Format("drop pod {0} faild", Convert.ToInt64(cameraReadPod?["PodID"])));
                                commandComplete = 0;
                                break;
                            case "Rotate 90":
                                // The target is the current orientation plus one quarter turn,
                                // kept within 1 to 4. For example, West (4) plus 1 gives 5, and 5
                                // % 4 gives 1 (North). South (3) plus 1 gives 4, which stays 4
                                // (West). An invalid 0 gives 1 (North).
                                rotate_dir = (byte)(g_pod_dir + 1);
                                if (rotate_dir % 4 == 0)
                                    rotate_dir = 4;
                                else
                                    rotate_dir %= 4;
                                RotatePod(rotate_dir);
                                cmdComplete = new TaskCompletionSource<bool>();
                                await cmdComplete.Task;
                                if (commandComplete != 1)
                                    MessageBox.Show(string.Format("Rotate pod {0} faild", Convert.ToInt64(cameraReadPod?["PodID"])));
                                commandComplete = 0;
                                break;
                            case "Rotate 180":
                                // Same wrap with two quarter turns: East (2) plus 2 gives 4
                                // (West), and South (3) plus 2 gives 5, which wraps to 1 (North).
                                rotate_dir = (byte)(g_pod_dir + 2);
                                if (rotate_dir % 4 == 0)
                                    rotate_dir = 4;
                                else
                                    rotate_dir %= 4;
                                RotatePod(rotate_dir);                                
                                cmdComplete = new TaskCompletionSource<bool>();
                                await cmdComplete.Task;
                                if (commandComplete != 1)
                                    MessageBox.Show(string.Format("Rotate pod {0} faild", Convert.ToInt64(cameraReadPod?["PodID"])));                                
                                commandComplete = 0;
                                break;
                        }
                    }
                }

                // The label counts finished passes; a pass cut short by Stop still counts once its
                // loop exits.
                label_completed_loop.Text = loop_counter.ToString();
                repeat--;
            }
            label_status.Text = "Cmd Completed.";
            button_move_to.Enabled = true;
        }

        private void dataGridView1_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Row 0 has no row above it, so it is skipped; the copy runs only when the cell being
            // left is in column 1, the Y column.
            if (e.RowIndex > 0)
            {
                if (e.ColumnIndex == 1)
                {
                    // When the Y value differs from the row above, the previous row's speed is
                    // copied down.
                    if (!Equals(dataGridView1.Rows[e.RowIndex - 1].Cells[1].Value, dataGridView1.Rows[e.RowIndex].Cells[1].Value))
                    {
                        dataGridView1.Rows[e.RowIndex].Cells[2].Value = dataGridView1.Rows[e.RowIndex - 1].Cells[2].Value;
                    }
                }
            }
        }
        /// <summary>
        /// Fills the combo lists, adds one grid row with default speed, envelope and PodCMD, and
        /// prefills the IP from the last connect. The rotation list order matters:
        /// comboBox_rotation_SelectedIndexChanged sends index plus one. Checking AGA fires its
        /// handler, so the charging distance becomes 140 rather than the designer's 138.
        /// </summary>
        private void frm_wms_Load(object sender, EventArgs e)
        {
            progressBar_status.Value = 0;
            
            if (globals.g_user_ip != null)
            {
                textBox_ip.Text = globals.g_user_ip;
            }
            comboBox_camera.SelectedIndex = 0;
            comboBox_rotation.Items.Add("North");
            comboBox_rotation.Items.Add("East");
            comboBox_rotation.Items.Add("South");
            comboBox_rotation.Items.Add("West");
            comboBox_rotation.Items.Add("180");
            comboBox_rotation.Items.Add("90 CW");
            comboBox_rotation.Items.Add("90 CCW");

            comboBox_charging_dir.Items.Add("North");
            comboBox_charging_dir.Items.Add("East");
            comboBox_charging_dir.Items.Add("South");
            comboBox_charging_dir.Items.Add("West");
            dataGridView1.Rows.Add();
            for (int i = 0; i < dataGridView1.RowCount; i++)
            {
                dataGridView1.Rows[i].Cells[2].Value = "1.0";
                dataGridView1.Rows[i].Cells[3].Value = "0";
                dataGridView1.Rows[i].Cells[4].Value = "None";
            }

            label_completed_loop.Text = "0";
            is_form_load = true;
            radioButton_aga.Checked = true;
        }

        /// <summary>
        /// Sends a status request, waits 500 ms on the UI thread and then shows the raw fields from
        /// CommBuffer, without names. A status frame does not set CommDataReceived itself. The flag
        /// comes only from a command reply or a camera frame received in the wait; without one, the
        /// label reports a timeout.
        /// </summary>
        private void button_get_status_Click(object sender, EventArgs e)
        {
            clear_status_data();
            button_get_status.Enabled = false;
            SendCommand(globals.Packet(Command.SW_GET_ROBOT_STATUS, ""));
            Thread.Sleep(500);
            if (CommDataReceived)
            {
                CommDataReceived = false;
                textBox_status_x.Text = BitConverter.ToUInt32(CommBuffer, 9).ToString();
                textBox_status_y.Text = BitConverter.ToUInt32(CommBuffer, 13).ToString();
                textBox_status_dir.Text = CommBuffer[17].ToString();
                textBox_status_status.Text = CommBuffer[18].ToString();
                textBox_status_bot_id.Text = BitConverter.ToUInt16(CommBuffer, 19).ToString();
                textBox_status_charge_level.Text = CommBuffer[21].ToString();
                textBox_status_plate_status.Text = CommBuffer[22].ToString();
                textBox_status_pod_ori.Text = CommBuffer[23].ToString();
                textBox_status_pod_id.Text = BitConverter.ToUInt32(CommBuffer, 24).ToString();
            }
            else
            {
                label_status.Text = "Response timed out!";
            }
            button_get_status.Enabled = true;

        }

        /// <summary>
        /// The manual pod buttons do not set sent_instance_id or await anything, so a running
        /// route's wait is not tied to them.
        /// </summary>
        private void button_lift_pod_Click(object sender, EventArgs e)
        {
            SendCommand(globals.Packet(Command.SW_LIFT_POD, globals.ReverseBytes(uint.Parse(textBox_pod_id.Text)).ToString("X8")));
        }

        private void button_drop_pod_Click(object sender, EventArgs e)
        {
            SendCommand(globals.Packet(Command.SW_DROP_POD, ""));
        }

        /// <summary>
        /// The text box holds the value written by the rotation combo, 1 to 7, and is sent as one
        /// byte.
        /// </summary>
        private void button_rotate_pod_Click(object sender, EventArgs e)
        {
            SendCommand(globals.Packet(Command.SW_ROTATE_POD, byte.Parse(textBox_rotate_pod_des.Text).ToString("X2")));
        }

        /// <summary>
        /// Sends a camera read and reports only whether CommDataReceived was raised within 800 ms.
        /// Index 0 is the floor camera, 1 the ceiling camera and 2 the version. With Soft checked,
        /// 3 is added to the floor or ceiling index, making 3 or 4; the version index stays 2.
        /// </summary>
        private void button_read_camera_Click(object sender, EventArgs e)
        {
            byte cam_index = (byte)comboBox_camera.SelectedIndex;
            if (checkBox_softDecode.Checked && (cam_index != 2))
            {
                cam_index += 3;
            }
            SendCommand(globals.Packet(Command.SW_CAMERA_READ_INFO, cam_index.ToString("X2")));
            Thread.Sleep(800);
            if (CommDataReceived)
            {
                CommDataReceived = false;
                label_status.Text = "SUCCESS";
            }
            else
            {
                label_status.Text = "COMM FAILED";
            }
        }

        /// <summary>
        /// Signals the heartbeat thread to finish and closes the socket. The pending read then ends
        /// with an exception, which ReceiveCallback's catch writes to the console.
        /// </summary>
        private void frm_wms_FormClosed(object sender, FormClosedEventArgs e)
        {
            HBThread.done = true;
            if (sock != null)
            {
                sock.Close();
            }
        }
        /// <summary>
        /// Runs every 500 ms once connected. The timer is stopped and re-enabled on each path so
        /// the handler never overlaps itself. When a status frame came since the last tick, the
        /// indicator turns green and the bar advances 10, through 100, then wraps to 0. Otherwise
        /// the indicator turns red, and three ticks in a row without a frame (about 1.5 s) clear
        /// the bar and the status fields.
        /// </summary>
        private void timer_heart_beat_Tick(object sender, EventArgs e)
        {
            timer_heart_beat.Stop();
            if(is_bot_connected)
            {
                is_bot_connected = false;
                rb_status.Checked = true;
                rb_status.BackColor = System.Drawing.Color.Green;
                hb_counter_500ms = 0;
            }
            else
            {
                hb_counter_500ms++;
                timer_heart_beat.Enabled = true;
                rb_status.Checked = false;
                rb_status.BackColor = System.Drawing.Color.Red;
                if (hb_counter_500ms > 2)
                {
                    progressBar_status.Value = 0;
                    clear_status_data();
                }
                return;
            }

            heart_beat_counter_10ms += 10;
            progressBar_status.Value = heart_beat_counter_10ms;

            Application.DoEvents();
            if (heart_beat_counter_10ms > 99)
            {
                heart_beat_counter_10ms = 0;
            }
            timer_heart_beat.Enabled = true;
        }

        /// <summary>
        /// Enter in the IP box acts as the Connect button.
        /// </summary>
        private void textBox_ip_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                button_socket_connect.PerformClick();
            }
        }

        private void comboBox_rotation_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Maps the combo index to the rotate code: North 1, East 2, South 3, West 4, then 180
            // as 5, 90 CW as 6 and 90 CCW as 7. This matches pod_dir's numbering and the default
            // text "5".
            textBox_rotate_pod_des.Text = (comboBox_rotation.SelectedIndex + 1).ToString();
        }

        /// <summary>
        /// Requests the ceiling camera up to three times, 500 ms apart. The first raised flag is
        /// decoded and ends the loop, showing the pod id or "failed" if the decoder rejects the
        /// frame. Unlike ReadCamera, camera_data is not cleared before each request.
        /// </summary>
        private void button_read_pod_id_Click(object sender, EventArgs e)
        {
            byte cam_index = 1;//1 for podid
            textBox_read_pod_id.Text = "";
            button_read_pod_id.Enabled = false;
            for (int i = 0; i < 3; i++)
            {
                SendCommand(globals.Packet(Command.SW_CAMERA_READ_INFO, cam_index.ToString("X2")));
                Thread.Sleep(500);
                if (CommDataReceived)
                {
                    CommDataReceived = false;
                    Dictionary<string, string> readValue = Update_ceiling_cam_data();
                    textBox_read_pod_id.Text = readValue != null ? readValue["PodID"] : "failed";
                    break;
                }
                else
                {
                    textBox_read_pod_id.Text = "failed";
                }

            }
            button_read_pod_id.Enabled = true;
        }

        private void button_begin_charging_Click(object sender, EventArgs e)
        {
            button_begin_charging.Enabled = false;
            // The payload is X and Y as eight hex digits each after globals.ReverseBytes, then the
            // direction (combo index plus one, North being 1), then the distance as four hex
            // digits. With no direction chosen, the index is -1 and the byte is 00.
            string charging_cmd = globals.ReverseBytes(uint.Parse(textBox_charging_x.Text)).ToString("X8") +
                globals.ReverseBytes(uint.Parse(textBox_charging_y.Text)).ToString("X8") +
                (comboBox_charging_dir.SelectedIndex + 1).ToString("X2") +
                globals.ReverseBytes(ushort.Parse(textBox_charging_dist.Text)).ToString("X4");
            SendCommand(globals.Packet(Command.SW_BEGIN_CHARGING, charging_cmd));
            Thread.Sleep(800);
            if (CommDataReceived)
            {
                CommDataReceived = false;
                label_status.Text = "SUCCESS";
            }
            else
            {
                label_status.Text = "COMM FAILED";
            }
            button_begin_charging.Enabled = true;
        }

        /// <summary>
        /// Sends only the distance, then reports the reply flag after 800 ms in the same way as
        /// Start.
        /// </summary>
        private void button_stop_charging_Click(object sender, EventArgs e)
        {
            button_stop_charging.Enabled = false;
            string charging_cmd = globals.ReverseBytes(ushort.Parse(textBox_charging_dist.Text)).ToString("X4");
            SendCommand(globals.Packet(Command.SW_STOP_CHARGING, charging_cmd));
            Thread.Sleep(800);
            if (CommDataReceived)
            {
                CommDataReceived = false;
                label_status.Text = "SUCCESS";
            }
            else
            {
                label_status.Text = "COMM FAILED";
            }
            button_stop_charging.Enabled = true;
        }

        /// <summary>
        /// Reads the file written by GO in the format described there. The grid is cleared first,
        /// so a missing file leaves it empty. More than 20 rows only raises a warning; the rows
        /// stay loaded.
        /// </summary>
        private void btn_LoadPre_Click(object sender, EventArgs e)
        {
            dataGridView1.Rows.Clear();
            dataGridView1.Refresh();
            string loadFile = @Directory.GetCurrentDirectory() + @"\segmnets.txt";
            if (!File.Exists(loadFile))
            {
                MessageBox.Show("no saved file exist");
                return;
            }
            using (BinaryReader br = new BinaryReader(File.Open(loadFile, FileMode.Open)))
            {
                int rowCnt = 0;
                int columnCnt = br.ReadInt32();
                int savedRowCnt = br.ReadInt32();
                for (int j = 0; j < savedRowCnt; j++)
                {
                    dataGridView1.Rows.Add();
                    for (int i = 0; i < columnCnt; i++)
                    {
                        if (br.ReadBoolean())
                        {
                            dataGridView1.Rows[rowCnt].Cells[i].Value = br.ReadString();
                        }
                        else br.ReadBoolean();
                    }
                    rowCnt += 1;
                }
            }
            if (dataGridView1.RowCount > 20)
            {
                MessageBox.Show("LS exceeded, allowed only 20", "LS Exceeded", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Leaves exactly one row with the same defaults that Load uses.
        /// </summary>
        private void btn_ResetSegments_Click(object sender, EventArgs e)
        {
            dataGridView1.Rows.Clear();
            dataGridView1.Rows.Add();
            dataGridView1.Rows[0].Cells[2].Value = "1.0";
            dataGridView1.Rows[0].Cells[3].Value = "0";
            dataGridView1.Rows[0].Cells[4].Value = "None";
        }

        /// <summary>
        /// Writes the grid in the same format GO uses, to a file the user picks; FilterIndex 2
        /// preselects "All files". A name without an extension gets ".txt".
        /// </summary>
        private void btn_SaveSegments_Click(object sender, EventArgs e)
        {
            saveFileDialog1.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*";
            saveFileDialog1.FilterIndex = 2;
            saveFileDialog1.RestoreDirectory = true;

            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                string saveFilePath = saveFileDialog1.FileName;
                if (!Path.HasExtension(saveFilePath))
                    saveFilePath += ".txt";

                if (File.Exists(saveFilePath)) File.Delete(saveFilePath);
                using (BinaryWriter bw = new BinaryWriter(File.Open(saveFilePath, FileMode.Create)))
                {
                    bw.Write(dataGridView1.Columns.Count);
                    bw.Write(dataGridView1.Rows.Count);
                    foreach (DataGridViewRow dgvR in dataGridView1.Rows)
                    {
                        for (int i = 0; i < dataGridView1.Columns.Count; i++)
                        {
                            object val = dgvR.Cells[i].Value;
                            if (val == null)
                            {
                                bw.Write(false);
                                bw.Write(false);
                            }
                            else
                            {
                                bw.Write(true);
                                bw.Write(val.ToString());
                            }
                        }
                    }
                    MessageBox.Show("saved successfully!");
                }
            }
        }
        private void dataGridView1_CellMouseEnter(object sender, DataGridViewCellEventArgs location)
        {
            mouseLocation = location;
        }
        /// <summary>
        /// Acts on the row under the pointer when the menu opened. Items are matched by their Text,
        /// so renaming an item in the designer stops its case from running. Both Add items clone
        /// the hovered row and then set speed, envelope and PodCMD to the defaults used by Load.
        /// </summary>
        private void DG_Menu_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            switch (e.ClickedItem.Text)
            {
                case "AddBelow":
                    DataGridViewRow NW1 = (DataGridViewRow)dataGridView1.Rows[mouseLocation.RowIndex].Clone();
                    NW1.Cells[2].Value = "1.0";
                    NW1.Cells[3].Value = "0";
                    NW1.Cells[4].Value = "None";
                    dataGridView1.Rows.Insert(mouseLocation.RowIndex + 1, NW1);
                    break;

                case "AddAbove":
                    DataGridViewRow NW2 = (DataGridViewRow)dataGridView1.Rows[mouseLocation.RowIndex].Clone();
                    NW2.Cells[2].Value = "1.0";
                    NW2.Cells[3].Value = "0";
                    NW2.Cells[4].Value = "None";
                    // The clone is inserted at the hovered row index, just above that row.
                    dataGridView1.Rows.Insert(mouseLocation.RowIndex, NW2);
                    break;

                case "Remove":
                    dataGridView1.Rows.RemoveAt(mouseLocation.RowIndex);
                    break;
            }
        }

        /// <summary>
        /// The grid is cleared before the dialog opens, so cancelling the dialog leaves it empty.
        /// Reading and the 20-row warning work as in Load previous.
        /// </summary>
        private void btn_loadFromFile_Click(object sender, EventArgs e)
        {
            dataGridView1.Rows.Clear();
            dataGridView1.Refresh();
            openFileDialog1.InitialDirectory = Directory.GetCurrentDirectory();
            openFileDialog1.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*";
            openFileDialog1.FilterIndex = 2;
            openFileDialog1.RestoreDirectory = true;

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                string loadFile = openFileDialog1.FileName;
                if (!File.Exists(loadFile))
                {
                    MessageBox.Show("no saved file exist");
                    return;
                }
                using (BinaryReader br = new BinaryReader(File.Open(loadFile, FileMode.Open)))
                {
                    int rowCnt = 0;
                    int columnCnt = br.ReadInt32();
                    int savedRowCnt = br.ReadInt32();
                    for (int j = 0; j < savedRowCnt; j++)
                    {
                        dataGridView1.Rows.Add();
                        for (int i = 0; i < columnCnt; i++)
                        {
                            if (br.ReadBoolean())
                            {
                                dataGridView1.Rows[rowCnt].Cells[i].Value = br.ReadString();
                            }
                            else br.ReadBoolean();

                        }
                        rowCnt += 1;
                    }
                }
                if (dataGridView1.RowCount > 20)
                {
                    MessageBox.Show("LS exceeded, allowed only 20", "LS Exceeded", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Each choice writes its own distance into the field that Start and Stop charging send.
        /// </summary>
        private void radioButton_eil_CheckedChanged(object sender, EventArgs e)
        {
            textBox_charging_dist.Text = "138";
        }

        private void radioButton_aga_CheckedChanged(object sender, EventArgs e)
        {
            textBox_charging_dist.Text = "140";
        }

        /// <summary>
        /// Sends the manual-adjust command and reports whether CommDataReceived was raised within
        /// 800 ms; the Realign button sends the same command without waiting.
        /// </summary>
        private void button_align_Click(object sender, EventArgs e)
        {
            button_align.Enabled = false;
            SendCommand(globals.Packet(Command.SW_MANUAL_ADJUST, ""));
            Thread.Sleep(800);
            if (CommDataReceived)
            {
                CommDataReceived = false;
                label_status.Text = "SUCCESS";
            }
            else
            {
                label_status.Text = "COMM FAILED";
            }
            button_align.Enabled = true;
        }

        private void button_serial_number_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Sends without waiting or checking for a reply.
        /// </summary>
        private void btn_manualAdj_click(object sender, EventArgs e)
        {
            SendCommand(globals.Packet(Command.SW_MANUAL_ADJUST, ""));
        }

        private void btn_StopTheLoop_Click(object sender, EventArgs e)
        {
            stopTheLoop = true;
            // A step still waiting for its completion ends now, as not completed.
            cmdComplete?.TrySetResult(false);
        }

        /// <summary>
        /// Switches the heartbeat thread between 1 and 0 through HBThread.enable; Connect copies
        /// the same setting when it starts the thread.
        /// </summary>
        private void checkBox1_Heartbeat_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox1_Heartbeat.Checked)
            {
                HBThread.enable = 1;
            }
            else if (!checkBox1_Heartbeat.Checked)
            {
                HBThread.enable = 0;
            }
        }
    }
}
