namespace WiFi
{
    partial class frm_pod
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label_status = new System.Windows.Forms.Label();
            this.textBox_socket_rx = new System.Windows.Forms.TextBox();
            this.textBox_port = new System.Windows.Forms.TextBox();
            this.button_socket_connect = new System.Windows.Forms.Button();
            this.textBox_ip = new System.Windows.Forms.TextBox();
            this.button_socket_send = new System.Windows.Forms.Button();
            this.button_clear_textbox = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.textBox_pod_id = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.button_drop_pod = new System.Windows.Forms.Button();
            this.button_lift_pod = new System.Windows.Forms.Button();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton_camera_ceiling = new System.Windows.Forms.RadioButton();
            this.radioButton_camera_floor = new System.Windows.Forms.RadioButton();
            this.button_read_camera = new System.Windows.Forms.Button();
            this.textBox_socket_tx = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rb_status = new System.Windows.Forms.RadioButton();
            this.checkBox1_Heartbeat = new System.Windows.Forms.CheckBox();
            this.textBox_result = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.textBox_cmd_completed = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.progressBar_status = new System.Windows.Forms.ProgressBar();
            this.textBox_status_pod_id = new System.Windows.Forms.TextBox();
            this.textBox_status_charge_level = new System.Windows.Forms.TextBox();
            this.textBox_status_pod_ori = new System.Windows.Forms.TextBox();
            this.textBox_status_bot_id = new System.Windows.Forms.TextBox();
            this.textBox_status_plate_status = new System.Windows.Forms.TextBox();
            this.textBox_status_status = new System.Windows.Forms.TextBox();
            this.textBox_status_dir = new System.Windows.Forms.TextBox();
            this.textBox_status_y = new System.Windows.Forms.TextBox();
            this.textBox_status_x = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.timer_heart_beat = new System.Windows.Forms.Timer(this.components);
            this.lbl_StartPosition = new System.Windows.Forms.Label();
            this.txt_StartPosition = new System.Windows.Forms.TextBox();
            this.grpBox_Direction = new System.Windows.Forms.GroupBox();
            this.radioBtn_downward = new System.Windows.Forms.RadioButton();
            this.radioBtn_Upward = new System.Windows.Forms.RadioButton();
            this.txt_Right_Column = new System.Windows.Forms.TextBox();
            this.txt_Left_Column = new System.Windows.Forms.TextBox();
            this.btn_LoadFiducials = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.btn_StartPodAudit = new System.Windows.Forms.Button();
            this.prg_Audit = new System.Windows.Forms.ProgressBar();
            this.lbl_AuditStatus = new System.Windows.Forms.Label();
            this.label_progress = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.grpBox_Direction.SuspendLayout();
            this.SuspendLayout();
            // 
            // label_status
            // 
            this.label_status.AutoSize = true;
            this.label_status.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_status.Location = new System.Drawing.Point(8, 44);
            this.label_status.Name = "label_status";
            this.label_status.Size = new System.Drawing.Size(152, 20);
            this.label_status.TabIndex = 134;
            this.label_status.Text = "Command Status";
            // 
            // textBox_socket_rx
            // 
            this.textBox_socket_rx.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_socket_rx.Location = new System.Drawing.Point(10, 77);
            this.textBox_socket_rx.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textBox_socket_rx.Multiline = true;
            this.textBox_socket_rx.Name = "textBox_socket_rx";
            this.textBox_socket_rx.Size = new System.Drawing.Size(521, 31);
            this.textBox_socket_rx.TabIndex = 133;
            // 
            // textBox_port
            // 
            this.textBox_port.Location = new System.Drawing.Point(134, 13);
            this.textBox_port.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textBox_port.Name = "textBox_port";
            this.textBox_port.Size = new System.Drawing.Size(43, 22);
            this.textBox_port.TabIndex = 132;
            this.textBox_port.Text = "2096";
            // 
            // button_socket_connect
            // 
            this.button_socket_connect.Location = new System.Drawing.Point(183, 8);
            this.button_socket_connect.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.button_socket_connect.Name = "button_socket_connect";
            this.button_socket_connect.Size = new System.Drawing.Size(76, 33);
            this.button_socket_connect.TabIndex = 131;
            this.button_socket_connect.Text = "Connect";
            this.button_socket_connect.UseVisualStyleBackColor = true;
            this.button_socket_connect.Click += new System.EventHandler(this.button_socket_connect_Click);
            // 
            // textBox_ip
            // 
            this.textBox_ip.Location = new System.Drawing.Point(12, 13);
            this.textBox_ip.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textBox_ip.Name = "textBox_ip";
            this.textBox_ip.Size = new System.Drawing.Size(116, 22);
            this.textBox_ip.TabIndex = 130;
            this.textBox_ip.Text = "172.16.28.x";
            // 
            // button_socket_send
            // 
            this.button_socket_send.Location = new System.Drawing.Point(537, 8);
            this.button_socket_send.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.button_socket_send.Name = "button_socket_send";
            this.button_socket_send.Size = new System.Drawing.Size(65, 33);
            this.button_socket_send.TabIndex = 129;
            this.button_socket_send.Text = "Send";
            this.button_socket_send.UseVisualStyleBackColor = true;
            this.button_socket_send.Click += new System.EventHandler(this.button_socket_send_Click);
            // 
            // button_clear_textbox
            // 
            this.button_clear_textbox.Location = new System.Drawing.Point(537, 74);
            this.button_clear_textbox.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.button_clear_textbox.Name = "button_clear_textbox";
            this.button_clear_textbox.Size = new System.Drawing.Size(65, 34);
            this.button_clear_textbox.TabIndex = 128;
            this.button_clear_textbox.Text = "Clear";
            this.button_clear_textbox.UseVisualStyleBackColor = true;
            this.button_clear_textbox.Click += new System.EventHandler(this.button_clear_textbox_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.textBox_pod_id);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.button_drop_pod);
            this.groupBox1.Controls.Add(this.button_lift_pod);
            this.groupBox1.Controls.Add(this.radioButton1);
            this.groupBox1.Controls.Add(this.radioButton_camera_ceiling);
            this.groupBox1.Controls.Add(this.radioButton_camera_floor);
            this.groupBox1.Controls.Add(this.button_read_camera);
            this.groupBox1.Location = new System.Drawing.Point(352, 151);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(230, 287);
            this.groupBox1.TabIndex = 145;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Pod Audit Cmds";
            // 
            // textBox_pod_id
            // 
            this.textBox_pod_id.Location = new System.Drawing.Point(30, 163);
            this.textBox_pod_id.Name = "textBox_pod_id";
            this.textBox_pod_id.Size = new System.Drawing.Size(97, 22);
            this.textBox_pod_id.TabIndex = 152;
            this.textBox_pod_id.Text = "33";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(27, 134);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(50, 17);
            this.label15.TabIndex = 151;
            this.label15.Text = "Pod ID";
            // 
            // button_drop_pod
            // 
            this.button_drop_pod.Location = new System.Drawing.Point(153, 219);
            this.button_drop_pod.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.button_drop_pod.Name = "button_drop_pod";
            this.button_drop_pod.Size = new System.Drawing.Size(75, 33);
            this.button_drop_pod.TabIndex = 150;
            this.button_drop_pod.Text = "Lower";
            this.button_drop_pod.UseVisualStyleBackColor = true;
            this.button_drop_pod.Click += new System.EventHandler(this.button_drop_pod_Click);
            // 
            // button_lift_pod
            // 
            this.button_lift_pod.Location = new System.Drawing.Point(153, 158);
            this.button_lift_pod.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.button_lift_pod.Name = "button_lift_pod";
            this.button_lift_pod.Size = new System.Drawing.Size(75, 33);
            this.button_lift_pod.TabIndex = 149;
            this.button_lift_pod.Text = "Lift";
            this.button_lift_pod.UseVisualStyleBackColor = true;
            this.button_lift_pod.Click += new System.EventHandler(this.button_lift_pod_Click);
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Location = new System.Drawing.Point(25, 34);
            this.radioButton1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(77, 21);
            this.radioButton1.TabIndex = 148;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "Version";
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // radioButton_camera_ceiling
            // 
            this.radioButton_camera_ceiling.AutoSize = true;
            this.radioButton_camera_ceiling.Location = new System.Drawing.Point(25, 92);
            this.radioButton_camera_ceiling.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.radioButton_camera_ceiling.Name = "radioButton_camera_ceiling";
            this.radioButton_camera_ceiling.Size = new System.Drawing.Size(71, 21);
            this.radioButton_camera_ceiling.TabIndex = 147;
            this.radioButton_camera_ceiling.TabStop = true;
            this.radioButton_camera_ceiling.Text = "Ceiling";
            this.radioButton_camera_ceiling.UseVisualStyleBackColor = true;
            // 
            // radioButton_camera_floor
            // 
            this.radioButton_camera_floor.AutoSize = true;
            this.radioButton_camera_floor.Location = new System.Drawing.Point(25, 63);
            this.radioButton_camera_floor.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.radioButton_camera_floor.Name = "radioButton_camera_floor";
            this.radioButton_camera_floor.Size = new System.Drawing.Size(61, 21);
            this.radioButton_camera_floor.TabIndex = 146;
            this.radioButton_camera_floor.TabStop = true;
            this.radioButton_camera_floor.Text = "Floor";
            this.radioButton_camera_floor.UseVisualStyleBackColor = true;
            // 
            // button_read_camera
            // 
            this.button_read_camera.Location = new System.Drawing.Point(153, 57);
            this.button_read_camera.Name = "button_read_camera";
            this.button_read_camera.Size = new System.Drawing.Size(75, 33);
            this.button_read_camera.TabIndex = 145;
            this.button_read_camera.Text = "Read";
            this.button_read_camera.UseVisualStyleBackColor = true;
            this.button_read_camera.Click += new System.EventHandler(this.button_read_camera_Click);
            // 
            // textBox_socket_tx
            // 
            this.textBox_socket_tx.Location = new System.Drawing.Point(275, 13);
            this.textBox_socket_tx.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textBox_socket_tx.Name = "textBox_socket_tx";
            this.textBox_socket_tx.Size = new System.Drawing.Size(256, 22);
            this.textBox_socket_tx.TabIndex = 147;
            this.textBox_socket_tx.Text = "AA00123456780100";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.rb_status);
            this.groupBox2.Controls.Add(this.checkBox1_Heartbeat);
            this.groupBox2.Controls.Add(this.textBox_result);
            this.groupBox2.Controls.Add(this.label19);
            this.groupBox2.Controls.Add(this.textBox_cmd_completed);
            this.groupBox2.Controls.Add(this.label18);
            this.groupBox2.Controls.Add(this.progressBar_status);
            this.groupBox2.Controls.Add(this.textBox_status_pod_id);
            this.groupBox2.Controls.Add(this.textBox_status_charge_level);
            this.groupBox2.Controls.Add(this.textBox_status_pod_ori);
            this.groupBox2.Controls.Add(this.textBox_status_bot_id);
            this.groupBox2.Controls.Add(this.textBox_status_plate_status);
            this.groupBox2.Controls.Add(this.textBox_status_status);
            this.groupBox2.Controls.Add(this.textBox_status_dir);
            this.groupBox2.Controls.Add(this.textBox_status_y);
            this.groupBox2.Controls.Add(this.textBox_status_x);
            this.groupBox2.Controls.Add(this.label14);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.label13);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Location = new System.Drawing.Point(10, 151);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(336, 353);
            this.groupBox2.TabIndex = 148;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Bot Status";
            // 
            // rb_status
            // 
            this.rb_status.AutoSize = true;
            this.rb_status.Location = new System.Drawing.Point(90, 13);
            this.rb_status.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.rb_status.Name = "rb_status";
            this.rb_status.Size = new System.Drawing.Size(17, 16);
            this.rb_status.TabIndex = 163;
            this.rb_status.TabStop = true;
            this.rb_status.UseVisualStyleBackColor = true;
            // 
            // checkBox1_Heartbeat
            // 
            this.checkBox1_Heartbeat.Checked = true;
            this.checkBox1_Heartbeat.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox1_Heartbeat.Location = new System.Drawing.Point(229, 134);
            this.checkBox1_Heartbeat.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkBox1_Heartbeat.Name = "checkBox1_Heartbeat";
            this.checkBox1_Heartbeat.Size = new System.Drawing.Size(103, 18);
            this.checkBox1_Heartbeat.TabIndex = 162;
            this.checkBox1_Heartbeat.Text = "Heartbeat";
            // 
            // textBox_result
            // 
            this.textBox_result.Location = new System.Drawing.Point(146, 315);
            this.textBox_result.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textBox_result.Name = "textBox_result";
            this.textBox_result.ReadOnly = true;
            this.textBox_result.Size = new System.Drawing.Size(103, 22);
            this.textBox_result.TabIndex = 148;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(20, 318);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(127, 17);
            this.label19.TabIndex = 147;
            this.label19.Text = "Result Class, Code";
            // 
            // textBox_cmd_completed
            // 
            this.textBox_cmd_completed.Location = new System.Drawing.Point(146, 289);
            this.textBox_cmd_completed.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textBox_cmd_completed.Name = "textBox_cmd_completed";
            this.textBox_cmd_completed.ReadOnly = true;
            this.textBox_cmd_completed.Size = new System.Drawing.Size(103, 22);
            this.textBox_cmd_completed.TabIndex = 146;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(20, 292);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(124, 17);
            this.label18.TabIndex = 145;
            this.label18.Text = "Cmd Completed ID";
            // 
            // progressBar_status
            // 
            this.progressBar_status.Location = new System.Drawing.Point(113, 11);
            this.progressBar_status.Name = "progressBar_status";
            this.progressBar_status.Size = new System.Drawing.Size(217, 23);
            this.progressBar_status.TabIndex = 123;
            // 
            // textBox_status_pod_id
            // 
            this.textBox_status_pod_id.Location = new System.Drawing.Point(114, 260);
            this.textBox_status_pod_id.Name = "textBox_status_pod_id";
            this.textBox_status_pod_id.ReadOnly = true;
            this.textBox_status_pod_id.Size = new System.Drawing.Size(103, 22);
            this.textBox_status_pod_id.TabIndex = 140;
            // 
            // textBox_status_charge_level
            // 
            this.textBox_status_charge_level.Location = new System.Drawing.Point(114, 158);
            this.textBox_status_charge_level.Name = "textBox_status_charge_level";
            this.textBox_status_charge_level.ReadOnly = true;
            this.textBox_status_charge_level.Size = new System.Drawing.Size(60, 22);
            this.textBox_status_charge_level.TabIndex = 139;
            // 
            // textBox_status_pod_ori
            // 
            this.textBox_status_pod_ori.Location = new System.Drawing.Point(114, 224);
            this.textBox_status_pod_ori.Name = "textBox_status_pod_ori";
            this.textBox_status_pod_ori.ReadOnly = true;
            this.textBox_status_pod_ori.Size = new System.Drawing.Size(103, 22);
            this.textBox_status_pod_ori.TabIndex = 138;
            // 
            // textBox_status_bot_id
            // 
            this.textBox_status_bot_id.Location = new System.Drawing.Point(114, 130);
            this.textBox_status_bot_id.Name = "textBox_status_bot_id";
            this.textBox_status_bot_id.ReadOnly = true;
            this.textBox_status_bot_id.Size = new System.Drawing.Size(60, 22);
            this.textBox_status_bot_id.TabIndex = 137;
            // 
            // textBox_status_plate_status
            // 
            this.textBox_status_plate_status.Location = new System.Drawing.Point(114, 191);
            this.textBox_status_plate_status.Name = "textBox_status_plate_status";
            this.textBox_status_plate_status.ReadOnly = true;
            this.textBox_status_plate_status.Size = new System.Drawing.Size(103, 22);
            this.textBox_status_plate_status.TabIndex = 136;
            // 
            // textBox_status_status
            // 
            this.textBox_status_status.Location = new System.Drawing.Point(113, 96);
            this.textBox_status_status.Name = "textBox_status_status";
            this.textBox_status_status.ReadOnly = true;
            this.textBox_status_status.Size = new System.Drawing.Size(136, 22);
            this.textBox_status_status.TabIndex = 135;
            // 
            // textBox_status_dir
            // 
            this.textBox_status_dir.Location = new System.Drawing.Point(113, 68);
            this.textBox_status_dir.Name = "textBox_status_dir";
            this.textBox_status_dir.ReadOnly = true;
            this.textBox_status_dir.Size = new System.Drawing.Size(136, 22);
            this.textBox_status_dir.TabIndex = 134;
            // 
            // textBox_status_y
            // 
            this.textBox_status_y.Location = new System.Drawing.Point(229, 40);
            this.textBox_status_y.Name = "textBox_status_y";
            this.textBox_status_y.ReadOnly = true;
            this.textBox_status_y.Size = new System.Drawing.Size(87, 22);
            this.textBox_status_y.TabIndex = 133;
            // 
            // textBox_status_x
            // 
            this.textBox_status_x.Location = new System.Drawing.Point(113, 42);
            this.textBox_status_x.Name = "textBox_status_x";
            this.textBox_status_x.ReadOnly = true;
            this.textBox_status_x.Size = new System.Drawing.Size(97, 22);
            this.textBox_status_x.TabIndex = 132;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(17, 260);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(50, 17);
            this.label14.TabIndex = 131;
            this.label14.Text = "Pod ID";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(17, 194);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(70, 17);
            this.label12.TabIndex = 129;
            this.label12.Text = "TT Status";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(17, 158);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(33, 17);
            this.label11.TabIndex = 128;
            this.label11.Text = "Batt";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(17, 126);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(46, 17);
            this.label10.TabIndex = 127;
            this.label10.Text = "Bot ID";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(17, 227);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(76, 17);
            this.label13.TabIndex = 130;
            this.label13.Text = "Pod Orient";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(17, 73);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(26, 17);
            this.label8.TabIndex = 125;
            this.label8.Text = "Dir";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(33, 45);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(17, 17);
            this.label7.TabIndex = 124;
            this.label7.Text = "Y";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(17, 45);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(21, 17);
            this.label6.TabIndex = 123;
            this.label6.Text = "X,";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(17, 96);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(48, 17);
            this.label9.TabIndex = 126;
            this.label9.Text = "Status";
            // 
            // timer_heart_beat
            // 
            this.timer_heart_beat.Interval = 500;
            this.timer_heart_beat.Tick += new System.EventHandler(this.timer_heart_beat_Tick);
            // 
            // lbl_StartPosition
            // 
            this.lbl_StartPosition.AutoSize = true;
            this.lbl_StartPosition.Location = new System.Drawing.Point(655, 54);
            this.lbl_StartPosition.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbl_StartPosition.Name = "lbl_StartPosition";
            this.lbl_StartPosition.Size = new System.Drawing.Size(134, 17);
            this.lbl_StartPosition.TabIndex = 157;
            this.lbl_StartPosition.Text = "Robot Start Position";
            // 
            // txt_StartPosition
            // 
            this.txt_StartPosition.Location = new System.Drawing.Point(673, 74);
            this.txt_StartPosition.Margin = new System.Windows.Forms.Padding(2);
            this.txt_StartPosition.Name = "txt_StartPosition";
            this.txt_StartPosition.Size = new System.Drawing.Size(91, 22);
            this.txt_StartPosition.TabIndex = 156;
            this.txt_StartPosition.Text = "14,4";
            this.txt_StartPosition.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // grpBox_Direction
            // 
            this.grpBox_Direction.Controls.Add(this.radioBtn_downward);
            this.grpBox_Direction.Controls.Add(this.radioBtn_Upward);
            this.grpBox_Direction.Location = new System.Drawing.Point(879, 74);
            this.grpBox_Direction.Margin = new System.Windows.Forms.Padding(2);
            this.grpBox_Direction.Name = "grpBox_Direction";
            this.grpBox_Direction.Padding = new System.Windows.Forms.Padding(2);
            this.grpBox_Direction.Size = new System.Drawing.Size(179, 106);
            this.grpBox_Direction.TabIndex = 155;
            this.grpBox_Direction.TabStop = false;
            this.grpBox_Direction.Text = "Direction";
            // 
            // radioBtn_downward
            // 
            this.radioBtn_downward.AutoSize = true;
            this.radioBtn_downward.Checked = true;
            this.radioBtn_downward.Location = new System.Drawing.Point(25, 58);
            this.radioBtn_downward.Margin = new System.Windows.Forms.Padding(2);
            this.radioBtn_downward.Name = "radioBtn_downward";
            this.radioBtn_downward.Size = new System.Drawing.Size(127, 21);
            this.radioBtn_downward.TabIndex = 1;
            this.radioBtn_downward.TabStop = true;
            this.radioBtn_downward.Text = "Down The Aisle";
            this.radioBtn_downward.UseVisualStyleBackColor = true;
            // 
            // radioBtn_Upward
            // 
            this.radioBtn_Upward.AutoSize = true;
            this.radioBtn_Upward.Location = new System.Drawing.Point(25, 25);
            this.radioBtn_Upward.Margin = new System.Windows.Forms.Padding(2);
            this.radioBtn_Upward.Name = "radioBtn_Upward";
            this.radioBtn_Upward.Size = new System.Drawing.Size(110, 21);
            this.radioBtn_Upward.TabIndex = 0;
            this.radioBtn_Upward.TabStop = true;
            this.radioBtn_Upward.Text = "Up The Aisle";
            this.radioBtn_Upward.UseVisualStyleBackColor = true;
            // 
            // txt_Right_Column
            // 
            this.txt_Right_Column.Location = new System.Drawing.Point(727, 100);
            this.txt_Right_Column.Margin = new System.Windows.Forms.Padding(2);
            this.txt_Right_Column.Multiline = true;
            this.txt_Right_Column.Name = "txt_Right_Column";
            this.txt_Right_Column.Size = new System.Drawing.Size(79, 535);
            this.txt_Right_Column.TabIndex = 154;
            // 
            // txt_Left_Column
            // 
            this.txt_Left_Column.Location = new System.Drawing.Point(631, 100);
            this.txt_Left_Column.Margin = new System.Windows.Forms.Padding(2);
            this.txt_Left_Column.Multiline = true;
            this.txt_Left_Column.Name = "txt_Left_Column";
            this.txt_Left_Column.Size = new System.Drawing.Size(75, 535);
            this.txt_Left_Column.TabIndex = 153;
            // 
            // btn_LoadFiducials
            // 
            this.btn_LoadFiducials.Location = new System.Drawing.Point(894, 444);
            this.btn_LoadFiducials.Margin = new System.Windows.Forms.Padding(2);
            this.btn_LoadFiducials.Name = "btn_LoadFiducials";
            this.btn_LoadFiducials.Size = new System.Drawing.Size(164, 97);
            this.btn_LoadFiducials.TabIndex = 152;
            this.btn_LoadFiducials.Text = "Load Pod positions ...";
            this.btn_LoadFiducials.UseVisualStyleBackColor = true;
            this.btn_LoadFiducials.Click += new System.EventHandler(this.btn_LoadFiducials_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // btn_StartPodAudit
            // 
            this.btn_StartPodAudit.Location = new System.Drawing.Point(894, 185);
            this.btn_StartPodAudit.Name = "btn_StartPodAudit";
            this.btn_StartPodAudit.Size = new System.Drawing.Size(164, 95);
            this.btn_StartPodAudit.TabIndex = 158;
            this.btn_StartPodAudit.Text = "Start";
            this.btn_StartPodAudit.UseVisualStyleBackColor = true;
            this.btn_StartPodAudit.Click += new System.EventHandler(this.btn_StartPodAudit_Click);
            // 
            // prg_Audit
            // 
            this.prg_Audit.Location = new System.Drawing.Point(631, 18);
            this.prg_Audit.Name = "prg_Audit";
            this.prg_Audit.Size = new System.Drawing.Size(383, 23);
            this.prg_Audit.TabIndex = 159;
            // 
            // lbl_AuditStatus
            // 
            this.lbl_AuditStatus.Location = new System.Drawing.Point(810, 346);
            this.lbl_AuditStatus.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lbl_AuditStatus.Name = "lbl_AuditStatus";
            this.lbl_AuditStatus.Size = new System.Drawing.Size(259, 16);
            this.lbl_AuditStatus.TabIndex = 160;
            // 
            // label_progress
            // 
            this.label_progress.AutoSize = true;
            this.label_progress.Location = new System.Drawing.Point(1023, 18);
            this.label_progress.Name = "label_progress";
            this.label_progress.Size = new System.Drawing.Size(30, 17);
            this.label_progress.TabIndex = 161;
            this.label_progress.Text = "(%)";
            // 
            // frm_pod
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1124, 637);
            this.Controls.Add(this.label_progress);
            this.Controls.Add(this.lbl_AuditStatus);
            this.Controls.Add(this.prg_Audit);
            this.Controls.Add(this.btn_StartPodAudit);
            this.Controls.Add(this.lbl_StartPosition);
            this.Controls.Add(this.txt_StartPosition);
            this.Controls.Add(this.grpBox_Direction);
            this.Controls.Add(this.txt_Right_Column);
            this.Controls.Add(this.txt_Left_Column);
            this.Controls.Add(this.btn_LoadFiducials);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.textBox_socket_tx);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label_status);
            this.Controls.Add(this.textBox_socket_rx);
            this.Controls.Add(this.textBox_port);
            this.Controls.Add(this.button_socket_connect);
            this.Controls.Add(this.textBox_ip);
            this.Controls.Add(this.button_socket_send);
            this.Controls.Add(this.button_clear_textbox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frm_pod";
            this.Text = "Pod Audit";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm_pod_FormClosed);
            this.Load += new System.EventHandler(this.frm_pod_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.grpBox_Direction.ResumeLayout(false);
            this.grpBox_Direction.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label label_status;
        private System.Windows.Forms.TextBox textBox_socket_rx;
        private System.Windows.Forms.TextBox textBox_port;
        private System.Windows.Forms.Button button_socket_connect;
        private System.Windows.Forms.TextBox textBox_ip;
        private System.Windows.Forms.Button button_socket_send;
        private System.Windows.Forms.Button button_clear_textbox;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox textBox_pod_id;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Button button_drop_pod;
        private System.Windows.Forms.Button button_lift_pod;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton_camera_ceiling;
        private System.Windows.Forms.RadioButton radioButton_camera_floor;
        private System.Windows.Forms.Button button_read_camera;
        private System.Windows.Forms.TextBox textBox_socket_tx;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ProgressBar progressBar_status;
        private System.Windows.Forms.TextBox textBox_status_pod_id;
        private System.Windows.Forms.TextBox textBox_status_charge_level;
        private System.Windows.Forms.TextBox textBox_status_pod_ori;
        private System.Windows.Forms.TextBox textBox_status_bot_id;
        private System.Windows.Forms.TextBox textBox_status_plate_status;
        private System.Windows.Forms.TextBox textBox_status_status;
        private System.Windows.Forms.TextBox textBox_status_dir;
        private System.Windows.Forms.TextBox textBox_status_y;
        private System.Windows.Forms.TextBox textBox_status_x;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Timer timer_heart_beat;
        private System.Windows.Forms.Label lbl_StartPosition;
        private System.Windows.Forms.TextBox txt_StartPosition;
        private System.Windows.Forms.GroupBox grpBox_Direction;
        private System.Windows.Forms.RadioButton radioBtn_downward;
        private System.Windows.Forms.RadioButton radioBtn_Upward;
        private System.Windows.Forms.TextBox txt_Right_Column;
        private System.Windows.Forms.TextBox txt_Left_Column;
        private System.Windows.Forms.Button btn_LoadFiducials;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Button btn_StartPodAudit;
        private System.Windows.Forms.ProgressBar prg_Audit;
        private System.Windows.Forms.Label lbl_AuditStatus;
        private System.Windows.Forms.Label label_progress;
        private System.Windows.Forms.TextBox textBox_result;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox textBox_cmd_completed;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.CheckBox checkBox1_Heartbeat;
        private System.Windows.Forms.RadioButton rb_status;
    }
}
