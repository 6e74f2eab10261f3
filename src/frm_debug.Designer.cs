namespace WiFi
{
    partial class frm_debug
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
            this.label_status = new System.Windows.Forms.Label();
            this.textBox_socket_rx = new System.Windows.Forms.TextBox();
            this.textBox_port = new System.Windows.Forms.TextBox();
            this.button_socket_connect = new System.Windows.Forms.Button();
            this.textBox_ip = new System.Windows.Forms.TextBox();
            this.button_socket_send = new System.Windows.Forms.Button();
            this.textBox_socket_tx = new System.Windows.Forms.TextBox();
            this.button_clear_textbox = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.comboBox_motor_sel = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.textBox_mov_dec = new System.Windows.Forms.TextBox();
            this.textBox_mov_acc = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.textBox_move_distance = new System.Windows.Forms.TextBox();
            this.textBox_mov_speed = new System.Windows.Forms.TextBox();
            this.button_move_done = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.radioButton_move_backward = new System.Windows.Forms.RadioButton();
            this.radioButton_move_forward = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.checkBox_user_turn = new System.Windows.Forms.CheckBox();
            this.textBox_user_turn_angle = new System.Windows.Forms.TextBox();
            this.comboBox_user_turn_dir = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.comboBox_turn_angle_dir = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBox_turn_speed = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.button_turn_done = new System.Windows.Forms.Button();
            this.radioButton_turn_all = new System.Windows.Forms.RadioButton();
            this.radioButton_turn_only_robot = new System.Windows.Forms.RadioButton();
            this.radioButton_turn_only_table = new System.Windows.Forms.RadioButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.button_reset_motor = new System.Windows.Forms.Button();
            this.button_program_motor = new System.Windows.Forms.Button();
            this.comboBox_motor_type = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.textBox_lift_steps = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.textBox_lift_rpm = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.button_lift_done = new System.Windows.Forms.Button();
            this.radioButton_lift_down = new System.Windows.Forms.RadioButton();
            this.radioButton_lift_up = new System.Windows.Forms.RadioButton();
            this.button_read_camera = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.button2 = new System.Windows.Forms.Button();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.label17 = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.comboBox_camera_read_type = new System.Windows.Forms.ComboBox();
            this.checkBox_soft_decode = new System.Windows.Forms.CheckBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.btn_power_cycle = new System.Windows.Forms.Button();
            this.btn_24v = new System.Windows.Forms.Button();
            this.rb_disable_24v = new System.Windows.Forms.RadioButton();
            this.rb_enable_24v = new System.Windows.Forms.RadioButton();
            this.button_align = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.SuspendLayout();
            // 
            // label_status
            // 
            this.label_status.AutoSize = true;
            this.label_status.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_status.Location = new System.Drawing.Point(9, 67);
            this.label_status.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_status.Name = "label_status";
            this.label_status.Size = new System.Drawing.Size(129, 17);
            this.label_status.TabIndex = 101;
            this.label_status.Text = "Command Status";
            // 
            // textBox_socket_rx
            // 
            this.textBox_socket_rx.Location = new System.Drawing.Point(9, 98);
            this.textBox_socket_rx.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.textBox_socket_rx.Multiline = true;
            this.textBox_socket_rx.Name = "textBox_socket_rx";
            this.textBox_socket_rx.Size = new System.Drawing.Size(438, 227);
            this.textBox_socket_rx.TabIndex = 100;
            // 
            // textBox_port
            // 
            this.textBox_port.Location = new System.Drawing.Point(100, 14);
            this.textBox_port.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.textBox_port.Name = "textBox_port";
            this.textBox_port.Size = new System.Drawing.Size(33, 20);
            this.textBox_port.TabIndex = 99;
            this.textBox_port.Text = "2096";
            // 
            // button_socket_connect
            // 
            this.button_socket_connect.Location = new System.Drawing.Point(137, 10);
            this.button_socket_connect.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.button_socket_connect.Name = "button_socket_connect";
            this.button_socket_connect.Size = new System.Drawing.Size(57, 27);
            this.button_socket_connect.TabIndex = 98;
            this.button_socket_connect.Text = "Connect";
            this.button_socket_connect.UseVisualStyleBackColor = true;
            this.button_socket_connect.Click += new System.EventHandler(this.button_socket_connect_Click);
            // 
            // textBox_ip
            // 
            this.textBox_ip.Location = new System.Drawing.Point(9, 14);
            this.textBox_ip.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.textBox_ip.Name = "textBox_ip";
            this.textBox_ip.Size = new System.Drawing.Size(88, 20);
            this.textBox_ip.TabIndex = 97;
            this.textBox_ip.Text = "172.16.28.x";
            // 
            // button_socket_send
            // 
            this.button_socket_send.Location = new System.Drawing.Point(390, 62);
            this.button_socket_send.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.button_socket_send.Name = "button_socket_send";
            this.button_socket_send.Size = new System.Drawing.Size(56, 27);
            this.button_socket_send.TabIndex = 96;
            this.button_socket_send.Text = "Send";
            this.button_socket_send.UseVisualStyleBackColor = true;
            this.button_socket_send.Click += new System.EventHandler(this.button_socket_send_Click);
            // 
            // textBox_socket_tx
            // 
            this.textBox_socket_tx.Location = new System.Drawing.Point(9, 40);
            this.textBox_socket_tx.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.textBox_socket_tx.Name = "textBox_socket_tx";
            this.textBox_socket_tx.Size = new System.Drawing.Size(438, 20);
            this.textBox_socket_tx.TabIndex = 95;
            this.textBox_socket_tx.Text = "AA00123456780100";
            // 
            // button_clear_textbox
            // 
            this.button_clear_textbox.Location = new System.Drawing.Point(329, 61);
            this.button_clear_textbox.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.button_clear_textbox.Name = "button_clear_textbox";
            this.button_clear_textbox.Size = new System.Drawing.Size(56, 28);
            this.button_clear_textbox.TabIndex = 94;
            this.button_clear_textbox.Text = "Clear";
            this.button_clear_textbox.UseVisualStyleBackColor = true;
            this.button_clear_textbox.Click += new System.EventHandler(this.button_clear_textbox_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Honeydew;
            this.groupBox1.Controls.Add(this.button_align);
            this.groupBox1.Controls.Add(this.comboBox_motor_sel);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.textBox_mov_dec);
            this.groupBox1.Controls.Add(this.textBox_mov_acc);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.textBox_move_distance);
            this.groupBox1.Controls.Add(this.textBox_mov_speed);
            this.groupBox1.Controls.Add(this.button_move_done);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.radioButton_move_backward);
            this.groupBox1.Controls.Add(this.radioButton_move_forward);
            this.groupBox1.Location = new System.Drawing.Point(451, 14);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupBox1.Size = new System.Drawing.Size(412, 143);
            this.groupBox1.TabIndex = 102;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "MOV";
            // 
            // comboBox_motor_sel
            // 
            this.comboBox_motor_sel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_motor_sel.FormattingEnabled = true;
            this.comboBox_motor_sel.Location = new System.Drawing.Point(206, 24);
            this.comboBox_motor_sel.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.comboBox_motor_sel.Name = "comboBox_motor_sel";
            this.comboBox_motor_sel.Size = new System.Drawing.Size(51, 21);
            this.comboBox_motor_sel.TabIndex = 143;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(112, 97);
            this.label14.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(27, 13);
            this.label14.TabIndex = 114;
            this.label14.Text = "Dec";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(112, 74);
            this.label13.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(26, 13);
            this.label13.TabIndex = 113;
            this.label13.Text = "Acc";
            // 
            // textBox_mov_dec
            // 
            this.textBox_mov_dec.Location = new System.Drawing.Point(154, 94);
            this.textBox_mov_dec.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.textBox_mov_dec.Name = "textBox_mov_dec";
            this.textBox_mov_dec.Size = new System.Drawing.Size(37, 20);
            this.textBox_mov_dec.TabIndex = 112;
            // 
            // textBox_mov_acc
            // 
            this.textBox_mov_acc.Location = new System.Drawing.Point(154, 72);
            this.textBox_mov_acc.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.textBox_mov_acc.Name = "textBox_mov_acc";
            this.textBox_mov_acc.Size = new System.Drawing.Size(37, 20);
            this.textBox_mov_acc.TabIndex = 111;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(4, 112);
            this.label7.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(105, 13);
            this.label7.TabIndex = 110;
            this.label7.Text = "Note: max speed 2.0";
            // 
            // textBox_move_distance
            // 
            this.textBox_move_distance.Location = new System.Drawing.Point(115, 49);
            this.textBox_move_distance.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.textBox_move_distance.Name = "textBox_move_distance";
            this.textBox_move_distance.Size = new System.Drawing.Size(76, 20);
            this.textBox_move_distance.TabIndex = 109;
            // 
            // textBox_mov_speed
            // 
            this.textBox_mov_speed.Location = new System.Drawing.Point(115, 26);
            this.textBox_mov_speed.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.textBox_mov_speed.Name = "textBox_mov_speed";
            this.textBox_mov_speed.Size = new System.Drawing.Size(76, 20);
            this.textBox_mov_speed.TabIndex = 108;
            // 
            // button_move_done
            // 
            this.button_move_done.Location = new System.Drawing.Point(338, 100);
            this.button_move_done.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.button_move_done.Name = "button_move_done";
            this.button_move_done.Size = new System.Drawing.Size(56, 26);
            this.button_move_done.TabIndex = 107;
            this.button_move_done.Text = "Done";
            this.button_move_done.UseVisualStyleBackColor = true;
            this.button_move_done.Click += new System.EventHandler(this.button_move_done_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(38, 51);
            this.label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(66, 13);
            this.label2.TabIndex = 106;
            this.label2.Text = "Distance (m)";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(37, 30);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 13);
            this.label1.TabIndex = 105;
            this.label1.Text = "Speed (m/s)";
            // 
            // radioButton_move_backward
            // 
            this.radioButton_move_backward.AutoSize = true;
            this.radioButton_move_backward.Location = new System.Drawing.Point(206, 95);
            this.radioButton_move_backward.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.radioButton_move_backward.Name = "radioButton_move_backward";
            this.radioButton_move_backward.Size = new System.Drawing.Size(73, 17);
            this.radioButton_move_backward.TabIndex = 1;
            this.radioButton_move_backward.TabStop = true;
            this.radioButton_move_backward.Text = "Backward";
            this.radioButton_move_backward.UseVisualStyleBackColor = true;
            // 
            // radioButton_move_forward
            // 
            this.radioButton_move_forward.AutoSize = true;
            this.radioButton_move_forward.Location = new System.Drawing.Point(206, 69);
            this.radioButton_move_forward.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.radioButton_move_forward.Name = "radioButton_move_forward";
            this.radioButton_move_forward.Size = new System.Drawing.Size(63, 17);
            this.radioButton_move_forward.TabIndex = 0;
            this.radioButton_move_forward.TabStop = true;
            this.radioButton_move_forward.Text = "Forward";
            this.radioButton_move_forward.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.LightBlue;
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.checkBox_user_turn);
            this.groupBox2.Controls.Add(this.textBox_user_turn_angle);
            this.groupBox2.Controls.Add(this.comboBox_user_turn_dir);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.comboBox_turn_angle_dir);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.textBox_turn_speed);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.button_turn_done);
            this.groupBox2.Controls.Add(this.radioButton_turn_all);
            this.groupBox2.Controls.Add(this.radioButton_turn_only_robot);
            this.groupBox2.Controls.Add(this.radioButton_turn_only_table);
            this.groupBox2.Location = new System.Drawing.Point(451, 162);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupBox2.Size = new System.Drawing.Size(412, 143);
            this.groupBox2.TabIndex = 103;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "TURN";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(278, 72);
            this.label12.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(61, 13);
            this.label12.TabIndex = 123;
            this.label12.Text = "Angle (deg)";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(292, 47);
            this.label11.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(49, 13);
            this.label11.TabIndex = 122;
            this.label11.Text = "Direction";
            // 
            // checkBox_user_turn
            // 
            this.checkBox_user_turn.AutoSize = true;
            this.checkBox_user_turn.Location = new System.Drawing.Point(314, 18);
            this.checkBox_user_turn.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.checkBox_user_turn.Name = "checkBox_user_turn";
            this.checkBox_user_turn.Size = new System.Drawing.Size(95, 17);
            this.checkBox_user_turn.TabIndex = 121;
            this.checkBox_user_turn.Text = "User Specified";
            this.checkBox_user_turn.UseVisualStyleBackColor = true;
            this.checkBox_user_turn.CheckedChanged += new System.EventHandler(this.checkBox_user_turn_CheckedChanged);
            // 
            // textBox_user_turn_angle
            // 
            this.textBox_user_turn_angle.Location = new System.Drawing.Point(344, 67);
            this.textBox_user_turn_angle.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.textBox_user_turn_angle.Name = "textBox_user_turn_angle";
            this.textBox_user_turn_angle.Size = new System.Drawing.Size(51, 20);
            this.textBox_user_turn_angle.TabIndex = 120;
            this.textBox_user_turn_angle.Text = "0.00";
            // 
            // comboBox_user_turn_dir
            // 
            this.comboBox_user_turn_dir.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_user_turn_dir.FormattingEnabled = true;
            this.comboBox_user_turn_dir.Location = new System.Drawing.Point(344, 43);
            this.comboBox_user_turn_dir.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.comboBox_user_turn_dir.Name = "comboBox_user_turn_dir";
            this.comboBox_user_turn_dir.Size = new System.Drawing.Size(51, 21);
            this.comboBox_user_turn_dir.TabIndex = 119;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(4, 102);
            this.label9.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(175, 13);
            this.label9.TabIndex = 117;
            this.label9.Text = "Note: Robot turn speed 0.1-0.5 m/s";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(4, 124);
            this.label8.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(193, 13);
            this.label8.TabIndex = 116;
            this.label8.Text = "Note: Turn Table speed 20-80 deg/sec";
            // 
            // comboBox_turn_angle_dir
            // 
            this.comboBox_turn_angle_dir.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_turn_angle_dir.FormattingEnabled = true;
            this.comboBox_turn_angle_dir.Location = new System.Drawing.Point(128, 63);
            this.comboBox_turn_angle_dir.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.comboBox_turn_angle_dir.Name = "comboBox_turn_angle_dir";
            this.comboBox_turn_angle_dir.Size = new System.Drawing.Size(76, 21);
            this.comboBox_turn_angle_dir.TabIndex = 115;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(37, 66);
            this.label5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(49, 13);
            this.label5.TabIndex = 114;
            this.label5.Text = "Direction";
            // 
            // textBox_turn_speed
            // 
            this.textBox_turn_speed.Location = new System.Drawing.Point(128, 32);
            this.textBox_turn_speed.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.textBox_turn_speed.Name = "textBox_turn_speed";
            this.textBox_turn_speed.Size = new System.Drawing.Size(76, 20);
            this.textBox_turn_speed.TabIndex = 112;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(37, 34);
            this.label4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 13);
            this.label4.TabIndex = 110;
            this.label4.Text = "Speed (m/s)";
            // 
            // button_turn_done
            // 
            this.button_turn_done.Location = new System.Drawing.Point(338, 102);
            this.button_turn_done.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.button_turn_done.Name = "button_turn_done";
            this.button_turn_done.Size = new System.Drawing.Size(56, 26);
            this.button_turn_done.TabIndex = 108;
            this.button_turn_done.Text = "Done";
            this.button_turn_done.UseVisualStyleBackColor = true;
            this.button_turn_done.Click += new System.EventHandler(this.button_turn_done_Click);
            // 
            // radioButton_turn_all
            // 
            this.radioButton_turn_all.AutoSize = true;
            this.radioButton_turn_all.Location = new System.Drawing.Point(216, 76);
            this.radioButton_turn_all.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.radioButton_turn_all.Name = "radioButton_turn_all";
            this.radioButton_turn_all.Size = new System.Drawing.Size(36, 17);
            this.radioButton_turn_all.TabIndex = 4;
            this.radioButton_turn_all.TabStop = true;
            this.radioButton_turn_all.Text = "All";
            this.radioButton_turn_all.UseVisualStyleBackColor = true;
            this.radioButton_turn_all.CheckedChanged += new System.EventHandler(this.radioButton_turn_all_CheckedChanged);
            // 
            // radioButton_turn_only_robot
            // 
            this.radioButton_turn_only_robot.AutoSize = true;
            this.radioButton_turn_only_robot.Location = new System.Drawing.Point(216, 46);
            this.radioButton_turn_only_robot.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.radioButton_turn_only_robot.Name = "radioButton_turn_only_robot";
            this.radioButton_turn_only_robot.Size = new System.Drawing.Size(54, 17);
            this.radioButton_turn_only_robot.TabIndex = 3;
            this.radioButton_turn_only_robot.TabStop = true;
            this.radioButton_turn_only_robot.Text = "Robot";
            this.radioButton_turn_only_robot.UseVisualStyleBackColor = true;
            this.radioButton_turn_only_robot.CheckedChanged += new System.EventHandler(this.radioButton_turn_only_robot_CheckedChanged);
            // 
            // radioButton_turn_only_table
            // 
            this.radioButton_turn_only_table.AutoSize = true;
            this.radioButton_turn_only_table.Location = new System.Drawing.Point(216, 16);
            this.radioButton_turn_only_table.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.radioButton_turn_only_table.Name = "radioButton_turn_only_table";
            this.radioButton_turn_only_table.Size = new System.Drawing.Size(77, 17);
            this.radioButton_turn_only_table.TabIndex = 2;
            this.radioButton_turn_only_table.TabStop = true;
            this.radioButton_turn_only_table.Text = "Turn Table";
            this.radioButton_turn_only_table.UseVisualStyleBackColor = true;
            this.radioButton_turn_only_table.CheckedChanged += new System.EventHandler(this.radioButton_turn_only_table_CheckedChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.Color.LightSteelBlue;
            this.groupBox3.Controls.Add(this.button_reset_motor);
            this.groupBox3.Controls.Add(this.button_program_motor);
            this.groupBox3.Controls.Add(this.comboBox_motor_type);
            this.groupBox3.Controls.Add(this.label15);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Controls.Add(this.textBox_lift_steps);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.textBox_lift_rpm);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.button_lift_done);
            this.groupBox3.Controls.Add(this.radioButton_lift_down);
            this.groupBox3.Controls.Add(this.radioButton_lift_up);
            this.groupBox3.Location = new System.Drawing.Point(451, 310);
            this.groupBox3.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupBox3.Size = new System.Drawing.Size(412, 143);
            this.groupBox3.TabIndex = 104;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "LIFT";
            // 
            // button_reset_motor
            // 
            this.button_reset_motor.Location = new System.Drawing.Point(231, 118);
            this.button_reset_motor.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.button_reset_motor.Name = "button_reset_motor";
            this.button_reset_motor.Size = new System.Drawing.Size(57, 24);
            this.button_reset_motor.TabIndex = 124;
            this.button_reset_motor.Text = "Reset";
            this.button_reset_motor.UseVisualStyleBackColor = true;
            this.button_reset_motor.Click += new System.EventHandler(this.button_reset_motor_Click);
            // 
            // button_program_motor
            // 
            this.button_program_motor.Location = new System.Drawing.Point(231, 90);
            this.button_program_motor.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.button_program_motor.Name = "button_program_motor";
            this.button_program_motor.Size = new System.Drawing.Size(57, 24);
            this.button_program_motor.TabIndex = 123;
            this.button_program_motor.Text = "Program";
            this.button_program_motor.UseVisualStyleBackColor = true;
            this.button_program_motor.Click += new System.EventHandler(this.button_program_motor_Click);
            // 
            // comboBox_motor_type
            // 
            this.comboBox_motor_type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_motor_type.FormattingEnabled = true;
            this.comboBox_motor_type.Location = new System.Drawing.Point(166, 93);
            this.comboBox_motor_type.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.comboBox_motor_type.Name = "comboBox_motor_type";
            this.comboBox_motor_type.Size = new System.Drawing.Size(63, 21);
            this.comboBox_motor_type.TabIndex = 122;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(37, 96);
            this.label15.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(121, 13);
            this.label15.TabIndex = 121;
            this.label15.Text = "Select Motor to Program";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(4, 119);
            this.label10.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(129, 13);
            this.label10.TabIndex = 120;
            this.label10.Text = "Note: Lift motor rpm (5-10)";
            // 
            // textBox_lift_steps
            // 
            this.textBox_lift_steps.Location = new System.Drawing.Point(128, 54);
            this.textBox_lift_steps.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.textBox_lift_steps.Name = "textBox_lift_steps";
            this.textBox_lift_steps.Size = new System.Drawing.Size(76, 20);
            this.textBox_lift_steps.TabIndex = 119;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(38, 56);
            this.label6.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(34, 13);
            this.label6.TabIndex = 118;
            this.label6.Text = "Steps";
            // 
            // textBox_lift_rpm
            // 
            this.textBox_lift_rpm.Location = new System.Drawing.Point(128, 26);
            this.textBox_lift_rpm.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.textBox_lift_rpm.Name = "textBox_lift_rpm";
            this.textBox_lift_rpm.Size = new System.Drawing.Size(76, 20);
            this.textBox_lift_rpm.TabIndex = 117;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(37, 28);
            this.label3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(64, 13);
            this.label3.TabIndex = 116;
            this.label3.Text = "Speed (rpm)";
            // 
            // button_lift_done
            // 
            this.button_lift_done.Location = new System.Drawing.Point(338, 44);
            this.button_lift_done.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.button_lift_done.Name = "button_lift_done";
            this.button_lift_done.Size = new System.Drawing.Size(56, 26);
            this.button_lift_done.TabIndex = 115;
            this.button_lift_done.Text = "Done";
            this.button_lift_done.UseVisualStyleBackColor = true;
            this.button_lift_done.Click += new System.EventHandler(this.button_lift_done_Click);
            // 
            // radioButton_lift_down
            // 
            this.radioButton_lift_down.AutoSize = true;
            this.radioButton_lift_down.Location = new System.Drawing.Point(235, 53);
            this.radioButton_lift_down.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.radioButton_lift_down.Name = "radioButton_lift_down";
            this.radioButton_lift_down.Size = new System.Drawing.Size(70, 17);
            this.radioButton_lift_down.TabIndex = 114;
            this.radioButton_lift_down.TabStop = true;
            this.radioButton_lift_down.Text = "Lift Down";
            this.radioButton_lift_down.UseVisualStyleBackColor = true;
            // 
            // radioButton_lift_up
            // 
            this.radioButton_lift_up.AutoSize = true;
            this.radioButton_lift_up.Location = new System.Drawing.Point(235, 24);
            this.radioButton_lift_up.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.radioButton_lift_up.Name = "radioButton_lift_up";
            this.radioButton_lift_up.Size = new System.Drawing.Size(57, 17);
            this.radioButton_lift_up.TabIndex = 113;
            this.radioButton_lift_up.TabStop = true;
            this.radioButton_lift_up.Text = "Lift UP";
            this.radioButton_lift_up.UseVisualStyleBackColor = true;
            // 
            // button_read_camera
            // 
            this.button_read_camera.Location = new System.Drawing.Point(362, 9);
            this.button_read_camera.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.button_read_camera.Name = "button_read_camera";
            this.button_read_camera.Size = new System.Drawing.Size(83, 27);
            this.button_read_camera.TabIndex = 105;
            this.button_read_camera.Text = "Read Camera";
            this.button_read_camera.UseVisualStyleBackColor = true;
            this.button_read_camera.Click += new System.EventHandler(this.button_read_camera_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.BackColor = System.Drawing.Color.LightBlue;
            this.groupBox4.Controls.Add(this.radioButton2);
            this.groupBox4.Controls.Add(this.button2);
            this.groupBox4.Controls.Add(this.radioButton3);
            this.groupBox4.Controls.Add(this.label17);
            this.groupBox4.Controls.Add(this.textBox2);
            this.groupBox4.Controls.Add(this.label16);
            this.groupBox4.Controls.Add(this.textBox1);
            this.groupBox4.Controls.Add(this.button1);
            this.groupBox4.Location = new System.Drawing.Point(8, 327);
            this.groupBox4.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupBox4.Size = new System.Drawing.Size(224, 125);
            this.groupBox4.TabIndex = 124;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "ODS";
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(14, 47);
            this.radioButton2.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(87, 17);
            this.radioButton2.TabIndex = 126;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "Normal mode";
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(14, 73);
            this.button2.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(89, 26);
            this.button2.TabIndex = 147;
            this.button2.Text = "Set PET class";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.Location = new System.Drawing.Point(14, 24);
            this.radioButton3.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(75, 17);
            this.radioButton3.TabIndex = 125;
            this.radioButton3.TabStop = true;
            this.radioButton3.Text = "Test mode";
            this.radioButton3.UseVisualStyleBackColor = true;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(113, 26);
            this.label17.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(43, 13);
            this.label17.TabIndex = 146;
            this.label17.Text = "Sensor:";
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(184, 24);
            this.textBox2.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.textBox2.Name = "textBox2";
            this.textBox2.ReadOnly = true;
            this.textBox2.Size = new System.Drawing.Size(35, 20);
            this.textBox2.TabIndex = 145;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(113, 47);
            this.label16.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(69, 13);
            this.label16.TabIndex = 124;
            this.label16.Text = "Distance (m):";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(184, 45);
            this.textBox1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(35, 20);
            this.textBox1.TabIndex = 144;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(116, 73);
            this.button1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(103, 24);
            this.button1.TabIndex = 108;
            this.button1.Text = "Read ODS data";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // comboBox_camera_read_type
            // 
            this.comboBox_camera_read_type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_camera_read_type.FormattingEnabled = true;
            this.comboBox_camera_read_type.Items.AddRange(new object[] {
            "Floor",
            "Ceiling",
            "Version"});
            this.comboBox_camera_read_type.Location = new System.Drawing.Point(207, 13);
            this.comboBox_camera_read_type.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.comboBox_camera_read_type.Name = "comboBox_camera_read_type";
            this.comboBox_camera_read_type.Size = new System.Drawing.Size(61, 21);
            this.comboBox_camera_read_type.TabIndex = 125;
            // 
            // checkBox_soft_decode
            // 
            this.checkBox_soft_decode.AutoSize = true;
            this.checkBox_soft_decode.Location = new System.Drawing.Point(272, 15);
            this.checkBox_soft_decode.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.checkBox_soft_decode.Name = "checkBox_soft_decode";
            this.checkBox_soft_decode.Size = new System.Drawing.Size(86, 17);
            this.checkBox_soft_decode.TabIndex = 126;
            this.checkBox_soft_decode.Text = "Soft Decode";
            this.checkBox_soft_decode.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            this.groupBox5.BackColor = System.Drawing.Color.Azure;
            this.groupBox5.Controls.Add(this.btn_power_cycle);
            this.groupBox5.Controls.Add(this.btn_24v);
            this.groupBox5.Controls.Add(this.rb_disable_24v);
            this.groupBox5.Controls.Add(this.rb_enable_24v);
            this.groupBox5.Location = new System.Drawing.Point(237, 327);
            this.groupBox5.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupBox5.Size = new System.Drawing.Size(208, 124);
            this.groupBox5.TabIndex = 127;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Power Control";
            // 
            // btn_power_cycle
            // 
            this.btn_power_cycle.Location = new System.Drawing.Point(10, 19);
            this.btn_power_cycle.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.btn_power_cycle.Name = "btn_power_cycle";
            this.btn_power_cycle.Size = new System.Drawing.Size(128, 26);
            this.btn_power_cycle.TabIndex = 111;
            this.btn_power_cycle.Text = "Power Cycle Bot";
            this.btn_power_cycle.UseVisualStyleBackColor = true;
            this.btn_power_cycle.Click += new System.EventHandler(this.btn_power_cycle_Click);
            // 
            // btn_24v
            // 
            this.btn_24v.Location = new System.Drawing.Point(82, 66);
            this.btn_24v.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.btn_24v.Name = "btn_24v";
            this.btn_24v.Size = new System.Drawing.Size(56, 26);
            this.btn_24v.TabIndex = 110;
            this.btn_24v.Text = "24V";
            this.btn_24v.UseVisualStyleBackColor = true;
            this.btn_24v.Click += new System.EventHandler(this.btn_24v_Click);
            // 
            // rb_disable_24v
            // 
            this.rb_disable_24v.AutoSize = true;
            this.rb_disable_24v.Location = new System.Drawing.Point(10, 83);
            this.rb_disable_24v.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.rb_disable_24v.Name = "rb_disable_24v";
            this.rb_disable_24v.Size = new System.Drawing.Size(60, 17);
            this.rb_disable_24v.TabIndex = 109;
            this.rb_disable_24v.TabStop = true;
            this.rb_disable_24v.Text = "Disable";
            this.rb_disable_24v.UseVisualStyleBackColor = true;
            // 
            // rb_enable_24v
            // 
            this.rb_enable_24v.AutoSize = true;
            this.rb_enable_24v.Location = new System.Drawing.Point(10, 57);
            this.rb_enable_24v.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.rb_enable_24v.Name = "rb_enable_24v";
            this.rb_enable_24v.Size = new System.Drawing.Size(58, 17);
            this.rb_enable_24v.TabIndex = 108;
            this.rb_enable_24v.TabStop = true;
            this.rb_enable_24v.Text = "Enable";
            this.rb_enable_24v.UseVisualStyleBackColor = true;
            // 
            // frm_debug
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(878, 469);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.checkBox_soft_decode);
            this.Controls.Add(this.comboBox_camera_read_type);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.button_read_camera);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label_status);
            this.Controls.Add(this.textBox_socket_rx);
            this.Controls.Add(this.textBox_port);
            this.Controls.Add(this.button_socket_connect);
            this.Controls.Add(this.textBox_ip);
            this.Controls.Add(this.button_socket_send);
            this.Controls.Add(this.textBox_socket_tx);
            this.Controls.Add(this.button_clear_textbox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.Name = "frm_debug";
            this.Text = "Debug";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm_control_FormClosed);
            this.Load += new System.EventHandler(this.frm_control_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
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
        private System.Windows.Forms.TextBox textBox_socket_tx;
        private System.Windows.Forms.Button button_clear_textbox;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RadioButton radioButton_move_backward;
        private System.Windows.Forms.RadioButton radioButton_move_forward;
        private System.Windows.Forms.TextBox textBox_mov_speed;
        private System.Windows.Forms.Button button_move_done;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox_move_distance;
        private System.Windows.Forms.TextBox textBox_turn_speed;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button button_turn_done;
        private System.Windows.Forms.RadioButton radioButton_turn_all;
        private System.Windows.Forms.RadioButton radioButton_turn_only_robot;
        private System.Windows.Forms.RadioButton radioButton_turn_only_table;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox comboBox_turn_angle_dir;
        private System.Windows.Forms.TextBox textBox_lift_steps;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textBox_lift_rpm;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button button_lift_done;
        private System.Windows.Forms.RadioButton radioButton_lift_down;
        private System.Windows.Forms.RadioButton radioButton_lift_up;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button button_reset_motor;
        private System.Windows.Forms.Button button_program_motor;
        private System.Windows.Forms.ComboBox comboBox_motor_type;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Button button_read_camera;
        private System.Windows.Forms.TextBox textBox_user_turn_angle;
        private System.Windows.Forms.ComboBox comboBox_user_turn_dir;
        private System.Windows.Forms.CheckBox checkBox_user_turn;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox textBox_mov_dec;
        private System.Windows.Forms.TextBox textBox_mov_acc;
        private System.Windows.Forms.ComboBox comboBox_motor_sel;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.ComboBox comboBox_camera_read_type;
        private System.Windows.Forms.CheckBox checkBox_soft_decode;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Button btn_24v;
        private System.Windows.Forms.RadioButton rb_disable_24v;
        private System.Windows.Forms.RadioButton rb_enable_24v;
        private System.Windows.Forms.Button btn_power_cycle;
        private System.Windows.Forms.Button button_align;
    }
}
