namespace WiFi
{
    partial class frm_wms_automation
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.X = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Y = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Speed = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_ODSSEP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_ExtraCMD = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.DG_Menu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnbtn_AddBelow = new System.Windows.Forms.ToolStripMenuItem();
            this.mnbtn_AddAbove = new System.Windows.Forms.ToolStripMenuItem();
            this.mnBtn_remove = new System.Windows.Forms.ToolStripMenuItem();
            this.button_move_to = new System.Windows.Forms.Button();
            this.label_status = new System.Windows.Forms.Label();
            this.textBox_port = new System.Windows.Forms.TextBox();
            this.button_socket_connect = new System.Windows.Forms.Button();
            this.textBox_ip = new System.Windows.Forms.TextBox();
            this.button_socket_send = new System.Windows.Forms.Button();
            this.textBox_socket_tx = new System.Windows.Forms.TextBox();
            this.button_clear_textbox = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button_align = new System.Windows.Forms.Button();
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
            this.button_get_status = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.comboBox_rotation = new System.Windows.Forms.ComboBox();
            this.textBox_pod_id = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.textBox_rotate_pod_des = new System.Windows.Forms.TextBox();
            this.button_rotate_pod = new System.Windows.Forms.Button();
            this.button_drop_pod = new System.Windows.Forms.Button();
            this.button_lift_pod = new System.Windows.Forms.Button();
            this.button_read_camera = new System.Windows.Forms.Button();
            this.timer_heart_beat = new System.Windows.Forms.Timer(this.components);
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.checkBox_softDecode = new System.Windows.Forms.CheckBox();
            this.comboBox_camera = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.button_read_pod_id = new System.Windows.Forms.Button();
            this.textBox_read_pod_id = new System.Windows.Forms.TextBox();
            this.textBox_socket_rx = new System.Windows.Forms.TextBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.button_manual_adj = new System.Windows.Forms.Button();
            this.label20 = new System.Windows.Forms.Label();
            this.label_completed_loop = new System.Windows.Forms.Label();
            this.btn_StopTheLoop = new System.Windows.Forms.Button();
            this.txt_Repeat = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btn_loadFromFile = new System.Windows.Forms.Button();
            this.btn_SaveSegments = new System.Windows.Forms.Button();
            this.btn_ResetSegments = new System.Windows.Forms.Button();
            this.btn_LoadPre = new System.Windows.Forms.Button();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.radioButton_aga = new System.Windows.Forms.RadioButton();
            this.radioButton_eil = new System.Windows.Forms.RadioButton();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.button_stop_charging = new System.Windows.Forms.Button();
            this.button_begin_charging = new System.Windows.Forms.Button();
            this.textBox_charging_dist = new System.Windows.Forms.TextBox();
            this.textBox_charging_y = new System.Windows.Forms.TextBox();
            this.textBox_charging_x = new System.Windows.Forms.TextBox();
            this.comboBox_charging_dir = new System.Windows.Forms.ComboBox();
            this.label_send_crc = new System.Windows.Forms.Label();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.DG_Menu.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.X,
            this.Y,
            this.Speed,
            this.col_ODSSEP,
            this.col_ExtraCMD});
            this.dataGridView1.ContextMenuStrip = this.DG_Menu;
            this.dataGridView1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridView1.Location = new System.Drawing.Point(207, 8);
            this.dataGridView1.Margin = new System.Windows.Forms.Padding(2);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersWidth = 82;
            this.dataGridView1.RowTemplate.Height = 33;
            this.dataGridView1.Size = new System.Drawing.Size(388, 354);
            this.dataGridView1.TabIndex = 88;
            this.dataGridView1.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellLeave);
            this.dataGridView1.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellMouseEnter);
            // 
            // X
            // 
            this.X.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.X.HeaderText = "Grid-X";
            this.X.MinimumWidth = 10;
            this.X.Name = "X";
            this.X.Width = 61;
            // 
            // Y
            // 
            this.Y.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.Y.HeaderText = "Grid-Y";
            this.Y.MinimumWidth = 10;
            this.Y.Name = "Y";
            this.Y.Width = 61;
            // 
            // Speed
            // 
            this.Speed.HeaderText = "Speed";
            this.Speed.MinimumWidth = 6;
            this.Speed.Name = "Speed";
            this.Speed.Width = 60;
            // 
            // col_ODSSEP
            // 
            this.col_ODSSEP.HeaderText = "SE";
            this.col_ODSSEP.MaxInputLength = 1;
            this.col_ODSSEP.MinimumWidth = 10;
            this.col_ODSSEP.Name = "col_ODSSEP";
            this.col_ODSSEP.ToolTipText = "ODS Safety Envelope";
            this.col_ODSSEP.Width = 30;
            // 
            // col_ExtraCMD
            // 
            this.col_ExtraCMD.HeaderText = "PodCMD";
            this.col_ExtraCMD.Items.AddRange(new object[] {
            "None",
            "Lift POD",
            "Drop POD",
            "Rotate 90",
            "Rotate 180"});
            this.col_ExtraCMD.MinimumWidth = 10;
            this.col_ExtraCMD.Name = "col_ExtraCMD";
            this.col_ExtraCMD.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.col_ExtraCMD.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.col_ExtraCMD.Width = 80;
            // 
            // DG_Menu
            // 
            this.DG_Menu.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.DG_Menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnbtn_AddBelow,
            this.mnbtn_AddAbove,
            this.mnBtn_remove});
            this.DG_Menu.Name = "DG_Menu";
            this.DG_Menu.Size = new System.Drawing.Size(131, 70);
            this.DG_Menu.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.DG_Menu_ItemClicked);
            // 
            // mnbtn_AddBelow
            // 
            this.mnbtn_AddBelow.Name = "mnbtn_AddBelow";
            this.mnbtn_AddBelow.Size = new System.Drawing.Size(130, 22);
            this.mnbtn_AddBelow.Text = "AddBelow";
            // 
            // mnbtn_AddAbove
            // 
            this.mnbtn_AddAbove.Name = "mnbtn_AddAbove";
            this.mnbtn_AddAbove.Size = new System.Drawing.Size(130, 22);
            this.mnbtn_AddAbove.Text = "AddAbove";
            // 
            // mnBtn_remove
            // 
            this.mnBtn_remove.Name = "mnBtn_remove";
            this.mnBtn_remove.Size = new System.Drawing.Size(130, 22);
            this.mnBtn_remove.Text = "Remove";
            // 
            // button_move_to
            // 
            this.button_move_to.Location = new System.Drawing.Point(126, 28);
            this.button_move_to.Margin = new System.Windows.Forms.Padding(2);
            this.button_move_to.Name = "button_move_to";
            this.button_move_to.Size = new System.Drawing.Size(56, 26);
            this.button_move_to.TabIndex = 2;
            this.button_move_to.Text = "GO";
            this.button_move_to.UseVisualStyleBackColor = true;
            this.button_move_to.Click += new System.EventHandler(this.button_move_to_Click);
            // 
            // label_status
            // 
            this.label_status.AutoSize = true;
            this.label_status.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_status.Location = new System.Drawing.Point(6, 346);
            this.label_status.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_status.Name = "label_status";
            this.label_status.Size = new System.Drawing.Size(129, 17);
            this.label_status.TabIndex = 109;
            this.label_status.Text = "Command Status";
            // 
            // textBox_port
            // 
            this.textBox_port.Location = new System.Drawing.Point(101, 11);
            this.textBox_port.Margin = new System.Windows.Forms.Padding(2);
            this.textBox_port.Name = "textBox_port";
            this.textBox_port.Size = new System.Drawing.Size(30, 20);
            this.textBox_port.TabIndex = 107;
            this.textBox_port.Text = "2096";
            // 
            // button_socket_connect
            // 
            this.button_socket_connect.Location = new System.Drawing.Point(135, 6);
            this.button_socket_connect.Margin = new System.Windows.Forms.Padding(2);
            this.button_socket_connect.Name = "button_socket_connect";
            this.button_socket_connect.Size = new System.Drawing.Size(56, 28);
            this.button_socket_connect.TabIndex = 0;
            this.button_socket_connect.Text = "Connect";
            this.button_socket_connect.UseVisualStyleBackColor = true;
            this.button_socket_connect.Click += new System.EventHandler(this.button_socket_connect_Click);
            // 
            // textBox_ip
            // 
            this.textBox_ip.Location = new System.Drawing.Point(9, 11);
            this.textBox_ip.Margin = new System.Windows.Forms.Padding(2);
            this.textBox_ip.Name = "textBox_ip";
            this.textBox_ip.Size = new System.Drawing.Size(90, 20);
            this.textBox_ip.TabIndex = 105;
            this.textBox_ip.Text = "172.16.28.x";
            this.textBox_ip.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_ip_KeyDown);
            // 
            // button_socket_send
            // 
            this.button_socket_send.Location = new System.Drawing.Point(499, 370);
            this.button_socket_send.Margin = new System.Windows.Forms.Padding(2);
            this.button_socket_send.Name = "button_socket_send";
            this.button_socket_send.Size = new System.Drawing.Size(40, 28);
            this.button_socket_send.TabIndex = 104;
            this.button_socket_send.Text = "Send";
            this.button_socket_send.UseVisualStyleBackColor = true;
            this.button_socket_send.Click += new System.EventHandler(this.button_socket_send_Click);
            // 
            // textBox_socket_tx
            // 
            this.textBox_socket_tx.Location = new System.Drawing.Point(9, 373);
            this.textBox_socket_tx.Margin = new System.Windows.Forms.Padding(2);
            this.textBox_socket_tx.Name = "textBox_socket_tx";
            this.textBox_socket_tx.Size = new System.Drawing.Size(426, 20);
            this.textBox_socket_tx.TabIndex = 103;
            this.textBox_socket_tx.Text = "AA00123456780100";
            // 
            // button_clear_textbox
            // 
            this.button_clear_textbox.Location = new System.Drawing.Point(550, 370);
            this.button_clear_textbox.Margin = new System.Windows.Forms.Padding(2);
            this.button_clear_textbox.Name = "button_clear_textbox";
            this.button_clear_textbox.Size = new System.Drawing.Size(45, 28);
            this.button_clear_textbox.TabIndex = 102;
            this.button_clear_textbox.Text = "Clear";
            this.button_clear_textbox.UseVisualStyleBackColor = true;
            this.button_clear_textbox.Click += new System.EventHandler(this.button_clear_textbox_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.button_align);
            this.groupBox1.Location = new System.Drawing.Point(606, 8);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox1.Size = new System.Drawing.Size(252, 70);
            this.groupBox1.TabIndex = 119;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Alignment";
            // 
            // button_align
            // 
            this.button_align.Location = new System.Drawing.Point(86, 18);
            this.button_align.Name = "button_align";
            this.button_align.Size = new System.Drawing.Size(94, 33);
            this.button_align.TabIndex = 119;
            this.button_align.Text = "Align Robot";
            this.button_align.UseVisualStyleBackColor = true;
            this.button_align.Click += new System.EventHandler(this.button_align_Click);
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
            this.groupBox2.Controls.Add(this.button_get_status);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Location = new System.Drawing.Point(606, 170);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox2.Size = new System.Drawing.Size(252, 280);
            this.groupBox2.TabIndex = 120;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Bot Status";
            // 
            // rb_status
            // 
            this.rb_status.AutoSize = true;
            this.rb_status.Location = new System.Drawing.Point(66, 12);
            this.rb_status.Margin = new System.Windows.Forms.Padding(2);
            this.rb_status.Name = "rb_status";
            this.rb_status.Size = new System.Drawing.Size(14, 13);
            this.rb_status.TabIndex = 145;
            this.rb_status.TabStop = true;
            this.rb_status.UseVisualStyleBackColor = true;
            // 
            // checkBox1_Heartbeat
            // 
            this.checkBox1_Heartbeat.Checked = true;
            this.checkBox1_Heartbeat.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox1_Heartbeat.Location = new System.Drawing.Point(160, 109);
            this.checkBox1_Heartbeat.Margin = new System.Windows.Forms.Padding(2);
            this.checkBox1_Heartbeat.Name = "checkBox1_Heartbeat";
            this.checkBox1_Heartbeat.Size = new System.Drawing.Size(77, 15);
            this.checkBox1_Heartbeat.TabIndex = 0;
            this.checkBox1_Heartbeat.Text = "Heartbeat";
            this.checkBox1_Heartbeat.CheckedChanged += new System.EventHandler(this.checkBox1_Heartbeat_CheckedChanged);
            // 
            // textBox_result
            // 
            this.textBox_result.Location = new System.Drawing.Point(109, 254);
            this.textBox_result.Margin = new System.Windows.Forms.Padding(2);
            this.textBox_result.Name = "textBox_result";
            this.textBox_result.ReadOnly = true;
            this.textBox_result.Size = new System.Drawing.Size(78, 20);
            this.textBox_result.TabIndex = 144;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(14, 257);
            this.label19.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(96, 13);
            this.label19.TabIndex = 143;
            this.label19.Text = "Result Class, Code";
            // 
            // textBox_cmd_completed
            // 
            this.textBox_cmd_completed.Location = new System.Drawing.Point(109, 233);
            this.textBox_cmd_completed.Margin = new System.Windows.Forms.Padding(2);
            this.textBox_cmd_completed.Name = "textBox_cmd_completed";
            this.textBox_cmd_completed.ReadOnly = true;
            this.textBox_cmd_completed.Size = new System.Drawing.Size(78, 20);
            this.textBox_cmd_completed.TabIndex = 142;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(14, 236);
            this.label18.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(95, 13);
            this.label18.TabIndex = 141;
            this.label18.Text = "Cmd Completed ID";
            // 
            // progressBar_status
            // 
            this.progressBar_status.Location = new System.Drawing.Point(86, 9);
            this.progressBar_status.Margin = new System.Windows.Forms.Padding(2);
            this.progressBar_status.Name = "progressBar_status";
            this.progressBar_status.Size = new System.Drawing.Size(163, 19);
            this.progressBar_status.TabIndex = 123;
            // 
            // textBox_status_pod_id
            // 
            this.textBox_status_pod_id.Location = new System.Drawing.Point(86, 206);
            this.textBox_status_pod_id.Margin = new System.Windows.Forms.Padding(2);
            this.textBox_status_pod_id.Name = "textBox_status_pod_id";
            this.textBox_status_pod_id.ReadOnly = true;
            this.textBox_status_pod_id.Size = new System.Drawing.Size(78, 20);
            this.textBox_status_pod_id.TabIndex = 140;
            // 
            // textBox_status_charge_level
            // 
            this.textBox_status_charge_level.Location = new System.Drawing.Point(86, 128);
            this.textBox_status_charge_level.Margin = new System.Windows.Forms.Padding(2);
            this.textBox_status_charge_level.Name = "textBox_status_charge_level";
            this.textBox_status_charge_level.ReadOnly = true;
            this.textBox_status_charge_level.Size = new System.Drawing.Size(46, 20);
            this.textBox_status_charge_level.TabIndex = 139;
            // 
            // textBox_status_pod_ori
            // 
            this.textBox_status_pod_ori.Location = new System.Drawing.Point(86, 182);
            this.textBox_status_pod_ori.Margin = new System.Windows.Forms.Padding(2);
            this.textBox_status_pod_ori.Name = "textBox_status_pod_ori";
            this.textBox_status_pod_ori.ReadOnly = true;
            this.textBox_status_pod_ori.Size = new System.Drawing.Size(78, 20);
            this.textBox_status_pod_ori.TabIndex = 138;
            // 
            // textBox_status_bot_id
            // 
            this.textBox_status_bot_id.Location = new System.Drawing.Point(86, 106);
            this.textBox_status_bot_id.Margin = new System.Windows.Forms.Padding(2);
            this.textBox_status_bot_id.Name = "textBox_status_bot_id";
            this.textBox_status_bot_id.ReadOnly = true;
            this.textBox_status_bot_id.Size = new System.Drawing.Size(46, 20);
            this.textBox_status_bot_id.TabIndex = 137;
            // 
            // textBox_status_plate_status
            // 
            this.textBox_status_plate_status.Location = new System.Drawing.Point(86, 154);
            this.textBox_status_plate_status.Margin = new System.Windows.Forms.Padding(2);
            this.textBox_status_plate_status.Name = "textBox_status_plate_status";
            this.textBox_status_plate_status.ReadOnly = true;
            this.textBox_status_plate_status.Size = new System.Drawing.Size(78, 20);
            this.textBox_status_plate_status.TabIndex = 136;
            // 
            // textBox_status_status
            // 
            this.textBox_status_status.Location = new System.Drawing.Point(86, 78);
            this.textBox_status_status.Margin = new System.Windows.Forms.Padding(2);
            this.textBox_status_status.Name = "textBox_status_status";
            this.textBox_status_status.ReadOnly = true;
            this.textBox_status_status.Size = new System.Drawing.Size(103, 20);
            this.textBox_status_status.TabIndex = 135;
            // 
            // textBox_status_dir
            // 
            this.textBox_status_dir.Location = new System.Drawing.Point(86, 55);
            this.textBox_status_dir.Margin = new System.Windows.Forms.Padding(2);
            this.textBox_status_dir.Name = "textBox_status_dir";
            this.textBox_status_dir.ReadOnly = true;
            this.textBox_status_dir.Size = new System.Drawing.Size(103, 20);
            this.textBox_status_dir.TabIndex = 134;
            // 
            // textBox_status_y
            // 
            this.textBox_status_y.Location = new System.Drawing.Point(172, 32);
            this.textBox_status_y.Margin = new System.Windows.Forms.Padding(2);
            this.textBox_status_y.Name = "textBox_status_y";
            this.textBox_status_y.ReadOnly = true;
            this.textBox_status_y.Size = new System.Drawing.Size(66, 20);
            this.textBox_status_y.TabIndex = 133;
            // 
            // textBox_status_x
            // 
            this.textBox_status_x.Location = new System.Drawing.Point(86, 34);
            this.textBox_status_x.Margin = new System.Windows.Forms.Padding(2);
            this.textBox_status_x.Name = "textBox_status_x";
            this.textBox_status_x.ReadOnly = true;
            this.textBox_status_x.Size = new System.Drawing.Size(74, 20);
            this.textBox_status_x.TabIndex = 132;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(14, 206);
            this.label14.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(40, 13);
            this.label14.TabIndex = 131;
            this.label14.Text = "Pod ID";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(14, 158);
            this.label12.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(54, 13);
            this.label12.TabIndex = 129;
            this.label12.Text = "TT Status";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(14, 128);
            this.label11.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(26, 13);
            this.label11.TabIndex = 128;
            this.label11.Text = "Batt";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(14, 102);
            this.label10.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(37, 13);
            this.label10.TabIndex = 127;
            this.label10.Text = "Bot ID";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(14, 184);
            this.label13.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(57, 13);
            this.label13.TabIndex = 130;
            this.label13.Text = "Pod Orient";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(14, 59);
            this.label8.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(20, 13);
            this.label8.TabIndex = 125;
            this.label8.Text = "Dir";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(26, 37);
            this.label7.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(14, 13);
            this.label7.TabIndex = 124;
            this.label7.Text = "Y";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(14, 37);
            this.label6.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(17, 13);
            this.label6.TabIndex = 123;
            this.label6.Text = "X,";
            // 
            // button_get_status
            // 
            this.button_get_status.Location = new System.Drawing.Point(200, 236);
            this.button_get_status.Margin = new System.Windows.Forms.Padding(2);
            this.button_get_status.Name = "button_get_status";
            this.button_get_status.Size = new System.Drawing.Size(46, 28);
            this.button_get_status.TabIndex = 119;
            this.button_get_status.Text = "Done";
            this.button_get_status.UseVisualStyleBackColor = true;
            this.button_get_status.Click += new System.EventHandler(this.button_get_status_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(14, 78);
            this.label9.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(37, 13);
            this.label9.TabIndex = 126;
            this.label9.Text = "Status";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.comboBox_rotation);
            this.groupBox3.Controls.Add(this.textBox_pod_id);
            this.groupBox3.Controls.Add(this.label15);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.textBox_rotate_pod_des);
            this.groupBox3.Controls.Add(this.button_rotate_pod);
            this.groupBox3.Controls.Add(this.button_drop_pod);
            this.groupBox3.Controls.Add(this.button_lift_pod);
            this.groupBox3.Location = new System.Drawing.Point(606, 81);
            this.groupBox3.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox3.Size = new System.Drawing.Size(252, 85);
            this.groupBox3.TabIndex = 121;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Pod";
            // 
            // comboBox_rotation
            // 
            this.comboBox_rotation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_rotation.FormattingEnabled = true;
            this.comboBox_rotation.Location = new System.Drawing.Point(86, 15);
            this.comboBox_rotation.Margin = new System.Windows.Forms.Padding(2);
            this.comboBox_rotation.Name = "comboBox_rotation";
            this.comboBox_rotation.Size = new System.Drawing.Size(71, 21);
            this.comboBox_rotation.TabIndex = 141;
            this.comboBox_rotation.SelectedIndexChanged += new System.EventHandler(this.comboBox_rotation_SelectedIndexChanged);
            // 
            // textBox_pod_id
            // 
            this.textBox_pod_id.Location = new System.Drawing.Point(56, 55);
            this.textBox_pod_id.Margin = new System.Windows.Forms.Padding(2);
            this.textBox_pod_id.Name = "textBox_pod_id";
            this.textBox_pod_id.Size = new System.Drawing.Size(74, 20);
            this.textBox_pod_id.TabIndex = 140;
            this.textBox_pod_id.Text = "34";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(14, 57);
            this.label15.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(40, 13);
            this.label15.TabIndex = 123;
            this.label15.Text = "Pod ID";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 20);
            this.label5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(49, 13);
            this.label5.TabIndex = 122;
            this.label5.Text = "Direction";
            // 
            // textBox_rotate_pod_des
            // 
            this.textBox_rotate_pod_des.Location = new System.Drawing.Point(163, 15);
            this.textBox_rotate_pod_des.Margin = new System.Windows.Forms.Padding(2);
            this.textBox_rotate_pod_des.MaxLength = 1;
            this.textBox_rotate_pod_des.Name = "textBox_rotate_pod_des";
            this.textBox_rotate_pod_des.Size = new System.Drawing.Size(25, 20);
            this.textBox_rotate_pod_des.TabIndex = 122;
            this.textBox_rotate_pod_des.Text = "5";
            // 
            // button_rotate_pod
            // 
            this.button_rotate_pod.Location = new System.Drawing.Point(190, 13);
            this.button_rotate_pod.Margin = new System.Windows.Forms.Padding(2);
            this.button_rotate_pod.Name = "button_rotate_pod";
            this.button_rotate_pod.Size = new System.Drawing.Size(56, 28);
            this.button_rotate_pod.TabIndex = 122;
            this.button_rotate_pod.Text = "Rotate";
            this.button_rotate_pod.UseVisualStyleBackColor = true;
            this.button_rotate_pod.Click += new System.EventHandler(this.button_rotate_pod_Click);
            // 
            // button_drop_pod
            // 
            this.button_drop_pod.Location = new System.Drawing.Point(190, 50);
            this.button_drop_pod.Margin = new System.Windows.Forms.Padding(2);
            this.button_drop_pod.Name = "button_drop_pod";
            this.button_drop_pod.Size = new System.Drawing.Size(56, 28);
            this.button_drop_pod.TabIndex = 120;
            this.button_drop_pod.Text = "Lower";
            this.button_drop_pod.UseVisualStyleBackColor = true;
            this.button_drop_pod.Click += new System.EventHandler(this.button_drop_pod_Click);
            // 
            // button_lift_pod
            // 
            this.button_lift_pod.Location = new System.Drawing.Point(130, 50);
            this.button_lift_pod.Margin = new System.Windows.Forms.Padding(2);
            this.button_lift_pod.Name = "button_lift_pod";
            this.button_lift_pod.Size = new System.Drawing.Size(56, 28);
            this.button_lift_pod.TabIndex = 119;
            this.button_lift_pod.Text = "Lift";
            this.button_lift_pod.UseVisualStyleBackColor = true;
            this.button_lift_pod.Click += new System.EventHandler(this.button_lift_pod_Click);
            // 
            // button_read_camera
            // 
            this.button_read_camera.Location = new System.Drawing.Point(190, 11);
            this.button_read_camera.Margin = new System.Windows.Forms.Padding(2);
            this.button_read_camera.Name = "button_read_camera";
            this.button_read_camera.Size = new System.Drawing.Size(56, 28);
            this.button_read_camera.TabIndex = 122;
            this.button_read_camera.Text = "Read Camera";
            this.button_read_camera.UseVisualStyleBackColor = true;
            this.button_read_camera.Click += new System.EventHandler(this.button_read_camera_Click);
            // 
            // timer_heart_beat
            // 
            this.timer_heart_beat.Interval = 500;
            this.timer_heart_beat.Tick += new System.EventHandler(this.timer_heart_beat_Tick);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.checkBox_softDecode);
            this.groupBox4.Controls.Add(this.comboBox_camera);
            this.groupBox4.Controls.Add(this.label1);
            this.groupBox4.Controls.Add(this.button_read_pod_id);
            this.groupBox4.Controls.Add(this.textBox_read_pod_id);
            this.groupBox4.Controls.Add(this.button_read_camera);
            this.groupBox4.Location = new System.Drawing.Point(606, 453);
            this.groupBox4.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox4.Size = new System.Drawing.Size(252, 78);
            this.groupBox4.TabIndex = 124;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Camera";
            // 
            // checkBox_softDecode
            // 
            this.checkBox_softDecode.AutoSize = true;
            this.checkBox_softDecode.Location = new System.Drawing.Point(140, 15);
            this.checkBox_softDecode.Name = "checkBox_softDecode";
            this.checkBox_softDecode.Size = new System.Drawing.Size(45, 17);
            this.checkBox_softDecode.TabIndex = 137;
            this.checkBox_softDecode.Text = "Soft";
            this.checkBox_softDecode.UseVisualStyleBackColor = true;
            // 
            // comboBox_camera
            // 
            this.comboBox_camera.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_camera.FormattingEnabled = true;
            this.comboBox_camera.Items.AddRange(new object[] {
            "Floor",
            "Ceiling",
            "Version"});
            this.comboBox_camera.Location = new System.Drawing.Point(63, 15);
            this.comboBox_camera.Name = "comboBox_camera";
            this.comboBox_camera.Size = new System.Drawing.Size(71, 21);
            this.comboBox_camera.TabIndex = 136;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(14, 50);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 13);
            this.label1.TabIndex = 135;
            this.label1.Text = "Pod ID";
            // 
            // button_read_pod_id
            // 
            this.button_read_pod_id.Location = new System.Drawing.Point(190, 43);
            this.button_read_pod_id.Margin = new System.Windows.Forms.Padding(2);
            this.button_read_pod_id.Name = "button_read_pod_id";
            this.button_read_pod_id.Size = new System.Drawing.Size(56, 28);
            this.button_read_pod_id.TabIndex = 134;
            this.button_read_pod_id.Text = "Read Camera";
            this.button_read_pod_id.UseVisualStyleBackColor = true;
            this.button_read_pod_id.Click += new System.EventHandler(this.button_read_pod_id_Click);
            // 
            // textBox_read_pod_id
            // 
            this.textBox_read_pod_id.Location = new System.Drawing.Point(63, 48);
            this.textBox_read_pod_id.Margin = new System.Windows.Forms.Padding(2);
            this.textBox_read_pod_id.Name = "textBox_read_pod_id";
            this.textBox_read_pod_id.ReadOnly = true;
            this.textBox_read_pod_id.Size = new System.Drawing.Size(74, 20);
            this.textBox_read_pod_id.TabIndex = 133;
            // 
            // textBox_socket_rx
            // 
            this.textBox_socket_rx.Location = new System.Drawing.Point(9, 401);
            this.textBox_socket_rx.Margin = new System.Windows.Forms.Padding(2);
            this.textBox_socket_rx.Multiline = true;
            this.textBox_socket_rx.Name = "textBox_socket_rx";
            this.textBox_socket_rx.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox_socket_rx.Size = new System.Drawing.Size(587, 130);
            this.textBox_socket_rx.TabIndex = 125;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.button_manual_adj);
            this.groupBox5.Controls.Add(this.label20);
            this.groupBox5.Controls.Add(this.label_completed_loop);
            this.groupBox5.Controls.Add(this.btn_StopTheLoop);
            this.groupBox5.Controls.Add(this.txt_Repeat);
            this.groupBox5.Controls.Add(this.label2);
            this.groupBox5.Controls.Add(this.btn_loadFromFile);
            this.groupBox5.Controls.Add(this.btn_SaveSegments);
            this.groupBox5.Controls.Add(this.btn_ResetSegments);
            this.groupBox5.Controls.Add(this.btn_LoadPre);
            this.groupBox5.Controls.Add(this.button_move_to);
            this.groupBox5.Location = new System.Drawing.Point(9, 37);
            this.groupBox5.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox5.Size = new System.Drawing.Size(194, 150);
            this.groupBox5.TabIndex = 126;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Mov To Loc";
            // 
            // button_manual_adj
            // 
            this.button_manual_adj.Location = new System.Drawing.Point(8, 91);
            this.button_manual_adj.Name = "button_manual_adj";
            this.button_manual_adj.Size = new System.Drawing.Size(56, 25);
            this.button_manual_adj.TabIndex = 146;
            this.button_manual_adj.Text = "Realign";
            this.button_manual_adj.UseVisualStyleBackColor = true;
            this.button_manual_adj.Click += new System.EventHandler(this.btn_manualAdj_click);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(99, 64);
            this.label20.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(12, 13);
            this.label20.TabIndex = 132;
            this.label20.Text = "/";
            // 
            // label_completed_loop
            // 
            this.label_completed_loop.AutoSize = true;
            this.label_completed_loop.Location = new System.Drawing.Point(80, 64);
            this.label_completed_loop.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_completed_loop.Name = "label_completed_loop";
            this.label_completed_loop.Size = new System.Drawing.Size(13, 13);
            this.label_completed_loop.TabIndex = 131;
            this.label_completed_loop.Text = "0";
            // 
            // btn_StopTheLoop
            // 
            this.btn_StopTheLoop.Location = new System.Drawing.Point(150, 60);
            this.btn_StopTheLoop.Margin = new System.Windows.Forms.Padding(2);
            this.btn_StopTheLoop.Name = "btn_StopTheLoop";
            this.btn_StopTheLoop.Size = new System.Drawing.Size(40, 21);
            this.btn_StopTheLoop.TabIndex = 130;
            this.btn_StopTheLoop.Text = "Stop";
            this.btn_StopTheLoop.UseVisualStyleBackColor = true;
            this.btn_StopTheLoop.Click += new System.EventHandler(this.btn_StopTheLoop_Click);
            // 
            // txt_Repeat
            // 
            this.txt_Repeat.Location = new System.Drawing.Point(114, 62);
            this.txt_Repeat.Margin = new System.Windows.Forms.Padding(2);
            this.txt_Repeat.Name = "txt_Repeat";
            this.txt_Repeat.Size = new System.Drawing.Size(26, 20);
            this.txt_Repeat.TabIndex = 129;
            this.txt_Repeat.Text = "1";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(27, 64);
            this.label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(42, 13);
            this.label2.TabIndex = 129;
            this.label2.Text = "Repeat";
            // 
            // btn_loadFromFile
            // 
            this.btn_loadFromFile.Location = new System.Drawing.Point(62, 121);
            this.btn_loadFromFile.Margin = new System.Windows.Forms.Padding(2);
            this.btn_loadFromFile.Name = "btn_loadFromFile";
            this.btn_loadFromFile.Size = new System.Drawing.Size(58, 26);
            this.btn_loadFromFile.TabIndex = 72;
            this.btn_loadFromFile.Text = "Load ...";
            this.btn_loadFromFile.UseVisualStyleBackColor = true;
            this.btn_loadFromFile.Click += new System.EventHandler(this.btn_loadFromFile_Click);
            // 
            // btn_SaveSegments
            // 
            this.btn_SaveSegments.Location = new System.Drawing.Point(122, 121);
            this.btn_SaveSegments.Margin = new System.Windows.Forms.Padding(2);
            this.btn_SaveSegments.Name = "btn_SaveSegments";
            this.btn_SaveSegments.Size = new System.Drawing.Size(58, 26);
            this.btn_SaveSegments.TabIndex = 71;
            this.btn_SaveSegments.Text = "Save ...";
            this.btn_SaveSegments.UseVisualStyleBackColor = true;
            this.btn_SaveSegments.Click += new System.EventHandler(this.btn_SaveSegments_Click);
            // 
            // btn_ResetSegments
            // 
            this.btn_ResetSegments.Location = new System.Drawing.Point(8, 121);
            this.btn_ResetSegments.Margin = new System.Windows.Forms.Padding(2);
            this.btn_ResetSegments.Name = "btn_ResetSegments";
            this.btn_ResetSegments.Size = new System.Drawing.Size(44, 26);
            this.btn_ResetSegments.TabIndex = 70;
            this.btn_ResetSegments.Text = "Reset";
            this.btn_ResetSegments.UseVisualStyleBackColor = true;
            this.btn_ResetSegments.Click += new System.EventHandler(this.btn_ResetSegments_Click);
            // 
            // btn_LoadPre
            // 
            this.btn_LoadPre.Location = new System.Drawing.Point(8, 28);
            this.btn_LoadPre.Margin = new System.Windows.Forms.Padding(2);
            this.btn_LoadPre.Name = "btn_LoadPre";
            this.btn_LoadPre.Size = new System.Drawing.Size(82, 26);
            this.btn_LoadPre.TabIndex = 69;
            this.btn_LoadPre.Text = "Load previous";
            this.btn_LoadPre.UseVisualStyleBackColor = true;
            this.btn_LoadPre.Click += new System.EventHandler(this.btn_LoadPre_Click);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.radioButton_aga);
            this.groupBox6.Controls.Add(this.radioButton_eil);
            this.groupBox6.Controls.Add(this.label17);
            this.groupBox6.Controls.Add(this.label16);
            this.groupBox6.Controls.Add(this.label4);
            this.groupBox6.Controls.Add(this.label3);
            this.groupBox6.Controls.Add(this.button_stop_charging);
            this.groupBox6.Controls.Add(this.button_begin_charging);
            this.groupBox6.Controls.Add(this.textBox_charging_dist);
            this.groupBox6.Controls.Add(this.textBox_charging_y);
            this.groupBox6.Controls.Add(this.textBox_charging_x);
            this.groupBox6.Controls.Add(this.comboBox_charging_dir);
            this.groupBox6.Location = new System.Drawing.Point(9, 200);
            this.groupBox6.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox6.Size = new System.Drawing.Size(194, 132);
            this.groupBox6.TabIndex = 127;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Charging";
            // 
            // radioButton_aga
            // 
            this.radioButton_aga.AutoSize = true;
            this.radioButton_aga.Location = new System.Drawing.Point(71, 110);
            this.radioButton_aga.Margin = new System.Windows.Forms.Padding(2);
            this.radioButton_aga.Name = "radioButton_aga";
            this.radioButton_aga.Size = new System.Drawing.Size(47, 17);
            this.radioButton_aga.TabIndex = 153;
            this.radioButton_aga.TabStop = true;
            this.radioButton_aga.Text = "AGA";
            this.radioButton_aga.UseVisualStyleBackColor = true;
            this.radioButton_aga.CheckedChanged += new System.EventHandler(this.radioButton_aga_CheckedChanged);
            // 
            // radioButton_eil
            // 
            this.radioButton_eil.AutoSize = true;
            this.radioButton_eil.Location = new System.Drawing.Point(18, 110);
            this.radioButton_eil.Margin = new System.Windows.Forms.Padding(2);
            this.radioButton_eil.Name = "radioButton_eil";
            this.radioButton_eil.Size = new System.Drawing.Size(41, 17);
            this.radioButton_eil.TabIndex = 152;
            this.radioButton_eil.TabStop = true;
            this.radioButton_eil.Text = "EIL";
            this.radioButton_eil.UseVisualStyleBackColor = true;
            this.radioButton_eil.CheckedChanged += new System.EventHandler(this.radioButton_eil_CheckedChanged);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(16, 69);
            this.label17.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(50, 13);
            this.label17.TabIndex = 151;
            this.label17.Text = "Dist (mm)";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(90, 21);
            this.label16.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(20, 13);
            this.label16.TabIndex = 150;
            this.label16.Text = "Dir";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(55, 21);
            this.label4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(14, 13);
            this.label4.TabIndex = 149;
            this.label4.Text = "Y";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(24, 21);
            this.label3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(14, 13);
            this.label3.TabIndex = 148;
            this.label3.Text = "X";
            // 
            // button_stop_charging
            // 
            this.button_stop_charging.Location = new System.Drawing.Point(146, 80);
            this.button_stop_charging.Margin = new System.Windows.Forms.Padding(2);
            this.button_stop_charging.Name = "button_stop_charging";
            this.button_stop_charging.Size = new System.Drawing.Size(44, 26);
            this.button_stop_charging.TabIndex = 147;
            this.button_stop_charging.Text = "Stop";
            this.button_stop_charging.UseVisualStyleBackColor = true;
            this.button_stop_charging.Click += new System.EventHandler(this.button_stop_charging_Click);
            // 
            // button_begin_charging
            // 
            this.button_begin_charging.Location = new System.Drawing.Point(146, 37);
            this.button_begin_charging.Margin = new System.Windows.Forms.Padding(2);
            this.button_begin_charging.Name = "button_begin_charging";
            this.button_begin_charging.Size = new System.Drawing.Size(44, 26);
            this.button_begin_charging.TabIndex = 146;
            this.button_begin_charging.Text = "Start";
            this.button_begin_charging.UseVisualStyleBackColor = true;
            this.button_begin_charging.Click += new System.EventHandler(this.button_begin_charging_Click);
            // 
            // textBox_charging_dist
            // 
            this.textBox_charging_dist.Location = new System.Drawing.Point(18, 84);
            this.textBox_charging_dist.Margin = new System.Windows.Forms.Padding(2);
            this.textBox_charging_dist.MaxLength = 6;
            this.textBox_charging_dist.Name = "textBox_charging_dist";
            this.textBox_charging_dist.Size = new System.Drawing.Size(50, 20);
            this.textBox_charging_dist.TabIndex = 145;
            this.textBox_charging_dist.Text = "138";
            // 
            // textBox_charging_y
            // 
            this.textBox_charging_y.Location = new System.Drawing.Point(50, 41);
            this.textBox_charging_y.Margin = new System.Windows.Forms.Padding(2);
            this.textBox_charging_y.MaxLength = 6;
            this.textBox_charging_y.Name = "textBox_charging_y";
            this.textBox_charging_y.Size = new System.Drawing.Size(30, 20);
            this.textBox_charging_y.TabIndex = 144;
            this.textBox_charging_y.Text = "0";
            // 
            // textBox_charging_x
            // 
            this.textBox_charging_x.Location = new System.Drawing.Point(18, 41);
            this.textBox_charging_x.Margin = new System.Windows.Forms.Padding(2);
            this.textBox_charging_x.MaxLength = 6;
            this.textBox_charging_x.Name = "textBox_charging_x";
            this.textBox_charging_x.Size = new System.Drawing.Size(30, 20);
            this.textBox_charging_x.TabIndex = 143;
            this.textBox_charging_x.Text = "0";
            // 
            // comboBox_charging_dir
            // 
            this.comboBox_charging_dir.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_charging_dir.FormattingEnabled = true;
            this.comboBox_charging_dir.Location = new System.Drawing.Point(82, 41);
            this.comboBox_charging_dir.Margin = new System.Windows.Forms.Padding(2);
            this.comboBox_charging_dir.Name = "comboBox_charging_dir";
            this.comboBox_charging_dir.Size = new System.Drawing.Size(57, 21);
            this.comboBox_charging_dir.TabIndex = 142;
            // 
            // label_send_crc
            // 
            this.label_send_crc.AutoSize = true;
            this.label_send_crc.Location = new System.Drawing.Point(438, 377);
            this.label_send_crc.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_send_crc.Name = "label_send_crc";
            this.label_send_crc.Size = new System.Drawing.Size(29, 13);
            this.label_send_crc.TabIndex = 128;
            this.label_send_crc.Text = "CRC";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // frm_wms_automation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(864, 539);
            this.Controls.Add(this.label_send_crc);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.textBox_socket_rx);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label_status);
            this.Controls.Add(this.textBox_port);
            this.Controls.Add(this.button_socket_connect);
            this.Controls.Add(this.textBox_ip);
            this.Controls.Add(this.button_socket_send);
            this.Controls.Add(this.textBox_socket_tx);
            this.Controls.Add(this.button_clear_textbox);
            this.Controls.Add(this.dataGridView1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "frm_wms_automation";
            this.Text = "WMS Automation";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm_wms_FormClosed);
            this.Load += new System.EventHandler(this.frm_wms_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.DG_Menu.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Button button_move_to;
        private System.Windows.Forms.Label label_status;
        private System.Windows.Forms.TextBox textBox_port;
        private System.Windows.Forms.Button button_socket_connect;
        private System.Windows.Forms.TextBox textBox_ip;
        private System.Windows.Forms.Button button_socket_send;
        private System.Windows.Forms.TextBox textBox_socket_tx;
        private System.Windows.Forms.Button button_clear_textbox;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button button_get_status;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button button_drop_pod;
        private System.Windows.Forms.Button button_lift_pod;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBox_rotate_pod_des;
        private System.Windows.Forms.Button button_rotate_pod;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox textBox_status_pod_id;
        private System.Windows.Forms.TextBox textBox_status_charge_level;
        private System.Windows.Forms.TextBox textBox_status_pod_ori;
        private System.Windows.Forms.TextBox textBox_status_bot_id;
        private System.Windows.Forms.TextBox textBox_status_plate_status;
        private System.Windows.Forms.TextBox textBox_status_status;
        private System.Windows.Forms.TextBox textBox_status_dir;
        private System.Windows.Forms.TextBox textBox_status_y;
        private System.Windows.Forms.TextBox textBox_status_x;
        private System.Windows.Forms.TextBox textBox_pod_id;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Button button_read_camera;
        private System.Windows.Forms.Timer timer_heart_beat;
        private System.Windows.Forms.ProgressBar progressBar_status;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.ComboBox comboBox_rotation;
        private System.Windows.Forms.TextBox textBox_socket_rx;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button_read_pod_id;
        private System.Windows.Forms.TextBox textBox_read_pod_id;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button button_stop_charging;
        private System.Windows.Forms.Button button_begin_charging;
        private System.Windows.Forms.TextBox textBox_charging_dist;
        private System.Windows.Forms.TextBox textBox_charging_y;
        private System.Windows.Forms.TextBox textBox_charging_x;
        private System.Windows.Forms.ComboBox comboBox_charging_dir;
        private System.Windows.Forms.Label label_send_crc;
        private System.Windows.Forms.Button btn_LoadPre;
        private System.Windows.Forms.Button btn_ResetSegments;
        private System.Windows.Forms.Button btn_SaveSegments;
        private System.Windows.Forms.ContextMenuStrip DG_Menu;
        private System.Windows.Forms.ToolStripMenuItem mnbtn_AddBelow;
        private System.Windows.Forms.ToolStripMenuItem mnbtn_AddAbove;
        private System.Windows.Forms.ToolStripMenuItem mnBtn_remove;
        private System.Windows.Forms.Button btn_loadFromFile;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.TextBox txt_Repeat;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btn_StopTheLoop;
        private System.Windows.Forms.ComboBox comboBox_camera;
        private System.Windows.Forms.CheckBox checkBox_softDecode;
        private System.Windows.Forms.CheckBox checkBox1_Heartbeat;
        private System.Windows.Forms.TextBox textBox_cmd_completed;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox textBox_result;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.DataGridViewTextBoxColumn X;
        private System.Windows.Forms.DataGridViewTextBoxColumn Y;
        private System.Windows.Forms.DataGridViewTextBoxColumn Speed;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_ODSSEP;
        private System.Windows.Forms.DataGridViewComboBoxColumn col_ExtraCMD;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label_completed_loop;
        private System.Windows.Forms.RadioButton rb_status;
        private System.Windows.Forms.Button button_manual_adj;
        private System.Windows.Forms.RadioButton radioButton_aga;
        private System.Windows.Forms.RadioButton radioButton_eil;
        private System.Windows.Forms.Button button_align;
    }
}
