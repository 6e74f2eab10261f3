/*
 * A debug console that talks to a robot over one TCP connection: it sends hex command packets with
 * a CRC-8 byte appended and logs every reply in hex. Each command button builds a payload hex
 * string, has globals.Packet put it into textBox_socket_tx, and then clicks Send. Send parses that
 * text, adds the CRC, clears CommDataReceived and writes to the socket. Replies come back through
 * a chain of asynchronous reads on pool threads. Each chunk whose last byte matches its CRC is
 * copied into the comm buffers and sets CommDataReceived, and is then marshalled to the UI thread
 * to be logged. Several buttons sleep or poll on the UI thread and report SUCCESS or COMM FAILED
 * from that flag, which both threads read and write.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Net.Sockets;
using System.Net;
using System.Windows.Forms;
using System.Threading;
using System.IO;
using WiFi.WiFiOCR;

namespace WiFi
{
    public partial class frm_debug : Form
    {
        public delegate void AddDataDelegate(String str);
        public AddDataDelegate myDelegate;
        /// <summary>
        /// Set by the Connect button. Every send goes through button_socket_send_Click, which
        /// refuses to send while this is null or not connected.
        /// </summary>
        private Socket sock = null;
        private static Thread hbthread;
        /// <summary>
        /// Set by the receive path when a chunk passes its CRC check. Cleared before each send and
        /// by the buttons that report on it.
        /// </summary>
        public bool CommDataReceived = false; 
	    /// <summary>
	    /// Overwritten by every chunk that has a good CRC.
	    /// </summary>
	    private byte [] CommBuffer = new byte [1024];
        /// <summary>
        /// Holds only the first good chunk since Comm2keep was last cleared. Later chunks leave it
        /// alone, so button1_Click can read its reply even when more frames follow.
        /// </summary>
        private byte[] CommBuffer2 = new byte[1024];
        public bool Comm2keep = false; 
		/// <summary>
		/// Counts the messages logged in textBox_socket_rx. AppendTextBox clears the box once the
		/// count exceeds 20.
		/// </summary>
		public int MessageCounter = 0;

        private static String response = String.Empty;
        /// <summary>
        /// Set when a read completes with zero bytes, which means the peer has closed the
        /// connection.
        /// </summary>
        private static readonly ManualResetEvent receiveDone = new ManualResetEvent(false);
        /// <summary>
        /// The lift motor's enum value as two uppercase hex digits. It is the same text as the last
        /// entry of motor_type.
        /// </summary>
        private readonly string motor_type_lift = ((int)Motor_Type.MOTOR_TYPE_UPDOWN).ToString("X2");

        /// <summary>
        /// Indexed by comboBox_motor_type.SelectedIndex, so its order must match the Left, Right,
        /// TT, Lift items added in frm_control_Load. Each entry is the enum value as two hex
        /// digits; a value of 10 would become "0A".
        /// </summary>
        private readonly string[] motor_type = new string[]    {((int)Motor_Type.MOTOR_TYPE_LEFT).ToString("X2"),
                            ((int)Motor_Type.MOTOR_TYPE_RIGHT).ToString("X2"),
                            ((int)Motor_Type.MOTOR_TYPE_TT).ToString("X2"),
                            ((int)Motor_Type.MOTOR_TYPE_UPDOWN).ToString("X2")};

        public frm_debug()
        {
            InitializeComponent();   
        }

        /// <summary>
        /// The port text must parse as an integer, and the IP text must be a literal address
        /// because no DNS lookup of it is done. A failed connection is shown, its socket closed,
        /// and Connect stays usable for another try.
        /// </summary>
        private void button_socket_connect_Click(object sender, EventArgs e)
        {
            IPHostEntry ipHostInfo = Dns.GetHostEntry(Dns.GetHostName());
            // IPAddress.Parse and Int32.Parse run outside the try, so bad text throws before any
            // socket exists.
            IPAddress ipAddress = IPAddress.Parse(textBox_ip.Text);  		
            IPEndPoint remoteEP = new IPEndPoint(ipAddress, Int32.Parse(textBox_port.Text));

            try
            {
                // The address family comes from the parsed address, so both IPv4 and IPv6 text
                // work.
                sock = new Socket(ipAddress.AddressFamily, SocketType.Stream, ProtocolType.Tcp);
                // Connect blocks the UI thread until the connection succeeds or fails.
                sock.Connect(remoteEP);
            }
            catch (ArgumentNullException ane)
            {
                MessageBox.Show(ane.ToString());
            }
            catch (SocketException se)
            {
                // The socket was created before Connect failed, so it is closed and sock keeps
                // that closed object. button_socket_send_Click then treats it as not connected.
                sock.Close();
                MessageBox.Show(se.ToString());
                return;
            }

            // The heartbeat thread starts once connected and is given the IP text. It is stopped
            // through HBThread.done when the form closes.
            hbthread = new Thread(new ParameterizedThreadStart(HBThread.hbt));
            hbthread.Start(textBox_ip.Text);

            // Nothing re-enables Connect, so one form starts at most one heartbeat thread.
            button_socket_connect.Enabled = false;

            // Receive's errors only go to the console.
            Receive(sock);

            // Saved so that frm_control_Load puts it back into textBox_ip the next time this form
            // opens.
            globals.g_user_ip = textBox_ip.Text;
        }

        /// <summary>
        /// Arms one asynchronous read on client. ReceiveCallback calls this again after each
        /// non-empty chunk, so reads chain one after another for as long as data arrives.
        /// </summary>
        private void Receive(Socket client)
        {
            try
            {
                // Create the state object.
             
                StateObject state = new StateObject();
                // Kept in the state so the callback can end this read and start the next one on
                // the same socket.
                state.workSocket = client;

                // Begin receiving the data from the remote device.
                client.BeginReceive(state.buffer, 0, StateObject.BufferSize, SocketFlags.None, new AsyncCallback(ReceiveCallback), state);
            }

            catch (Exception e)
            {
                Console.WriteLine(e.ToString());
            }
        }

        /// <summary>
        /// Re-arms the receive before copying out of state.buffer. The next receive gets a state
        /// and buffer of its own, so the copies and the display below read this chunk alone.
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

                // Zero bytes means the peer closed the connection. No new read is armed then, so
                // receiving stops for good.
                if (bytesRead > 0)
                {
                    // There might be more data, so store the data received so far.
                    
                    state.sb.Append(Encoding.ASCII.GetString(state.buffer, 0, bytesRead));
                    // Get the rest of the data.
                    Receive(client);
                    
                    // A chunk whose last byte is the CRC of the bytes before it is copied to the
                    // comm buffers and sets CommDataReceived here, as the waiting buttons hold
                    // the UI thread that AppendTextBox needs.
                    if (CalCrc(state.buffer, bytesRead - 1) == state.buffer[bytesRead - 1])
                    {
                        // copy to comm buffer
                        Array.Copy(state.buffer, 0, CommBuffer, 0, bytesRead);
                        // Each TCP read is treated as one frame. A frame split over two reads, or
                        // joined with another, fails the check above and is only logged.
                        if (!Comm2keep)
                        {
                            Comm2keep = true;
                            Array.Copy(state.buffer, 0, CommBuffer2, 0, bytesRead);
                        }
                        // Set on this pool thread, so a UI-thread handler that is sleeping or
                        // polling sees it without waiting for AppendTextBox.
                        CommDataReceived = true;
                    }
                    
                    // Invoke inside AppendTextBox blocks this thread until the UI thread is free.
                    // The next read is already armed, so data keeps being received in the
                    // meantime.
                    AppendTextBox(state.buffer, bytesRead);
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
                // An error stops the chain only if it happens before Receive(client) above; after
                // that point the next read is already armed.
                Console.WriteLine(e.ToString());
            }
        }

        /// <summary>
        /// Logs one chunk on the UI thread as a timestamp and hex bytes, followed by whether its
        /// CRC matches. Invoke is synchronous, so the receive thread waits for this to finish, and
        /// an exception thrown here is rethrown into ReceiveCallback's catch.
        /// </summary>
        public void AppendTextBox(byte[] value, int len)
        {
            if (InvokeRequired)
            {
                Invoke(new Action<byte[], int>(AppendTextBox), new object[] { value, len });
                return;
            }

			// After 21 logged messages the next call wipes the box and restarts the count.
			if (MessageCounter > 20)
			{
				textBox_socket_rx.Text = string.Empty;
				MessageCounter = 0;
			}
            // Byte 1 holds the command code. SW_STATUS frames are neither logged nor counted, but
            // the CRC test below still applies to them.
            if (value[1] != (byte)Command.SW_STATUS)
            {
	            textBox_socket_rx.Text += DateTime.Now.ToString("HH:mm:ss:fff") + ">> ";
	            for (int i = 0; i < len; i++)
	            {
		            textBox_socket_rx.Text += value[i].ToString("X2") + " ";
	            }
            }

	        // Reads bytes 2 to 5 as a UInt32 in the machine's byte order. A chunk shorter than six
	        // bytes throws here, after its hex has already been written.
	        TimeSpan time = TimeSpan.FromMilliseconds(BitConverter.ToUInt32(value, 2));
	        var s = string.Format(" ({0:D2}:{1:D2}:{2:D2}:{3:D3}) ", time.Hours, time.Minutes, time.Seconds, time.Milliseconds);

	        // Index of the CRC byte: in a 9-byte chunk, bytes 0 to 7 are checked against byte 8.
	        var total = len - 1;
            var checksum = CalCrc(value,total);

	        var text = " | CRC: "; 
            text += (checksum == value[total]) ? "OK":"Mismatch";
            if (value[1] != (byte)Command.SW_STATUS)
            {
	            textBox_socket_rx.Text += text;
	            textBox_socket_rx.Text += "\r\n";
	            this.MessageCounter++;
            }
            
            // This runs on the UI thread, often after a waiting handler has already read and
            // cleared the flag, so it can leave CommDataReceived true. button_socket_send_Click
            // clears it again before each send.
            if (checksum == value[total])
			{
                Array.Copy(value, 0, CommBuffer, 0, len);
                CommDataReceived = true;
            }
        }

        /// <summary>
        /// An MSB-first CRC-8 over the first len bytes, with polynomial 0x31, start value 0xFF and
        /// no final XOR. A len of 0 returns 0xFF. Traced for the single byte 0x00: 0xFF goes
        /// through 0xCF, 0xAF, 0x6F, 0xDE, 0x8D, 0x2B and 0x56, and ends at 0xAC.
        /// </summary>
        private byte CalCrc(byte [] array, int len)
        {
            byte crc = 0xFF;

            for (int i = 0; i < len; i++)
            {
                crc ^= array[i]; 
   
                // Each bit is shifted out from the top; when that bit was 1, the polynomial 0x31
                // is XORed in.
                for (int j = 0; j < 8; j++)
                {
                    if ((crc & 0x80) != 0)
                        crc = (byte)((crc << 1) ^ 0x31);
                    else
                        crc <<= 1;
                }
            }
            return crc;
        }

        /// <summary>
        /// CheckedChanged fires both for the button being cleared and for the one being set, so the
        /// Checked test acts only on the new choice. Table speed is in degrees per second, and 40
        /// lies inside the 20-80 range shown in label8.
        /// </summary>
        private void radioButton_turn_only_table_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton chkRB = sender as RadioButton;
            if( chkRB != null)
            {
                if( chkRB.Checked == true)
                {
                    label4.Text = "Speed (deg/sec)";
                    textBox_turn_speed.Text = "40";
                }
            }
        }

        /// <summary>
        /// The same pattern for the robot: the unit goes back to m/s, and 0.2 lies inside the
        /// 0.1-0.5 range shown in label9.
        /// </summary>
        private void radioButton_turn_only_robot_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton chkRB = sender as RadioButton;
            if (chkRB != null)
            {
                if (chkRB.Checked == true)
                {
                    label4.Text = "Speed (m/s)";
                    textBox_turn_speed.Text = "0.2";
                }
            }
        }

        /// <summary>
        /// The order of items added here fixes the bytes that are sent. The turn preset index 0-3
        /// becomes the direction, comboBox_motor_sel's index becomes the first move byte (Right 0,
        /// Left 1, Both 2), and comboBox_motor_type's index picks the entry from motor_type.
        /// </summary>
        private void frm_control_Load(object sender, EventArgs e)
        {
            comboBox_turn_angle_dir.Items.Add("90 CW");
            comboBox_turn_angle_dir.Items.Add("90 CCW");
            comboBox_turn_angle_dir.Items.Add("180 CW");
            comboBox_turn_angle_dir.Items.Add("180 CCW");

            radioButton_move_forward.Checked = true;
            // Checking this fires radioButton_turn_only_robot_CheckedChanged, which sets
            // textBox_turn_speed to 0.2 and label4 to m/s.
            radioButton_turn_only_robot.Checked = true;
            radioButton_lift_up.Checked = true;
            textBox_lift_rpm.Text = "5";
            textBox_lift_steps.Text = "1200";
            textBox_move_distance.Text = "0.050";
            textBox_mov_speed.Text = "0.1";

            comboBox_motor_type.Items.Add("Left");
            comboBox_motor_type.Items.Add("Right");
            comboBox_motor_type.Items.Add("TT");
            comboBox_motor_type.Items.Add("Lift");

            // Index 3 is Lift, which matches the last entry of motor_type.
            comboBox_motor_type.SelectedIndex = 3;

            comboBox_user_turn_dir.Items.Add("CW");
            comboBox_user_turn_dir.Items.Add("CCW");

            // Restores the address saved by an earlier Connect in this process.
            if (globals.g_user_ip != null)
            {
                textBox_ip.Text = globals.g_user_ip;
            }

            // Index 0 is Floor; the designer adds the items in the order Floor, Ceiling, Version.
            comboBox_camera_read_type.SelectedIndex = 0;
            textBox_mov_acc.Text = "0.2";
            textBox_mov_dec.Text = "0.2";
            comboBox_motor_sel.Items.Add("Right");
            comboBox_motor_sel.Items.Add("Left");
            comboBox_motor_sel.Items.Add("Both");
            comboBox_motor_sel.SelectedIndex = 2;

            // Disable is the starting choice, so btn_24v sends 0 unless Enable is picked.
            rb_disable_24v.Checked = true;
        }

        private void clear_text_box()
        {
            textBox_socket_rx.Clear();
        }

        private void button_move_done_Click(object sender, EventArgs e)
        {
            clear_text_box();
            
            UInt32 speed = globals.ReverseBytes((UInt32)(Convert.ToDouble(textBox_mov_speed.Text) * 10000));
            // Acceleration and deceleration are multiplied by 10 into one byte each, so 0.2
            // becomes 2 and only values up to 25.5 fit.
            byte acc = (byte)(Convert.ToDouble(textBox_mov_acc.Text) * 10);
            byte dec = (byte)(Convert.ToDouble(textBox_mov_dec.Text) * 10);
            UInt32 distance = globals.ReverseBytes((UInt32)(Convert.ToDouble(textBox_move_distance.Text) * 10000));
            int dir = 0;

            if (radioButton_move_forward.Checked == true)
            {
                dir = 0;
            }
            else
            {
                dir = 1;
            }

            // The payload is 11 bytes written as 22 hex digits: motor selection, speed (8 digits),
            // distance (8), direction, acceleration and deceleration. With the form's defaults it
            // starts with 02 for Both and ends with 000202.
            string texts = comboBox_motor_sel.SelectedIndex.ToString("X2") +
                           speed.ToString("X8") + distance.ToString("X8") + dir.ToString("X2") +
                           acc.ToString("X2") + dec.ToString("X2");
            textBox_socket_tx.Text = globals.Packet(Command.SW_P71_ROBOT_MOVE, texts);
            // PerformClick runs button_socket_send_Click at once on this thread. That clears
            // CommDataReceived and sends what was just placed in textBox_socket_tx.
            button_socket_send.PerformClick();

            // This sleeps on the UI thread. The result therefore reflects only whether a chunk
            // with a good CRC arrived within 800 ms of the send, and AppendTextBox's Invoke waits
            // until the sleep ends.
            Thread.Sleep(800); //internal command timeout, need to wait

            if (CommDataReceived == true)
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
        /// UInt32.Parse accepts only non-negative whole numbers for rpm and steps. Unlike the other
        /// motion buttons, this one neither waits nor updates label_status.
        /// </summary>
        private void button_lift_done_Click(object sender, EventArgs e)
        {
            if (radioButton_lift_up.Checked == true)
            {
                // Up sends direction 1 and down sends 0, the reverse of the move panel, where
                // forward is 0.
                byte dir = 1;
                string texts = globals.ReverseBytes(UInt32.Parse(textBox_lift_rpm.Text)).ToString("X8") +
                                    globals.ReverseBytes(UInt32.Parse(textBox_lift_steps.Text)).ToString("X8") +
                                    dir.ToString("X2");
                textBox_socket_tx.Text = globals.Packet(Command.SW_MOTOR_LIFT_UP, texts);
                button_socket_send.PerformClick();
            }
            // A separate if rather than an else. The two radio buttons are exclusive, so at most
            // one command goes out.
            if (radioButton_lift_down.Checked == true)
            {
                byte dir = 0;
                string texts = globals.ReverseBytes(UInt32.Parse(textBox_lift_rpm.Text)).ToString("X8") +
                                    globals.ReverseBytes(UInt32.Parse(textBox_lift_steps.Text)).ToString("X8") +
                                    dir.ToString("X2");
                textBox_socket_tx.Text = globals.Packet(Command.SW_MOTOR_LIFT_DOWN, texts);
                button_socket_send.PerformClick();
            }
        }

        private void button_turn_done_Click(object sender, EventArgs e)
        {
            // This error appears only when neither a preset nor user-specified mode is in use. The
            // user path checks its own direction further down.
            if( (comboBox_turn_angle_dir.SelectedIndex < 0) && (checkBox_user_turn.Checked != true) )
            {
                label_status.Text = "Error!!! Please select CMD type";
            } 
            else 
            { 

                // Mode byte: 0 is turn table, 1 is robot, 2 is both. If no mode button were
                // checked it would stay 0.
                int mode = 0;
                if (radioButton_turn_only_table.Checked == true)
                {
                    mode = 0;
                }
                else if (radioButton_turn_only_robot.Checked == true)
                {
                    mode = 1;
                }
                else if (radioButton_turn_all.Checked == true)
                {
                    mode = 2;
                }

                int dir = 0;

                if( checkBox_user_turn.Checked == false)
                {
                    // The preset's list position is the direction code: 0 is 90 CW, 1 is 90 CCW, 2
                    // is 180 CW, 3 is 180 CCW.
                    dir = comboBox_turn_angle_dir.SelectedIndex;
                    UInt32 speed = globals.ReverseBytes( (UInt32)( Convert.ToDouble(textBox_turn_speed.Text) * 10000));
                    // Six-byte payload: mode, direction, then the scaled speed. The robot default
                    // 0.2 becomes 2000 and the table default 40 becomes 400000 before
                    // globals.ReverseBytes.
                    string texts = mode.ToString("X2") + dir.ToString("X2") + speed.ToString("X8");
                    textBox_socket_tx.Text = globals.Packet(Command.SW_P71_ROBOT_TURN, texts);

                }
                else
                {
                    if (comboBox_user_turn_dir.SelectedIndex < 0)
                    { 
                        label_status.Text = "Error!!! Please select user dir type"; 
                        return; 
                    }

                    // The custom direction codes continue after the four preset codes.
                    if (comboBox_user_turn_dir.SelectedIndex == 0)
                    {
                        dir = 4; // CUSTOM_TURN_CW
                    }
                    else if (comboBox_user_turn_dir.SelectedIndex == 1)
                    {
                        dir = 5; // CUSTOM_TURN_CCW
                    }
                    
                    // The angle uses the same ×10000 scale; 45.5 degrees gives 455000, which is
                    // 0x0006F158.
                    UInt32 angle = globals.ReverseBytes((UInt32)(Convert.ToDouble(textBox_user_turn_angle.Text) * 10000));
                    UInt32 speed = globals.ReverseBytes((UInt32)(Convert.ToDouble(textBox_turn_speed.Text) * 10000));
                    // Ten-byte payload. Here the angle comes before the direction, unlike the
                    // preset layout.
                    string texts = mode.ToString("X2") + angle.ToString("X8") + dir.ToString("X2") + speed.ToString("X8");
                    textBox_socket_tx.Text = globals.Packet(Command.SW_P71_ROBOT_USER_TURN, texts);

                }
                
                button_socket_send.PerformClick();

                // The same 800 ms wait as the move button, so the result has the same meaning.
                Thread.Sleep(800); //internal command timeout, need to wait

                if (CommDataReceived == true)
                {
					CommDataReceived = false;
					label_status.Text = "SUCCESS";
                }
                else
                {
                    label_status.Text = "COMM FAILED";
                }
            }
        }

        /// <summary>
        /// Sends the hex text exactly as it appears in textBox_socket_tx, with one CRC byte added.
        /// The default "AA00123456780100" goes out as 8 bytes plus its CRC. Every command button
        /// reaches the robot through here.
        /// </summary>
        private void button_socket_send_Click(object sender, EventArgs e)
        {
            byte[] array1 = StringToByteArray(textBox_socket_tx.Text);

            Byte[] array2 = new byte[array1.Length + 1];

            array1.CopyTo(array2, 0);

            // The same CalCrc that the receive side uses to check replies, run over all payload
            // bytes.
            array2[array1.Length] = CalCrc(array1, array1.Length);

            if (sock == null || !sock.Connected)
            {
                MessageBox.Show("No Robot is connected!");
                return;
            }
            // Each command waits for a reply of its own, so one left from before is cleared.
            CommDataReceived = false;
			// Send blocks until the bytes are handed to the socket; a send error throws a
			// SocketException out of this handler.
			sock.Send(array2);
        }

        /// <summary>
        /// Reads two characters per byte, with no separators allowed. An odd length throws on the
        /// last Substring, and a non-hex pair throws FormatException. Empty text gives an empty
        /// array.
        /// </summary>
        static byte[] StringToByteArray(String hex)
        {
            int NumberChars = hex.Length;
            byte[] bytes = new byte[NumberChars / 2];
            for (int i = 0; i < NumberChars; i += 2)
                bytes[i / 2] = Convert.ToByte(hex.Substring(i, 2), 16);
            return bytes;
        }

        private void button_clear_textbox_Click(object sender, EventArgs e)
        {
            textBox_socket_rx.Clear();
        }

        /// <summary>
        /// This handler has no Checked test, so it also runs when All is cleared. It leaves label4
        /// as the last Table or Robot choice set it.
        /// </summary>
        private void radioButton_turn_all_CheckedChanged(object sender, EventArgs e)
        {
            textBox_turn_speed.Text = "0.2";
        }

        /// <summary>
        /// Sends the two-digit hex code of the chosen motor from motor_type. No reply is awaited,
        /// so label_status stays as it was.
        /// </summary>
        private void button_program_motor_Click(object sender, EventArgs e)
        {
            button_program_motor.Enabled = false;

            if (comboBox_motor_type.SelectedIndex < 0)
            {
                MessageBox.Show("Select motor type", "Selection Missing", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            textBox_socket_tx.Text = globals.Packet(Command.SW_FLASH_MOTOR_FW, motor_type[comboBox_motor_type.SelectedIndex]);
            button_socket_send.PerformClick();

            button_program_motor.Enabled = true;
        }

        /// <summary>
        /// The same payload as Program, sent with the reset command instead.
        /// </summary>
        private void button_reset_motor_Click(object sender, EventArgs e)
        {
           button_reset_motor.Enabled = false;
           if (comboBox_motor_type.SelectedIndex < 0)
           {
                MessageBox.Show("Select motor type", "Selection Missing", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            textBox_socket_tx.Text = globals.Packet(Command.SW_RESET_MOTOR_MCU, motor_type[comboBox_motor_type.SelectedIndex]);
            button_socket_send.PerformClick();
            button_reset_motor.Enabled = true;
        }

        private void button_read_camera_Click(object sender, EventArgs e)
        {
            byte camera_read = (byte)comboBox_camera_read_type.SelectedIndex;
            if (checkBox_soft_decode.Checked == true)
            {
                // Soft decode offsets Floor and Ceiling by CAMERA_MAX and sends Version unchanged.
                // The combo index is compared with the enum directly, so this depends on list
                // positions matching Camera_Type values.
                if (camera_read != (byte)Camera_Type.CAMERA_VERSION)
                    camera_read += (byte)Camera_Type.CAMERA_MAX;
            }
            textBox_socket_tx.Text = globals.Packet(Command.SW_CAMERA_READ_INFO, camera_read.ToString("X2"));
            button_socket_send.PerformClick();

            Thread.Sleep(800); //internal command timeout, need to wait

            if (CommDataReceived == true)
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
        /// Only changes which inputs are enabled. button_turn_done_Click checks checkBox_user_turn
        /// itself to decide which inputs to read.
        /// </summary>
        private void checkBox_user_turn_CheckedChanged(object sender, EventArgs e)
        {
            if( checkBox_user_turn.Checked == true )
            {
                comboBox_turn_angle_dir.Enabled = false;
                comboBox_user_turn_dir.Enabled = true;
                textBox_user_turn_angle.Enabled = true;
            }
            else
            {
                comboBox_turn_angle_dir.Enabled = true;
                comboBox_user_turn_dir.Enabled = false;
                textBox_user_turn_angle.Enabled = false;
            }
        }

        /// <summary>
        /// HBThread.done is a static flag shared by every instance of the form. Closing the socket
        /// ends the pending read, whose EndReceive then throws into ReceiveCallback's catch.
        /// </summary>
        private void frm_control_FormClosed(object sender, FormClosedEventArgs e)
        {
            HBThread.done = true;
            if (sock != null)
            {
                sock.Close();    
            }      
        }

        /// <summary>
        /// Test mode sends 1 and Normal mode sends 0. frm_control_Load checks neither button, so
        /// nothing is sent until one is chosen.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            if (radioButton3.Checked == true)
            {
                byte mode = 1;
                string texts = mode.ToString("X2");
                textBox_socket_tx.Text = globals.Packet(Command.SW_SET_ODS_TEST_MODE, texts);
                button_socket_send.PerformClick();
          
            }
            if (radioButton2.Checked == true)
            {
                byte mode = 0;
                string texts = mode.ToString("X2");
                textBox_socket_tx.Text = globals.Packet(Command.SW_SET_ODS_TEST_MODE, texts);
                button_socket_send.PerformClick();
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            textBox_socket_tx.Text = globals.Packet(Command.SW_GET_ODS_DATA, "");
            CommDataReceived = false;
            // Clearing Comm2keep lets the receive path store the first good chunk after this send
            // in CommBuffer2.
            Comm2keep = false;
            button_socket_send.PerformClick();
            // Polls every 10 ms for at most 200 rounds, about 2 s, and stops as soon as the
            // receive thread sets the flag. The UI stays blocked meanwhile.
            for (int i = 0; (CommDataReceived == false) && (i < 200); i++)
                System.Threading.Thread.Sleep(10);

            if (CommDataReceived == true)
            {
                CommDataReceived = false;
                label_status.Text = "ODS DATA RECEIVED";

                // Byte 9 is divided by 10 to give metres and byte 10 is the sensor code, so a
                // distance byte of 25 shows as 2.5.
                int ods_distance = CommBuffer2[9];
                int ods_sensor = CommBuffer2[10];
                double distance_m = ods_distance / 10.0;
              
                textBox1.Text = distance_m.ToString();
                // Codes 0, 1 and 2 get names; any other code is shown as its number.
                if (ods_sensor == 0)
                    textBox2.Text = "-";
                else if (ods_sensor == 1)
                    textBox2.Text = "Front";
                else if (ods_sensor == 2)
                    textBox2.Text = "Rear";
                else
                    textBox2.Text = ods_sensor.ToString();

            }
            else
            {
                label_status.Text = "COMM FAILED";
            }

        }

        /// <summary>
        /// Disabled while the UI thread sleeps and re-enabled afterwards. The result follows the
        /// same 800 ms rule as the move button.
        /// </summary>
        private void btn_power_cycle_Click(object sender, EventArgs e)
        {
            btn_power_cycle.Enabled = false;
            textBox_socket_tx.Text = globals.Packet(Command.SW_POWER_CYCLE_BOT, "");
            button_socket_send.PerformClick();

            Thread.Sleep(800); //internal command timeout, need to wait

            if (CommDataReceived == true)
            {
                CommDataReceived = false;
                label_status.Text = "SUCCESS";
            }
            else
            {
                label_status.Text = "COMM FAILED";
            }
            btn_power_cycle.Enabled = true;
        }

        /// <summary>
        /// Sends 1 when Enable is checked and 0 otherwise, then reports the result the same way as
        /// the move button.
        /// </summary>
        private void btn_24v_Click(object sender, EventArgs e)
        {
            btn_24v.Enabled = false;
            byte mode = 0;
            if (rb_enable_24v.Checked)
            {
                mode = 1;
            }
            textBox_socket_tx.Text = globals.Packet(Command.SW_CONTROL_24V_POWER, mode.ToString("X2"));
            button_socket_send.PerformClick();

            Thread.Sleep(800); //internal command timeout, need to wait

            if (CommDataReceived == true)
            {
                CommDataReceived = false;
                label_status.Text = "SUCCESS";
            }
            else
            {
                label_status.Text = "COMM FAILED";
            }
            btn_24v.Enabled = true;

        }
    }
}
