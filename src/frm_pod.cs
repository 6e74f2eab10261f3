/*
 * Drives a robot over one TCP connection and runs a pod audit on top of it. Commands are hex
 * strings, turned into bytes with a CRC-8 byte appended before they are sent. Replies arrive on a
 * thread-pool callback that splits each read into frames starting with 0xAA. Status frames update
 * the display and complete the command the audit is awaiting. Camera frames are copied into
 * camera_data and flagged through CommDataReceived for the camera readers. The audit needs a
 * connection first, then "Load Pod positions" to fill the two column boxes. For each position it
 * reads the floor camera, moves if needed, reads the pod, lifts and lowers it, and appends rows to
 * a CSV file.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.IO;
using System.Text.RegularExpressions;

namespace WiFi
{
    #region frm_pod

    public partial class frm_pod : System.Windows.Forms.Form
    {
        #region Class_variable

        /// <summary>
        /// Created by the Connect handler and used by SendCommand for every send. It is closed when
        /// a connect fails and when the form closes.
        /// </summary>
        private Socket sock;

        /// <summary>
        /// Written on the receive thread when a camera frame with a nonzero length has been copied
        /// into camera_data. It is read and cleared on the UI thread after a camera request's 2 s
        /// wait.
        /// </summary>
        private bool CommDataReceived = false;

        public int MessageCounter = 0;

        static string response = string.Empty;

        /// <summary>
        /// Signalled by ReceiveCallback when a read completes with zero bytes.
        /// </summary>
        static readonly ManualResetEvent receiveDone = new ManualResetEvent(false);
        /// <summary>
        /// Started once per successful connect, with the entered IP text as its parameter. The
        /// FormClosed handler stops it through HBThread.done.
        /// </summary>
        static Thread hbthread = null;

        private DataGridViewCellEventArgs mouseLocation;

        private byte[] CommBuffer = new byte[1024];

        /// <summary>
        /// Set to 0x01 by AppendTextBox when a status frame echoes the pending instance id. After
        /// each awaited command the audit checks it for success and then resets it to 0.
        /// </summary>
        private byte commandComplete = 0x00;

        /// <summary>
        /// Holds the instance id of the last lift, drop or move packet. AppendTextBox clears it to
        /// 0 once a status frame echoes it, so the same echo does not complete a second wait.
        /// </summary>
        private int sent_instance_id = 0;

        /// <summary>
        /// Reset to 0 before each lift, drop or move is sent, and set when a reply or status frame
        /// echoes sent_instance_id.
        /// </summary>
        private int received_instance_id = 0;

        /// <summary>
        /// The wait the audit awaits after a move, lift or drop. A matching status frame completes
        /// it with true; a matching failure reply completes it with false. It stays null until the
        /// audit first creates one.
        /// </summary>
        TaskCompletionSource<bool> cmdComplete = null;

        private bool stopTheLoop = false;

        /// <summary>
        /// Holds the latest camera frame: header, payload and trailer, len + 10 bytes, at most 26.
        /// ReadCamera replaces it with a zeroed array before each attempt.
        /// </summary>
        private byte[] camera_data = new byte[26];

        /// <summary>
        /// Set by each status frame on the receive thread. The heartbeat tick consumes it, so one
        /// status frame is needed per 500 ms tick to keep the indicator green.
        /// </summary>
        private bool is_bot_connected = false;

        /// <summary>
        /// Indexed by status byte 17. Values above 4 are clamped to 4, so they show as "Invalid".
        /// </summary>
        private string[] bot_dir = new string[5] { "North", "East", "South", "West", "Invalid" };

        /// <summary>
        /// Indexed by status byte 23. Values above 4 map to index 0, "Invalid".
        /// </summary>
        private string[] pod_dir = new string[5] { "Invalid", "North", "East", "South", "West" };

        /// <summary>
        /// Indexed by status byte 18. Values above 5 map to index 6, "Unknown".
        /// </summary>
        private string[] bot_status = new string[7] { "Idle", "Charging", "Busy", "Fault", "ODS", "NoHeartbeat", "Unknown" };

        /// <summary>
        /// Indexed by status byte 22. Values above 1 map to index 2, "Unknown".
        /// </summary>
        private string[] tt_status = new string[3] { "Lowered", "Lifted", "Unknown" };

        /// <summary>
        /// Grows by 10 on each tick that saw a status frame and drives progressBar_status. It runs
        /// 10, 20 … 100 and is reset to 0 once it passes 99.
        /// </summary>
        private int heart_beat_counter_10ms = 0;

        /// <summary>
        /// Counts consecutive ticks with no status frame. Once it passes 2, about 1.5 s of silence,
        /// the status fields are cleared.
        /// </summary>
        private int hb_counter_500ms = 0;

        #endregion

        #region Class_Constructor
        public frm_pod()
        {
            InitializeComponent();
        }
        #endregion

        #region frm_pod_Load
        /// <summary>
        /// Initial IP text.
        /// </summary>
        private void frm_pod_Load(object sender, EventArgs e)
        {
            // Restores the address stored by the last successful connect of any instance of this
            // form.
            if (globals.g_user_ip != null)
            {
                textBox_ip.Text = globals.g_user_ip;
            }
            // Preselects "Version", so a camera read with neither Floor nor Ceiling chosen sends
            // camera type 2.
            radioButton1.Checked = true;
            commandComplete = 0x00;
        }
        #endregion

        #region button_socket_connect_Click
        /// <summary>
        /// Connect to the IP provided.
        /// </summary>
        private void button_socket_connect_Click(object sender, EventArgs e)
        {
            // Establish the remote endpoint for the socket.  
            IPHostEntry ipHostInfo = Dns.GetHostEntry(Dns.GetHostName());
            // IPAddress.Parse and int.Parse run outside the try. Text that is not an address or a
            // number throws out of the click handler before any socket exists.
            IPAddress ipAddress = IPAddress.Parse(textBox_ip.Text);
            IPEndPoint remoteEP = new IPEndPoint(ipAddress, int.Parse(textBox_port.Text));

            // Connect to a remote device.  
            try
            {
                // Create a TCP/IP socket.  
                sock = new Socket(ipAddress.AddressFamily,
                    SocketType.Stream, ProtocolType.Tcp);

                // Connect to the remote endpoint.  
                sock.Connect(remoteEP);
            }
            catch (ArgumentNullException ane)
            {
                MessageBox.Show(ane.ToString());
            }
            catch (SocketException se)
            {
                // The robot is unreachable: Connect stays usable for another try.
                sock.Close();
                MessageBox.Show(se.ToString());
                return;
            }

            // Start the heart beat thread
            hbthread = new Thread(new ParameterizedThreadStart(HBThread.hbt));
            // The heartbeat thread gets the address text as its start parameter.
            hbthread.Start(textBox_ip.Text);

            // Disabled once connected, so a second socket and heartbeat thread are not started.
            button_socket_connect.Enabled = false;
            // Starts the first asynchronous read. Later reads are chained by ReceiveCallback.
            Receive(sock);
            // CheckState converts to 1 when the box is checked and 0 when it is unchecked.
            HBThread.enable = (int)checkBox1_Heartbeat.CheckState;           
            // Stored so that frm_pod_Load prefills this address the next time the form opens.
            globals.g_user_ip = textBox_ip.Text;
            // Starts the 500 ms watch on is_bot_connected that drives the green/red indicator.
            timer_heart_beat.Enabled  = true;
        }
        #endregion

        #region Receive
        /// <summary>
        /// Begins To receive chars from the socket.
        /// </summary>
        private byte[] Receive(Socket client)
        {
            // Each read gets a new StateObject, so every completed read parses a buffer no later
            // read can overwrite.
            try
            {
                // Create the state object.  
                StateObject state = new StateObject();
                state.workSocket = client;

                // Begin receiving the data from the remote device.  
                client.BeginReceive(state.buffer, 0, StateObject.BufferSize, 0,
                    new AsyncCallback(ReceiveCallback), state);
                // BeginReceive returns before any data arrives, so the returned buffer is still
                // unfilled at this point. The data is handled in ReceiveCallback.
                return state.buffer;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion

        #region ReceiveCallback
        /// <summary>
        /// Runs on a thread-pool thread for each completed read. Frames are 0xAA, a command byte at
        /// offset 1, then a length fixed by the command: 32 for status, 12 for a comm result, 13
        /// for a completion, len + 10 for camera data. Example: a 44-byte read holding a status
        /// frame then a result frame. k goes 0→32 and bytesRead 44→12. Then k goes 32→44 and
        /// bytesRead 12→0, and the loop ends.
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
                // A zero-byte completion means the remote side closed the connection.
                if (bytesRead > 0)
                {
                    // There might be more data, so store the data received so far.  
                    state.sb.Append(Encoding.ASCII.GetString(state.buffer, 0, bytesRead));
                    // Get the rest of the data, in a state and buffer of its own, so this read is
                    // parsed as it came.
                    Receive(client);

                    // A read that does not begin with 0xAA, or is shorter than 10 bytes, is
                    // dropped whole. The next read has already been started above.
                    if (state.buffer[0] != 0xaa || bytesRead < 10)
                    {
                        return;
                    }



                    int k = 0;
                    while (bytesRead > 0)
                    {
                        // Parsing also stops when fewer than 10 unparsed bytes remain. A frame
                        // split across two reads is not rejoined.
                        if (bytesRead < 10 || state.buffer[k] != 0xaa)
                        {
                            bytesRead = 0;
                            break;
                        }
                        int frame_start = k;

                        byte command = state.buffer[k + 1];
                        switch (command)
                        {
                            case (byte)Command.SW_STATUS:
                                // Copied because AppendTextBox runs later on the UI thread and
                                // overwrites out-of-range bytes in the array it gets.
                                byte[] value = new byte[32];
                                Array.Copy(state.buffer, k, value, 0, 32);
                                AppendTextBox(value, 32);
                                k += 32;
                                // Marks that a status frame arrived, for the next heartbeat tick.
                                is_bot_connected = true;
                                break;

                            case (byte)Command.SW_INFORM_COMM_RESULT:
                                // Byte 9 is the result (0 means success) and byte 10 echoes the
                                // instance id. A matching success is recorded. A matching failure
                                // never completes, so it ends the audit's wait on the UI thread,
                                // with commandComplete unset. Any reply advances k by the 12-byte
                                // frame length, so the loop moves on.
                                if (state.buffer[k + 9] == 0x0) // success
                                {
                                    if (state.buffer[k + 10] == sent_instance_id)
                                    {
                                        received_instance_id = sent_instance_id;
                                    }
                                }
                                else if (state.buffer[k + 10] == sent_instance_id)
                                {
                                    // Marshalled to the UI thread, where the audit awaits
                                    // cmdComplete. The ?. covers the case where no wait has been
                                    // created yet.
                                    this.BeginInvoke(new Action(() => cmdComplete?.TrySetResult(false)));
                                }
                                k += 12;
                                break;

                            case (byte)Command.SW_CMD_CMPL_SUCC:
                                // Byte 9 is an instance id; the 13-byte frame is skipped whatever
                                // it is.
                                k += 13;
                                break;

                            case (byte)Command.SW_INFORM_CAMERA_INFO:
                                // The payload length is bytes 7 and 8 of the frame, low byte
                                // first. With len 16 the frame is 26 bytes and fills camera_data
                                // exactly. With len 17 it would be 27 bytes, so parsing of this
                                // read stops.
                                ushort len = BitConverter.ToUInt16(state.buffer, k + 7);
                                if (len + 10 > camera_data.Length || k + len + 10 > state.buffer.Length)
                                {
                                    bytesRead = 0;
                                    break;
                                }
                                // A zero-length camera frame is stepped over without raising
                                // CommDataReceived, so ReadCamera sends its request again.
                                if (len != 0)
                                {
                                    Array.Copy(state.buffer, k, camera_data, 0, len + 10);
                                    CommDataReceived = true;
                                }
                                k += len + 10;
                                break;
                            // An unknown command resets k to 0 and clears buffer[0]. The next pass
                            // then fails the 0xAA test and parsing of this read ends.
                            default:
                                k = 0;
                                state.buffer[0] = 0;
                                break;

                        }
                        // bytesRead counts down the bytes not yet parsed, by the length of the
                        // frame just stepped over.
                        bytesRead -= k - frame_start;

                        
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
                // An exception from EndReceive ends the chain of reads, because no new Receive is
                // started. An exception thrown while parsing does not end it, because the next
                // read was started before parsing began.
                Console.WriteLine(e.ToString());
            }
            
        }
        #endregion

        #region AppendTextBox
        /// <summary>
        /// Update the receive textbox.
        /// </summary>
        public void AppendTextBox(byte[] value, int len)
        {
            // The frame is handed to the UI thread without waiting, so the receive thread is not
            // held while the UI thread sleeps in a camera read (each frame is its own copy). A
            // frame still queued when the form closed is dropped.
            if (InvokeRequired)
            {
                this.BeginInvoke(new Action<byte[], int>(AppendTextBox), new object[] { value, len });
                return;
            }
            if (IsDisposed) return;

            // Status frame layout: X at 9..12 and Y at 13..16 as little-endian uint32. Then
            // direction 17, bot state 18, bot id 19..20, charge 21, plate 22, pod orientation 23,
            // pod id 24..27, completed instance id 28, result class and code 29..30, CRC 31.
            textBox_status_x.Text = BitConverter.ToUInt32(value, 9).ToString();
            textBox_status_y.Text = BitConverter.ToUInt32(value, 13).ToString();
            textBox_status_dir.Text = value[17].ToString() + " - ";
            // The raw number is written before the clamp, so for example 9 shows as "9 - Invalid".
            if (value[17] > 4) value[17] = 4;
            textBox_status_dir.Text += bot_dir[value[17]];
            textBox_status_status.Text = value[18].ToString() + " - ";
            if (value[18] > 5) value[18] = 6;
            textBox_status_status.Text += bot_status[value[18]];
            textBox_status_bot_id.Text = BitConverter.ToUInt16(value, 19).ToString();
            textBox_status_charge_level.Text = value[21].ToString() + " %";
            textBox_status_plate_status.Text = value[22].ToString() + " - ";
            if (value[22] > 1) value[22] = 2;
            textBox_status_plate_status.Text += tt_status[value[22]];
            textBox_status_pod_ori.Text = value[23].ToString() + " - ";
            if (value[23] > 4) value[23] = 0;
            textBox_status_pod_ori.Text += pod_dir[value[23]];
            textBox_status_pod_id.Text = BitConverter.ToUInt32(value, 24).ToString();
            textBox_cmd_completed.Text = "0x" + value[28].ToString("X2");
            textBox_result.Text = "0x" + value[29].ToString("X2") + ", 0x" + value[30].ToString("X2");

            // A frame whose completed-command byte equals the pending id marks that command done
            // and completes the audit's wait with true.
            if (value[28] == sent_instance_id)
            {
                received_instance_id = sent_instance_id;
                sent_instance_id = 0;
                commandComplete = 0x01;
                // TrySetResult leaves an already completed task untouched, and ?. covers no wait
                // having been created.
                cmdComplete?.TrySetResult(true);
            }

            // The CRC covers bytes 0..30 and is compared with byte 31. With len 32, tmp_len is 31.
            int tmp_len = len - 1;
            byte CRC = CalCrc(value, tmp_len);

            if (CRC == value[tmp_len])
            {
                // The heartbeat timer is re-enabled only when the frame's CRC matches.
                timer_heart_beat.Enabled = true;
            }
        }
        #endregion

        #region CalCrc
        /// <summary>
        /// Calculates the CRC.
        /// </summary>
        private byte CalCrc(byte[] array, Int32 len)
        {
            // CRC-8 with polynomial 0x31 and start value 0xFF, shifted most significant bit first,
            // with no final XOR. An empty input returns 0xFF, and the single byte 0x00 gives 0xAC.
            byte CRC = 0xFF;
            for (int i = 0; i < len; i++)
            {
                CRC = (Byte)(CRC ^ array[i]);
                for (int j = 0; j < 8; j++)
                {
                    if ((CRC & 0x80) != 0)
                    {
                        CRC = (Byte)((CRC << 1) ^ 0x31);
                    }
                    else
                    {
                        CRC = (Byte)(CRC << 1);
                    }
                }
            }
            return CRC;
        }
        #endregion

        #region button_read_camera_Click
        /// <summary>
        /// Blocks the UI thread for 2 s while the receive thread fills camera_data. Status frames
        /// queued to the UI thread in that time are shown afterwards.
        /// </summary>
        private void button_read_camera_Click(object sender, EventArgs e)
        {
            Dictionary<string, string> floor_data = null;
            Dictionary<string, string> ceiling_data = null; 
            byte cam_type = 0x00;

            if (radioButton_camera_floor.Checked)
            {
                cam_type = 0x00;
            }
            else if (radioButton_camera_ceiling.Checked)
            {
                cam_type = 0x01;
            }
            else
            {
                cam_type = 0x02;
            }

            textBox_socket_rx.Text = "";
            // The payload is the camera type as two hex digits: 00 for floor, 01 for ceiling, 02
            // for version.
            string cmd = globals.Packet(Command.SW_CAMERA_READ_INFO, cam_type.ToString("X2"));
            SendCommand(cmd);
            // CommDataReceived is not cleared before this send, so a flag left over from an
            // earlier frame also counts as success here.
            Thread.Sleep(2000);
            if (CommDataReceived)
            {
                CommDataReceived = false;
                label_status.Text = "SUCCESS";
                if (cam_type == 0)
                {
                    floor_data = Update_floor_cam_data();
                    if (floor_data != null)
                        textBox_socket_rx.Text = "FC: " + floor_data["PosX"] + "," + floor_data["PosY"] + ", " + floor_data["OffX"] + ", " + floor_data["OffY"] + ", " + floor_data["Angle"];
                }
                else if (cam_type == 1)
                {
                    ceiling_data = Update_ceiling_cam_data();
                    if (ceiling_data != null)
                        textBox_socket_rx.Text = "CC: " + ceiling_data["PodID"] + "," + ceiling_data["OffX"] + "," + ceiling_data["OffY"] + "," + ceiling_data["Angle"];
                }
                else if (cam_type == 2)
                {
                    // For a version read, bytes 9..13 of the camera frame are shown as hex.
                    textBox_socket_rx.Text = "Camera Version: " + camera_data[9].ToString("X2") + " " + camera_data[10].ToString("X2") + " "
                        + camera_data[11].ToString("X2") + " " + camera_data[12].ToString("X2") + " " + camera_data[13].ToString("X2");
                }
            }
            else
            {
                label_status.Text = "COMM FAILED";
            }
        }
        #endregion

        #region Update_floor_cam_data
        /// <summary>
        /// Update camera data Rx text box
        /// </summary>
        private Dictionary<string, string> Update_floor_cam_data()
        {
            // A byte 11 of 0x7E is treated as an invalid reading. The caller gets null and the Rx
            // box shows the reason.
            if (camera_data[11] == 0x7E)
            {
                textBox_socket_rx.Text = "Invalid Data 0x7E";
                return null;
            }

            // X is three bytes weighted 10000, 100 and 1, then divided by 10 with truncation. For
            // example, bytes 1, 23, 45 give 12345, so X is 1234. Y below is built the same way.
            Int32 posX = 0;
            Int32 power = 10000;
            for (int i = 0; i < 3; i++)
            {
                posX += camera_data[11 + i] * power;
                power /= 100;
            }
            posX /= 10;
            Int32 posY = 0;
            power = 10000;
            for (int i = 0; i < 3; i++)
            {
                posY += camera_data[14 + i] * power;
                power /= 100;
            }
            posY /= 10;

            // The offsets are big-endian 16-bit values centred by subtracting 640 (X) or 400 (Y),
            // then scaled by 0.1038 and truncated toward zero. For example, 0x02E4 = 740 gives
            // 100, then 10.38, so the offset is 10.
            Int16 offx = (Int16)(camera_data[17] * 256 + camera_data[18]);
            offx -= 640;
            offx = (Int16)(offx * 0.1038);
            Int16 offy = (Int16)(camera_data[19] * 256 + camera_data[20]);
            offy -= 400;
            offy = (Int16)(offy * 0.1038);

            // The angle is the big-endian 16-bit value at 21..22, passed through G.fixed16_to_uint
            // with 12 and then G.get_fliped_angle, and divided by 100.
            UInt16 angle_uin = (UInt16)(camera_data[21] * 256 + camera_data[22]);
            double angle = G.get_fliped_angle(G.fixed16_to_uint(angle_uin, 12)) / 100;


            Dictionary<string, string> ret = new Dictionary<string, string>();
            ret.Add("PosX", posX.ToString());
            ret.Add("PosY", posY.ToString());
            ret.Add("OffX", offx.ToString());
            ret.Add("OffY", offy.ToString());
            ret.Add("Angle", angle.ToString());

            return ret ;
        }
        #endregion

        #region Update_ceiling_cam_data
        /// <summary>
        /// Update camera data Rx text box
        /// </summary>
        private Dictionary<string, string> Update_ceiling_cam_data()
        {
            // The same invalid-marker check as the floor reader.
            if (camera_data[11] == 0x7E)
            {
                textBox_socket_rx.Text = "Invalid Data 0x7E";
                return null;
            }

            Int64 podID = 0;
            // The pod id is six bytes weighted 10^10, 10^8 down to 10^0, so it needs 64 bits. For
            // example, five zero bytes followed by 33 give id 33.
            for (int i = 0; i < 6; i++)
            {
                podID += (Int64)(camera_data[11 + i] * Math.Pow(10, 10 - i * 2));
            }
            // The ceiling offsets and angle use the same bytes and scaling as the floor camera.
            Int16 offx = (Int16)(camera_data[17] * 256 + camera_data[18]);
            offx -= 640;
            offx = (Int16)(offx * 0.1038);
            Int16 offy = (Int16)(camera_data[19] * 256 + camera_data[20]);
            offy -= 400;
            offy = (Int16)(offy * 0.1038);

            UInt16 angle_uin = (UInt16)(camera_data[21] * 256 + camera_data[22]);
            double angle = G.get_fliped_angle(G.fixed16_to_uint(angle_uin, 12)) / 100;

            Dictionary<string, string> ret = new Dictionary<string, string>();
            ret.Add("PodID", podID.ToString());
            ret.Add("OffX", offx.ToString());
            ret.Add("OffY", offy.ToString());
            ret.Add("Angle", angle.ToString());

            return ret;
        }
        #endregion

        #region button_socket_send_Click
        private void button_socket_send_Click(object sender, EventArgs e)
        {
            SendCommand(textBox_socket_tx.Text);
        }
        #endregion

        #region SendCommand
        /// <summary>
        /// Builds the bytes from hex text and appends the CRC of all of them. For example, "AABB"
        /// becomes 3 bytes on the wire. Malformed hex throws before the connection check is
        /// reached.
        /// </summary>
        private void SendCommand(string cmd)
        {
            byte[] arr;
            byte[] arr2;

            arr = StringToByteArray(cmd);
            arr2 = new byte[arr.Length + 1];
            arr.CopyTo(arr2, 0);
            arr2[arr.Length] = CalCrc(arr, arr.Length);

            if (sock == null || !sock.Connected)
            {
                MessageBox.Show("No Robot is connected!");
                return;
            }
            // Send blocks the calling thread, here the UI thread, until the bytes are handed to
            // the socket.
            sock.Send(arr2);
        }
        #endregion

        #region StringToByteArray

        /// <summary>
        /// Reads two hex digits per byte, for example "0A1F" → {0x0A, 0x1F}. An odd-length string
        /// throws ArgumentOutOfRangeException on its last pair, and a non-hex pair throws
        /// FormatException.
        /// </summary>
        private static byte[] StringToByteArray(String hex)
        {
            int NumberChars = hex.Length;
            byte[] bytes = new byte[NumberChars / 2];
            for (int i = 0; i < NumberChars; i += 2)
                bytes[i / 2] = Convert.ToByte(hex.Substring(i, 2), 16);
            return bytes;
        }
        #endregion

        #region timer_heart_beat_Tick
        /// <summary>
        /// Starts the timer for heart beat packet.
        /// </summary>
        private void timer_heart_beat_Tick(object sender, EventArgs e)
        {
            // Stopped first so the DoEvents call below cannot run this handler again before it
            // finishes. Every path re-enables the timer before returning.
            timer_heart_beat.Stop();
            // The flag is consumed, so the next tick is green only if another status frame arrives
            // within 500 ms.
            if(is_bot_connected)
            {
                is_bot_connected = false;

                rb_status.Checked = true;
                rb_status.BackColor = Color.Green;

                hb_counter_500ms = 0;
            }
            else
            {
                hb_counter_500ms++;
                timer_heart_beat.Enabled = true;

                rb_status.Checked = false;
                rb_status.BackColor = Color.Red;
                
                // This runs on the third consecutive missed tick or later, roughly 1.5 s without
                // status.
                if (hb_counter_500ms > 2)
                {
                    progressBar_status.Value = 0;
                    clear_status_data();
                }
                return;
            }

            heart_beat_counter_10ms += 10;
            // The value reaches 100 before the reset below, which the ProgressBar's default
            // maximum of 100 allows.
            progressBar_status.Value = heart_beat_counter_10ms;
            System.Windows.Forms.Application.DoEvents();

            if (heart_beat_counter_10ms > 99)
            {
                heart_beat_counter_10ms = 0;
            }

            timer_heart_beat.Enabled = true;
        }
        #endregion

        #region clear_status_data
        /// <summary>
        /// Puts "-" in every status field once the heartbeat has been missing for about 1.5 s.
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
        #endregion

        /// <summary>
        /// Clear the textbox
        /// </summary>
        private void button_clear_textbox_Click(object sender, EventArgs e)
        {
            textBox_socket_rx.Clear();
        }

        #region button_lift_pod_Click
        private async void button_lift_pod_Click(object sender, EventArgs e)
        {
            label_status.Text = "";
            button_lift_pod.Enabled = false;
            received_instance_id = 0;
            // The pod id is parsed as uint32, passed through globals.ReverseBytes, and written as
            // 8 hex digits for the packet. Text that is not an unsigned integer throws here.
            string podID = globals.ReverseBytes(UInt32.Parse(textBox_pod_id.Text)).ToString("X8");

            string command = globals.Packet(Command.SW_LIFT_POD, podID);
            // The instance id is read back as hex from characters 12..13 of the built packet
            // string. Status and result frames are matched against it.
            sent_instance_id = Convert.ToByte(command.Substring(12, 2), 16);

            SendCommand(command);
            button_lift_pod.Enabled = true;
        }
        #endregion

        #region dataGridView1_CellMouseEnter
        private void dataGridView1_CellMouseEnter(object sender, DataGridViewCellEventArgs location)
        {
            // Records the last cell location entered in a grid.
            mouseLocation = location;
            
        }
        #endregion

        private void btn_LoadFiducials_Click(object sender, EventArgs e)
        {
            txt_Left_Column.Text = "";
            txt_Right_Column.Text = "";

            openFileDialog1.InitialDirectory = System.IO.Directory.GetCurrentDirectory();
            openFileDialog1.Filter = "CSV files (*.csv)|*.csv|All files (*.*)|*.*";

            // FilterIndex is 1-based, so the dialog opens on "All files".
            openFileDialog1.FilterIndex = 2;
            openFileDialog1.RestoreDirectory = true;

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                string sFileName = openFileDialog1.FileName;

                if (!(File.Exists(sFileName)))
                {
                    MessageBox.Show("no saved file exist");
                    return;
                }

                int startX;
                int startY;
                // The start position must be "x,y", for example "14,4".
                if (string.IsNullOrEmpty(txt_StartPosition.Text) || txt_StartPosition.Text.Split(',').Length != 2
                    || !int.TryParse(txt_StartPosition.Text.Split(',')[0], out startX)
                    || !int.TryParse(txt_StartPosition.Text.Split(',')[1], out startY))
                {
                    MessageBox.Show("Please enter valid start position");
                    return;
                }

                CsvFileReader fileReader = new CsvFileReader(sFileName);
                string allCols;
                while ((allCols = fileReader.ReadLine()) != null)
                {
                    string[] fiducial_values = allCols.Split(',');
                    // Rows whose first field is startX - 1 go to the left column and rows with
                    // startX + 1 go to the right. With a start of 14, rows at x 13 and x 15 are
                    // kept and others are ignored. A first field that is not an integer throws
                    // FormatException.
                    if (Convert.ToInt32(txt_StartPosition.Text.Split(',')[0]) == Convert.ToInt32(fiducial_values[0]) + 1)
                    {
                        txt_Left_Column.AppendText(allCols);
                        txt_Left_Column.AppendText(Environment.NewLine);
                    }
                    else if (Convert.ToInt32(txt_StartPosition.Text.Split(',')[0]) == Convert.ToInt32(fiducial_values[0]) - 1)
                    {
                        txt_Right_Column.AppendText(allCols);
                        txt_Right_Column.AppendText(Environment.NewLine);
                    }                    
                }

            }
        }

        /// <summary>
        /// Runs on the UI thread and awaits each camera read and robot command in turn. Any failed
        /// floor read, or a pod id of 0, ends the audit with a message and re-enables Start. A
        /// failed move, lift or drop only shows a message and the audit carries on.
        /// </summary>
        private async void btn_StartPodAudit_Click(object sender, EventArgs e)
        {
            int startX;
            int startY;

            if (string.IsNullOrEmpty(txt_StartPosition.Text) || txt_StartPosition.Text.Split(',').Length != 2
                || !int.TryParse(txt_StartPosition.Text.Split(',')[0], out startX)
                || !int.TryParse(txt_StartPosition.Text.Split(',')[1], out startY))
            {
                MessageBox.Show("Please enter valid start position");
                return;
            }

            btn_StartPodAudit.Enabled = false;

            // Each non-blank line of the two column boxes must be "x,y…". A line without a comma
            // throws when it is split below.
            List<string> leftCol = new List<string>(Regex.Split(txt_Left_Column.Text, Environment.NewLine));
            List<string> rightCol = new List<string>(Regex.Split(txt_Right_Column.Text, Environment.NewLine));

            //Clear empty
            leftCol = leftCol.Where(r => !string.IsNullOrWhiteSpace(r)).ToList();
            rightCol = rightCol.Where(r => !string.IsNullOrWhiteSpace(r)).ToList();

            //Clear duplicated
            leftCol = leftCol.Distinct().ToList();
            // This string sort does not set the visit order; the ordering by position further down
            // does.
            leftCol.Sort();

            rightCol = rightCol.Distinct().ToList();
            rightCol.Sort();

            List<KeyValuePair<int, int>> allPositions = new List<KeyValuePair<int, int>>();

            leftCol.ForEach(left =>
            {
                string[] values = left.Split(',');
                allPositions.Add(new KeyValuePair<int, int>(Convert.ToInt32(values[0]), Convert.ToInt32(values[1])));
            });

            rightCol.ForEach(right =>
            {
                string[] values = right.Split(',');
                allPositions.Add(new KeyValuePair<int, int>(Convert.ToInt32(values[0]), Convert.ToInt32(values[1])));
            });

            int aisleX = Convert.ToInt32(txt_StartPosition.Text.Split(',')[0]);
            int aisleY = Convert.ToInt32(txt_StartPosition.Text.Split(',')[1]);

            //filtering based on x position
            allPositions = allPositions.Where(x => x.Key.Equals(aisleX - 1) || x.Key.Equals(aisleX + 1)).ToList();

            // Up: cells with y at or below the start are visited from high y to low, right column
            // first. For example, from 14,4 the cells (13,3), (15,2), (13,2) are visited in that
            // order. Down: cells with y at or above the start go from low y to high, left column
            // first, for example (13,5), (15,5), (13,7).
            if (radioBtn_Upward.Checked)
            {
                allPositions = allPositions.Where(x => x.Value <= aisleY).ToList(); //For upper aisle
                allPositions = allPositions.OrderByDescending(x => x.Value).ThenByDescending(x => x.Key).ToList();
            }
            else
            {
                allPositions = allPositions.Where(x => x.Value >= aisleY).ToList(); //For lower aisle
                allPositions = allPositions.OrderBy(x => x.Value).ThenBy(x => x.Key).ToList();
            }


            Dictionary<string, string> cameraReadFloor = null;
            Dictionary<string, string> cameraReadPod = null;
            Dictionary<string, string> log = new Dictionary<string, string>();

            prg_Audit.Minimum = 0;
            // One step per position, but only positions whose pod read succeeded call PerformStep
            // below. The bar can therefore end short of its maximum.
            prg_Audit.Maximum = allPositions.Count;
            prg_Audit.Value = 0;
            prg_Audit.Step = 1;
            
            int progressCounter = 0;

            foreach (var podPosition in allPositions)
            {
                label_progress.Text = "(" + (++progressCounter).ToString() + "/" + allPositions.Count.ToString() + ")";
                #region upward/downward
                if (radioBtn_downward.Checked)
                {
                    if (podPosition.Value < aisleY)
                        continue;                    
                }
                else
                {
                    if (podPosition.Value > aisleY)
                        continue;
                }                
                #endregion

                lbl_AuditStatus.Text = "Reading floor fiducial ...";
                // ReadCamera makes up to 10 attempts, about 20 s, before returning null.
                cameraReadFloor = await ReadCamera(floorCamera: true);
                if (cameraReadFloor == null)
                {
                    MessageBox.Show("Can not read floor");
                    btn_StartPodAudit.Enabled = true;
                    return;
                }

                // The robot is only moved, and the floor read again, when the floor camera reports
                // a position other than the target. The pod is read, lifted and logged either way.
                if ((Convert.ToInt32(cameraReadFloor["PosX"]) != podPosition.Key) || (Convert.ToInt32(cameraReadFloor["PosY"]) != podPosition.Value))
                {
                    lbl_AuditStatus.Text = String.Format("Move to {0} , {1} location ...", podPosition.Key, podPosition.Value);
                    // Segments are planned from the camera's current cell to the target through
                    // the aisle column, as GetSegments shows.
                    MoveToLocation(GetSegments(aisleX, Convert.ToInt32(cameraReadFloor["PosX"]), Convert.ToInt32(cameraReadFloor["PosY"]), podPosition.Key, podPosition.Value));
                    // Created after the move is sent. The wait ends when a status frame echoes the
                    // move's instance id, or a failure reply for it arrives.
                    cmdComplete = new TaskCompletionSource<bool>();
                    await cmdComplete.Task;
                    // Only a matching status frame sets 0x01. A failure reply completes the wait
                    // with commandComplete still 0.
                    if (commandComplete != 0x01)
                        MessageBox.Show(String.Format("Move to {0} , {1} location faild", podPosition.Key, podPosition.Value));

                    commandComplete = 0;

                    lbl_AuditStatus.Text = "Reading floor fiducial ...";
                    cameraReadFloor = await ReadCamera(floorCamera: true);
                    if (cameraReadFloor == null)
                    {
                        MessageBox.Show("Can not read floor");
                        btn_StartPodAudit.Enabled = true;
                        return;
                    }
                }

                // Each position logs a floor row with the pod fields set to "N/A", then a pod row
                // that repeats the floor values.
                log = new Dictionary<string, string>();
                log.Add("PosX", cameraReadFloor["PosX"]);
                log.Add("PosY", cameraReadFloor["PosY"]);
                log.Add("FOffX", cameraReadFloor["OffX"]);
                log.Add("FOffY", cameraReadFloor["OffY"]);
                log.Add("FAngle", cameraReadFloor["Angle"]);
                log.Add("PodID", "N/A");
                log.Add("COffX", "N/A");
                log.Add("COffY", "N/A");
                log.Add("CAngle", "N/A");
                LogCameraData(log, floor: true);

                lbl_AuditStatus.Text = "Reading pod fiducial ...";
                cameraReadPod = await ReadCamera(floorCamera: false);
                if (cameraReadPod == null)
                {
                    log = new Dictionary<string, string>();
                    log.Add("PosX", cameraReadFloor["PosX"]);
                    log.Add("PosY", cameraReadFloor["PosY"]);
                    log.Add("FOffX", cameraReadFloor["OffX"]);
                    log.Add("FOffY", cameraReadFloor["OffY"]);
                    log.Add("FAngle", cameraReadFloor["Angle"]);
                    // A pod read that fails after all attempts is logged with zeros. That position
                    // ends here without a lift and without a progress step.
                    log.Add("PodID", "0");
                    log.Add("COffX", "0");
                    log.Add("COffY", "0");
                    log.Add("CAngle", "0");
                    LogCameraData(log, floor: false);
                }
                else
                {
                    log = new Dictionary<string, string>();
                    log.Add("PosX", cameraReadFloor["PosX"]);
                    log.Add("PosY", cameraReadFloor["PosY"]);
                    log.Add("FOffX", cameraReadFloor["OffX"]);
                    log.Add("FOffY", cameraReadFloor["OffY"]);
                    log.Add("FAngle", cameraReadFloor["Angle"]);
                    log.Add("PodID", cameraReadPod["PodID"]);
                    log.Add("COffX", cameraReadPod["OffX"]);
                    log.Add("COffY", cameraReadPod["OffY"]);
                    log.Add("CAngle", cameraReadPod["Angle"]);
                    LogCameraData(log, floor: false);

                    // A pod id of 0 from an otherwise valid read ends the whole audit.
                    if(Convert.ToInt64(cameraReadPod["PodID"]) == 0)
                    {
                        MessageBox.Show("Can not read pod, check if bot is aligned to pod");
                        btn_StartPodAudit.Enabled = true;
                        return;
                    }

                    lbl_AuditStatus.Text = String.Format("Lifting Pod ID {0} ...", cameraReadPod["PodID"]);
                    // Lifts the pod the ceiling camera just identified, then waits for its
                    // completion the same way a move does.
                    LiftThePod(Convert.ToInt64(cameraReadPod["PodID"]));
                    cmdComplete = new TaskCompletionSource<bool>();
                    await cmdComplete.Task;
                    if (commandComplete != 0x01)
                        MessageBox.Show(String.Format("lift pod {0} faild", Convert.ToInt64(cameraReadPod["PodID"])));

                    commandComplete = 0;

                    lbl_AuditStatus.Text = String.Format("Droping Pod ID {0} ...", cameraReadPod["PodID"]);
                    // DropThePod sends with no payload and replaces the pending instance id, so
                    // the next wait follows the drop.
                    DropThePod();
                    cmdComplete = new TaskCompletionSource<bool>();
                    await cmdComplete.Task;
                    if (commandComplete != 0x01)
                        MessageBox.Show(String.Format("drop pod {0} faild", Convert.ToInt64(cameraReadPod["PodID"])));

                    commandComplete = 0;

                    lbl_AuditStatus.Text = "Reading floor fiducial ...";
                    // After lowering, the floor and pod are read again and logged, so that
                    // position gets four rows in all.
                    cameraReadFloor = await ReadCamera(floorCamera: true);
                    if (cameraReadFloor == null)
                    {
                        MessageBox.Show("Can not read floor");
                        btn_StartPodAudit.Enabled = true;
                        return;
                    }

                    log = new Dictionary<string, string>();
                    log.Add("PosX", cameraReadFloor["PosX"]);
                    log.Add("PosY", cameraReadFloor["PosY"]);
                    log.Add("FOffX", cameraReadFloor["OffX"]);
                    log.Add("FOffY", cameraReadFloor["OffY"]);
                    log.Add("FAngle", cameraReadFloor["Angle"]);
                    log.Add("PodID", "N/A");
                    log.Add("COffX", "N/A");
                    log.Add("COffY", "N/A");
                    log.Add("CAngle", "N/A");
                    LogCameraData(log, floor: true); 

                    lbl_AuditStatus.Text = "Reading Pod fiducial ...";
                    cameraReadPod = await ReadCamera(floorCamera: false);
                    // A failed pod read is logged with zeros, as the first one is.
                    if (cameraReadPod == null)
                        cameraReadPod = new Dictionary<string, string> { { "PodID", "0" }, { "OffX", "0" }, { "OffY", "0" }, { "Angle", "0" } };

                    log = new Dictionary<string, string>();
                    log.Add("PosX", cameraReadFloor["PosX"]);
                    log.Add("PosY", cameraReadFloor["PosY"]);
                    log.Add("FOffX", cameraReadFloor["OffX"]);
                    log.Add("FOffY", cameraReadFloor["OffY"]);
                    log.Add("FAngle", cameraReadFloor["Angle"]);
                    log.Add("PodID", cameraReadPod["PodID"]);
                    log.Add("COffX", cameraReadPod["OffX"]);
                    log.Add("COffY", cameraReadPod["OffY"]);
                    log.Add("CAngle", cameraReadPod["Angle"]);
                    LogCameraData(log, floor: false);

                    commandComplete = 0;
                    lbl_AuditStatus.Text = "";
                    // Advanced only on this path, where the first pod read succeeded.
                    prg_Audit.PerformStep();
                }
            }

            lbl_AuditStatus.Text = "done with the audit!";
            btn_StartPodAudit.Enabled = true;
        }

        #region LogCameraData
        private void LogCameraData(Dictionary<string, string> log, bool floor)
        {
            //Log to csv file
            //posX, posY, floor_camera_offsetX, floor_camera_offsetY, floor_camera_Angle, pod_camera_ID, pod_camera_offsetX, pod_camera_offsetY, pod_camera_Angle
            if (log == null) return;
            // The CSV sits in the process's current directory and is only appended to. Each call
            // writes one row of nine comma-separated fields with no header.
            String filePath = System.IO.Directory.GetCurrentDirectory() + "\\podAuditData.csv";

            // The handle from File.Create is disposed at once, so the StreamWriter below can open
            // the file.
            if (!System.IO.File.Exists(filePath))
                System.IO.File.Create(filePath).Dispose();

            using (System.IO.StreamWriter file = new System.IO.StreamWriter(filePath, append: true))
            {
                StringBuilder sb = new StringBuilder();

                sb.Append(log["PosX"] + ",");
                sb.Append(log["PosY"] + ",");
                sb.Append(log["FOffX"] + ",");
                sb.Append(log["FOffY"] + ",");
                sb.Append(log["FAngle"] + ",");
                sb.Append(log["PodID"] + ",");
                sb.Append(log["COffX"] + ",");
                sb.Append(log["COffY"] + ",");
                sb.Append(log["CAngle"]);

                file.WriteLine(sb.ToString());
            }
        }
        #endregion

        #region GetSegments

        /// <summary>
        /// Returns the cells the robot drives through, ending at the destination. With aisleX 14:
        /// from (14,4) to (13,6) gives [(14,6), (13,6)]. From (13,4) to (15,4), with the same row,
        /// it goes straight to [(15,4)]. From (13,4) to (15,6) gives [(14,4), (14,6), (15,6)].
        /// </summary>
        private List<KeyValuePair<int,int>> GetSegments (int aisleX, int currentX, int currentY, int destX, int destY)
        {
            List<KeyValuePair<int, int>> ret = new List<KeyValuePair<int, int>>();

            //Moving along aisle direction
            if(currentY == destY)
                ret.Add(new KeyValuePair<int, int>(destX, destY));
            else
            {
                if (aisleX == currentX) //If bot in aisle lane
                {
                    ret.Add(new KeyValuePair<int, int>(aisleX, destY));
                    ret.Add(new KeyValuePair<int, int>(destX, destY));
                }
                else //if bot not in aisle lane
                {
                    ret.Add(new KeyValuePair<int, int>(aisleX, currentY));
                    ret.Add(new KeyValuePair<int, int>(aisleX, destY));
                    ret.Add(new KeyValuePair<int, int>(destX, destY));
                }
            }

            return ret;
        }
        #endregion

        #region button_drop_pod_Click
        private async void button_drop_pod_Click(object sender, EventArgs e)
        {
            label_status.Text = "";
            button_drop_pod.Enabled = false;
            received_instance_id = 0;
            // A lower command carries no payload; its instance id is taken from the packet as for
            // a lift.
            string command = globals.Packet(Command.SW_DROP_POD, "");
            sent_instance_id = Convert.ToByte(command.Substring(12, 2), 16);

            SendCommand(command);

            button_drop_pod.Enabled = true;
        }
        #endregion

        private void frm_pod_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Tells the heartbeat thread to finish. Closing the socket makes the pending read
            // complete, and its exception is caught in ReceiveCallback.
            HBThread.done = true;
            if (sock != null)
            {
                sock.Close();
            }
        }

        private async void MoveToLocation(List<KeyValuePair<int, int>> segments)
        {
            string cmd = "";
            byte acc_and_dec = 00;

            // The payload starts with the segment count as two hex digits. GetSegments returns at
            // most three.
            cmd += byte.Parse(segments.Count.ToString()).ToString("X2");

            double speed_d = 1.0;
            // A speed of 1.0 is sent as 10, that is 0x0A.
            byte speed = (byte)(speed_d * 10);

            foreach (var seg in segments)
            {
                // Each segment is X and Y, each through globals.ReverseBytes as 8 hex digits, then
                // acceleration 00, speed 0A, deceleration 00 and a 00 byte: 24 hex digits per
                // segment. A zero coordinate stops adding segments with a message. A negative one
                // throws OverflowException in UInt32.Parse.
                if (seg.Key != 0 && seg.Value != 0)
                    cmd += (globals.ReverseBytes(UInt32.Parse(seg.Key.ToString())).ToString("X8") +
                    globals.ReverseBytes(UInt32.Parse(seg.Value.ToString())).ToString("X8") + acc_and_dec.ToString("X2") +
                    speed.ToString("X2") + acc_and_dec.ToString("X2") + byte.Parse("0").ToString("X2"));
                else
                {
                    MessageBox.Show("Zero value in segmnets!");
                    break;
                }
                    
            }


           
            label_status.Text = "";           
            received_instance_id = 0;
            string command = globals.Packet(Command.SW_MOVE_TO_LOCATION, cmd);
            // The id is read from the packet just as in the lift and lower handlers, and status
            // frames are matched against it.
            sent_instance_id = Convert.ToByte(command.Substring(12, 2), 16);

            SendCommand(command);
        }

        private async void DropThePod()
        {
            received_instance_id = 0;
            string command = globals.Packet(Command.SW_DROP_POD, "");
            sent_instance_id = Convert.ToByte(command.Substring(12, 2), 16);

            SendCommand(command);           
        }

        private async void LiftThePod(Int64 podID)
        {
            commandComplete = 0x00;
            received_instance_id = 0;
            // The long pod id is reparsed as uint32. Ids above 4294967295 throw OverflowException.
            string podIDstr = globals.ReverseBytes(UInt32.Parse(podID.ToString())).ToString("X8");

            string command = globals.Packet(Command.SW_LIFT_POD, podIDstr);
            sent_instance_id = Convert.ToByte(command.Substring(12, 2), 16);

            SendCommand(command);           
        }

        #region ReadCamera
        /// <summary>
        /// Returns the floor or ceiling camera result, or null when none of 10 attempts produces a
        /// valid frame.
        /// </summary>
        private async Task<Dictionary<string, string>> ReadCamera(bool floorCamera)
        {
            Dictionary<string, string> floor_data = null;
            Dictionary<string, string> ceiling_data = null;
            

            byte cam_type = 0x00;

            if (floorCamera)
            {
                cam_type = 0x00;
            }
            else
            {
                cam_type = 0x01;
            }

            string cmd = globals.Packet(Command.SW_CAMERA_READ_INFO, cam_type.ToString("X2"));

            // Up to 10 attempts of 2 s each, so up to about 20 s before null is returned. The UI
            // thread runs on while each attempt waits.
            for (int i = 0; i < 10; i++)
            {
                // A fresh zeroed buffer and a cleared flag before each send, so only a frame from
                // this attempt can be parsed.
                camera_data = new byte[26];
                CommDataReceived = false;
                SendCommand(cmd);
                await Task.Delay(2000);
                // A form closed meanwhile goes no further, as its audit's other waits never end.
                if (IsDisposed) await Task.Delay(Timeout.Infinite);
                if (CommDataReceived)
                {
                    CommDataReceived = false;                    
                    if (cam_type == 0)
                    {
                        // A frame carrying the 0x7E invalid marker gives null, and the loop sends
                        // the request again.
                        floor_data = Update_floor_cam_data();

                        if (floor_data != null)
                            return floor_data;
                    }
                    else if (cam_type == 1)
                    {
                        ceiling_data = Update_ceiling_cam_data();
                        if (ceiling_data != null)
                            return ceiling_data;
                    }
                    
                }

            }

            // All 10 attempts failed: no camera frame came back, or each one carried the invalid
            // marker.
            return null;
        } 
        #endregion
    }
}
#endregion
