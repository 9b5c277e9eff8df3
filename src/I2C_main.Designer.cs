namespace I2C_project
{
    partial class I2C_main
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(I2C_main));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.panel6 = new System.Windows.Forms.Panel();
            this.checkBox_I2CTO = new System.Windows.Forms.CheckBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.textBox_I2CTO = new System.Windows.Forms.TextBox();
            this.textBox_I2CTO_time = new System.Windows.Forms.TextBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.checkBox_I2CCLK = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.textBox_I2CCLK_H = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.textBox_I2CCLK_L = new System.Windows.Forms.TextBox();
            this.textBox_I2CCLK = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.button_master_set = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox_master_addr = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.button_serial_open = new System.Windows.Forms.Button();
            this.comboBox_bps = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.button_scan_bps = new System.Windows.Forms.Button();
            this.comboBox_COM = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.textBox_slave_standard_addr = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label18 = new System.Windows.Forms.Label();
            this.textBox_read_histroy = new System.Windows.Forms.TextBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.radioButton_read_Hex = new System.Windows.Forms.RadioButton();
            this.radioButton_read_ASCLL = new System.Windows.Forms.RadioButton();
            this.checkBox_register_read = new System.Windows.Forms.CheckBox();
            this.label30 = new System.Windows.Forms.Label();
            this.button_read_data = new System.Windows.Forms.Button();
            this.label23 = new System.Windows.Forms.Label();
            this.textBox_length_read = new System.Windows.Forms.TextBox();
            this.textBox_register_read = new System.Windows.Forms.TextBox();
            this.button_read_clear = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label17 = new System.Windows.Forms.Label();
            this.button_write_data = new System.Windows.Forms.Button();
            this.textBox_write_input = new System.Windows.Forms.TextBox();
            this.button_write_clear = new System.Windows.Forms.Button();
            this.textBox_write_histroy = new System.Windows.Forms.TextBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.radioButton_write_Hex = new System.Windows.Forms.RadioButton();
            this.radioButton_write_ASCLL = new System.Windows.Forms.RadioButton();
            this.label8 = new System.Windows.Forms.Label();
            this.textBox_register_write = new System.Windows.Forms.TextBox();
            this.checkBox_register_write = new System.Windows.Forms.CheckBox();
            this.textBox_length_write = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.timer_refresh_I2CTO = new System.Windows.Forms.Timer(this.components);
            this.timer_register_I2CStat = new System.Windows.Forms.Timer(this.components);
            this.timer_Set_COM_BPS = new System.Windows.Forms.Timer(this.components);
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.label_AT24C_1 = new System.Windows.Forms.Label();
            this.textBox_AT24C_L3 = new System.Windows.Forms.TextBox();
            this.textBox_AT24C_H4 = new System.Windows.Forms.TextBox();
            this.label_AT24C_2 = new System.Windows.Forms.Label();
            this.checkBox_Slave_Set_AT24C0X = new System.Windows.Forms.CheckBox();
            this.checkBox_Slave_Set_Standard = new System.Windows.Forms.CheckBox();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.帮助ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.查看帮助ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.关于我们ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sC18IM700芯片手册ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.i2C协议规范ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cH340ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel_WriteByteNumber = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel_ReadByteNumber = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel_BPS = new System.Windows.Forms.ToolStripStatusLabel();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.checkBox_RTS = new System.Windows.Forms.CheckBox();
            this.label__serial_flag = new System.Windows.Forms.Label();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.timer_1s_Later_ChangeSerialBPS = new System.Windows.Forms.Timer(this.components);
            this.skinEngine1 = new Sunisoft.IrisSkin.SkinEngine();
            this.groupBox_HexDebug = new System.Windows.Forms.GroupBox();
            this.button_Debug_clr_Receive = new System.Windows.Forms.Button();
            this.button_Debug_clr_Send = new System.Windows.Forms.Button();
            this.label14 = new System.Windows.Forms.Label();
            this.textBox_Debug_ReceiveHistroy = new System.Windows.Forms.TextBox();
            this.textBox_Debug_WriteHistroy = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.button_HexDebug = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox_I2C = new System.Windows.Forms.PictureBox();
            this.groupBox1.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel5.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox_HexDebug.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_I2C)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.panel6);
            this.groupBox1.Controls.Add(this.panel5);
            this.groupBox1.Controls.Add(this.button_master_set);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.textBox_master_addr);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Location = new System.Drawing.Point(269, 40);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(656, 185);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "I2C主机设置";
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.checkBox_I2CTO);
            this.panel6.Controls.Add(this.label20);
            this.panel6.Controls.Add(this.label7);
            this.panel6.Controls.Add(this.textBox_I2CTO);
            this.panel6.Controls.Add(this.textBox_I2CTO_time);
            this.panel6.Location = new System.Drawing.Point(20, 70);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(292, 65);
            this.panel6.TabIndex = 30;
            // 
            // checkBox_I2CTO
            // 
            this.checkBox_I2CTO.AutoSize = true;
            this.checkBox_I2CTO.Location = new System.Drawing.Point(0, 0);
            this.checkBox_I2CTO.Name = "checkBox_I2CTO";
            this.checkBox_I2CTO.Size = new System.Drawing.Size(223, 22);
            this.checkBox_I2CTO.TabIndex = 24;
            this.checkBox_I2CTO.Text = "SCL低电平等待超时功能";
            this.checkBox_I2CTO.UseVisualStyleBackColor = true;
            this.checkBox_I2CTO.CheckedChanged += new System.EventHandler(this.checkBox_I2CTO_CheckedChanged);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(33, 35);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(125, 18);
            this.label20.TabIndex = 22;
            this.label20.Text = "I2CTO[7:1]:0x";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(264, 35);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(26, 18);
            this.label7.TabIndex = 28;
            this.label7.Text = "ms";
            // 
            // textBox_I2CTO
            // 
            this.textBox_I2CTO.BackColor = System.Drawing.SystemColors.Window;
            this.textBox_I2CTO.Location = new System.Drawing.Point(158, 32);
            this.textBox_I2CTO.Name = "textBox_I2CTO";
            this.textBox_I2CTO.Size = new System.Drawing.Size(44, 28);
            this.textBox_I2CTO.TabIndex = 23;
            // 
            // textBox_I2CTO_time
            // 
            this.textBox_I2CTO_time.BackColor = System.Drawing.SystemColors.Window;
            this.textBox_I2CTO_time.Location = new System.Drawing.Point(208, 32);
            this.textBox_I2CTO_time.Name = "textBox_I2CTO_time";
            this.textBox_I2CTO_time.ReadOnly = true;
            this.textBox_I2CTO_time.Size = new System.Drawing.Size(50, 28);
            this.textBox_I2CTO_time.TabIndex = 9;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.checkBox_I2CCLK);
            this.panel5.Controls.Add(this.label6);
            this.panel5.Controls.Add(this.label5);
            this.panel5.Controls.Add(this.textBox_I2CCLK_H);
            this.panel5.Controls.Add(this.label27);
            this.panel5.Controls.Add(this.textBox_I2CCLK_L);
            this.panel5.Controls.Add(this.textBox_I2CCLK);
            this.panel5.Controls.Add(this.label19);
            this.panel5.Controls.Add(this.label28);
            this.panel5.Controls.Add(this.label4);
            this.panel5.Location = new System.Drawing.Point(330, 30);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(320, 138);
            this.panel5.TabIndex = 29;
            // 
            // checkBox_I2CCLK
            // 
            this.checkBox_I2CCLK.AutoSize = true;
            this.checkBox_I2CCLK.Location = new System.Drawing.Point(0, 0);
            this.checkBox_I2CCLK.Name = "checkBox_I2CCLK";
            this.checkBox_I2CCLK.Size = new System.Drawing.Size(232, 22);
            this.checkBox_I2CCLK.TabIndex = 10;
            this.checkBox_I2CCLK.Text = "SCL高/低电平：(10进制)";
            this.checkBox_I2CCLK.UseVisualStyleBackColor = true;
            this.checkBox_I2CCLK.CheckedChanged += new System.EventHandler(this.checkBox_I2CCLK_CheckedChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(33, 35);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(116, 18);
            this.label6.TabIndex = 4;
            this.label6.Text = "SCL高电平宽:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(242, 104);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(35, 18);
            this.label5.TabIndex = 27;
            this.label5.Text = "KHz";
            // 
            // textBox_I2CCLK_H
            // 
            this.textBox_I2CCLK_H.Location = new System.Drawing.Point(155, 32);
            this.textBox_I2CCLK_H.Name = "textBox_I2CCLK_H";
            this.textBox_I2CCLK_H.Size = new System.Drawing.Size(85, 28);
            this.textBox_I2CCLK_H.TabIndex = 6;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(242, 35);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(62, 18);
            this.label27.TabIndex = 22;
            this.label27.Text = "×TClk";
            // 
            // textBox_I2CCLK_L
            // 
            this.textBox_I2CCLK_L.Location = new System.Drawing.Point(155, 67);
            this.textBox_I2CCLK_L.Name = "textBox_I2CCLK_L";
            this.textBox_I2CCLK_L.Size = new System.Drawing.Size(85, 28);
            this.textBox_I2CCLK_L.TabIndex = 7;
            // 
            // textBox_I2CCLK
            // 
            this.textBox_I2CCLK.Location = new System.Drawing.Point(155, 101);
            this.textBox_I2CCLK.Name = "textBox_I2CCLK";
            this.textBox_I2CCLK.Size = new System.Drawing.Size(85, 28);
            this.textBox_I2CCLK.TabIndex = 26;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(33, 70);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(116, 18);
            this.label19.TabIndex = 23;
            this.label19.Text = "SCL低电平宽:";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(242, 70);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(62, 18);
            this.label28.TabIndex = 23;
            this.label28.Text = "×TClk";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(33, 105);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(116, 18);
            this.label4.TabIndex = 25;
            this.label4.Text = "SCL时钟频率:";
            // 
            // button_master_set
            // 
            this.button_master_set.Location = new System.Drawing.Point(19, 141);
            this.button_master_set.Name = "button_master_set";
            this.button_master_set.Size = new System.Drawing.Size(305, 36);
            this.button_master_set.TabIndex = 9;
            this.button_master_set.Text = "确定";
            this.button_master_set.UseVisualStyleBackColor = true;
            this.button_master_set.Click += new System.EventHandler(this.button_master_set_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 30);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(170, 18);
            this.label2.TabIndex = 3;
            this.label2.Text = "主机Device地址：0x";
            // 
            // textBox_master_addr
            // 
            this.textBox_master_addr.Location = new System.Drawing.Point(190, 25);
            this.textBox_master_addr.Name = "textBox_master_addr";
            this.textBox_master_addr.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_master_addr.Size = new System.Drawing.Size(64, 28);
            this.textBox_master_addr.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(254, 30);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(71, 18);
            this.label3.TabIndex = 5;
            this.label3.Text = "(00-7F)";
            // 
            // button_serial_open
            // 
            this.button_serial_open.Location = new System.Drawing.Point(18, 257);
            this.button_serial_open.Name = "button_serial_open";
            this.button_serial_open.Size = new System.Drawing.Size(210, 36);
            this.button_serial_open.TabIndex = 8;
            this.button_serial_open.Text = "连接串口";
            this.button_serial_open.UseVisualStyleBackColor = true;
            this.button_serial_open.Click += new System.EventHandler(this.button_serial_open_Click);
            // 
            // comboBox_bps
            // 
            this.comboBox_bps.FormattingEnabled = true;
            this.comboBox_bps.Items.AddRange(new object[] {
            "600",
            "1200",
            "2400",
            "4800",
            "9600",
            "14400",
            "19200",
            "38400",
            "56000",
            "57600",
            "115200",
            "128000",
            "256000"});
            this.comboBox_bps.Location = new System.Drawing.Point(96, 67);
            this.comboBox_bps.Name = "comboBox_bps";
            this.comboBox_bps.Size = new System.Drawing.Size(132, 26);
            this.comboBox_bps.TabIndex = 15;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(15, 70);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(80, 18);
            this.label12.TabIndex = 14;
            this.label12.Text = "波特率：";
            // 
            // button_scan_bps
            // 
            this.button_scan_bps.AutoSize = true;
            this.button_scan_bps.Location = new System.Drawing.Point(174, 27);
            this.button_scan_bps.Name = "button_scan_bps";
            this.button_scan_bps.Size = new System.Drawing.Size(54, 28);
            this.button_scan_bps.TabIndex = 2;
            this.button_scan_bps.Text = "扫描";
            this.button_scan_bps.UseVisualStyleBackColor = true;
            this.button_scan_bps.Click += new System.EventHandler(this.button_scan_bps_Click);
            // 
            // comboBox_COM
            // 
            this.comboBox_COM.FormattingEnabled = true;
            this.comboBox_COM.Location = new System.Drawing.Point(96, 27);
            this.comboBox_COM.Name = "comboBox_COM";
            this.comboBox_COM.Size = new System.Drawing.Size(76, 26);
            this.comboBox_COM.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 18);
            this.label1.TabIndex = 0;
            this.label1.Text = "串口号：";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(241, 30);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(71, 18);
            this.label21.TabIndex = 18;
            this.label21.Text = "(00-7F)";
            // 
            // textBox_slave_standard_addr
            // 
            this.textBox_slave_standard_addr.Location = new System.Drawing.Point(153, 27);
            this.textBox_slave_standard_addr.Name = "textBox_slave_standard_addr";
            this.textBox_slave_standard_addr.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_slave_standard_addr.Size = new System.Drawing.Size(82, 28);
            this.textBox_slave_standard_addr.TabIndex = 17;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label18);
            this.groupBox3.Controls.Add(this.textBox_read_histroy);
            this.groupBox3.Controls.Add(this.panel3);
            this.groupBox3.Controls.Add(this.button_read_clear);
            this.groupBox3.Location = new System.Drawing.Point(269, 231);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(488, 405);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "读取";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(7, 160);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(107, 18);
            this.label18.TabIndex = 21;
            this.label18.Text = "I2C读取记录";
            // 
            // textBox_read_histroy
            // 
            this.textBox_read_histroy.BackColor = System.Drawing.SystemColors.Window;
            this.textBox_read_histroy.Location = new System.Drawing.Point(7, 181);
            this.textBox_read_histroy.Multiline = true;
            this.textBox_read_histroy.Name = "textBox_read_histroy";
            this.textBox_read_histroy.ReadOnly = true;
            this.textBox_read_histroy.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox_read_histroy.Size = new System.Drawing.Size(475, 172);
            this.textBox_read_histroy.TabIndex = 16;
            this.textBox_read_histroy.TextChanged += new System.EventHandler(this.textBox_read_histroy_TextChanged);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.panel1);
            this.panel3.Controls.Add(this.checkBox_register_read);
            this.panel3.Controls.Add(this.label30);
            this.panel3.Controls.Add(this.button_read_data);
            this.panel3.Controls.Add(this.label23);
            this.panel3.Controls.Add(this.textBox_length_read);
            this.panel3.Controls.Add(this.textBox_register_read);
            this.panel3.Location = new System.Drawing.Point(7, 27);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(475, 129);
            this.panel3.TabIndex = 15;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.radioButton_read_Hex);
            this.panel1.Controls.Add(this.radioButton_read_ASCLL);
            this.panel1.Location = new System.Drawing.Point(10, 84);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(169, 32);
            this.panel1.TabIndex = 26;
            // 
            // radioButton_read_Hex
            // 
            this.radioButton_read_Hex.AutoSize = true;
            this.radioButton_read_Hex.Location = new System.Drawing.Point(91, 5);
            this.radioButton_read_Hex.Name = "radioButton_read_Hex";
            this.radioButton_read_Hex.Size = new System.Drawing.Size(60, 22);
            this.radioButton_read_Hex.TabIndex = 27;
            this.radioButton_read_Hex.TabStop = true;
            this.radioButton_read_Hex.Text = "HEX";
            this.radioButton_read_Hex.UseVisualStyleBackColor = true;
            // 
            // radioButton_read_ASCLL
            // 
            this.radioButton_read_ASCLL.AutoSize = true;
            this.radioButton_read_ASCLL.Location = new System.Drawing.Point(5, 5);
            this.radioButton_read_ASCLL.Name = "radioButton_read_ASCLL";
            this.radioButton_read_ASCLL.Size = new System.Drawing.Size(78, 22);
            this.radioButton_read_ASCLL.TabIndex = 0;
            this.radioButton_read_ASCLL.TabStop = true;
            this.radioButton_read_ASCLL.Text = "ASCLL";
            this.radioButton_read_ASCLL.UseVisualStyleBackColor = true;
            // 
            // checkBox_register_read
            // 
            this.checkBox_register_read.AutoSize = true;
            this.checkBox_register_read.Location = new System.Drawing.Point(10, 10);
            this.checkBox_register_read.Name = "checkBox_register_read";
            this.checkBox_register_read.Size = new System.Drawing.Size(169, 22);
            this.checkBox_register_read.TabIndex = 25;
            this.checkBox_register_read.Text = "具有二级地址:0x";
            this.checkBox_register_read.UseVisualStyleBackColor = true;
            this.checkBox_register_read.CheckedChanged += new System.EventHandler(this.checkBox_register_read_CheckedChanged);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(10, 50);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(161, 18);
            this.label30.TabIndex = 24;
            this.label30.Text = "读取长度(十进制):";
            // 
            // button_read_data
            // 
            this.button_read_data.Location = new System.Drawing.Point(245, 41);
            this.button_read_data.Name = "button_read_data";
            this.button_read_data.Size = new System.Drawing.Size(95, 36);
            this.button_read_data.TabIndex = 17;
            this.button_read_data.Text = "读取";
            this.button_read_data.UseVisualStyleBackColor = true;
            this.button_read_data.Click += new System.EventHandler(this.button_read_data_Click);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(294, 10);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(71, 18);
            this.label23.TabIndex = 23;
            this.label23.Text = "(00-FF)";
            // 
            // textBox_length_read
            // 
            this.textBox_length_read.Location = new System.Drawing.Point(175, 47);
            this.textBox_length_read.Name = "textBox_length_read";
            this.textBox_length_read.Size = new System.Drawing.Size(64, 28);
            this.textBox_length_read.TabIndex = 8;
            // 
            // textBox_register_read
            // 
            this.textBox_register_read.Location = new System.Drawing.Point(180, 7);
            this.textBox_register_read.Name = "textBox_register_read";
            this.textBox_register_read.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_register_read.Size = new System.Drawing.Size(110, 28);
            this.textBox_register_read.TabIndex = 22;
            // 
            // button_read_clear
            // 
            this.button_read_clear.Location = new System.Drawing.Point(330, 359);
            this.button_read_clear.Name = "button_read_clear";
            this.button_read_clear.Size = new System.Drawing.Size(152, 36);
            this.button_read_clear.TabIndex = 16;
            this.button_read_clear.Text = "清空读取记录";
            this.button_read_clear.UseVisualStyleBackColor = true;
            this.button_read_clear.Click += new System.EventHandler(this.button_read_clear_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label17);
            this.groupBox4.Controls.Add(this.button_write_data);
            this.groupBox4.Controls.Add(this.textBox_write_input);
            this.groupBox4.Controls.Add(this.button_write_clear);
            this.groupBox4.Controls.Add(this.textBox_write_histroy);
            this.groupBox4.Controls.Add(this.panel4);
            this.groupBox4.Location = new System.Drawing.Point(763, 231);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(488, 405);
            this.groupBox4.TabIndex = 3;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "写入";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(10, 221);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(107, 18);
            this.label17.TabIndex = 20;
            this.label17.Text = "I2C写入记录";
            // 
            // button_write_data
            // 
            this.button_write_data.Location = new System.Drawing.Point(408, 162);
            this.button_write_data.Name = "button_write_data";
            this.button_write_data.Size = new System.Drawing.Size(72, 56);
            this.button_write_data.TabIndex = 19;
            this.button_write_data.Text = "写入";
            this.button_write_data.UseVisualStyleBackColor = true;
            this.button_write_data.Click += new System.EventHandler(this.button_write_data_Click);
            // 
            // textBox_write_input
            // 
            this.textBox_write_input.Location = new System.Drawing.Point(3, 162);
            this.textBox_write_input.Multiline = true;
            this.textBox_write_input.Name = "textBox_write_input";
            this.textBox_write_input.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox_write_input.Size = new System.Drawing.Size(399, 56);
            this.textBox_write_input.TabIndex = 18;
            this.textBox_write_input.TextChanged += new System.EventHandler(this.textBox_write_input_TextChanged);
            // 
            // button_write_clear
            // 
            this.button_write_clear.Location = new System.Drawing.Point(330, 359);
            this.button_write_clear.Name = "button_write_clear";
            this.button_write_clear.Size = new System.Drawing.Size(152, 36);
            this.button_write_clear.TabIndex = 16;
            this.button_write_clear.Text = "清空写入记录";
            this.button_write_clear.UseVisualStyleBackColor = true;
            this.button_write_clear.Click += new System.EventHandler(this.button_write_clear_Click);
            // 
            // textBox_write_histroy
            // 
            this.textBox_write_histroy.BackColor = System.Drawing.SystemColors.Window;
            this.textBox_write_histroy.Location = new System.Drawing.Point(7, 242);
            this.textBox_write_histroy.Multiline = true;
            this.textBox_write_histroy.Name = "textBox_write_histroy";
            this.textBox_write_histroy.ReadOnly = true;
            this.textBox_write_histroy.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox_write_histroy.Size = new System.Drawing.Size(475, 111);
            this.textBox_write_histroy.TabIndex = 17;
            this.textBox_write_histroy.TextChanged += new System.EventHandler(this.textBox_write_histroy_TextChanged);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.panel2);
            this.panel4.Controls.Add(this.label8);
            this.panel4.Controls.Add(this.textBox_register_write);
            this.panel4.Controls.Add(this.checkBox_register_write);
            this.panel4.Controls.Add(this.textBox_length_write);
            this.panel4.Controls.Add(this.label16);
            this.panel4.Location = new System.Drawing.Point(7, 27);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(473, 129);
            this.panel4.TabIndex = 16;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.radioButton_write_Hex);
            this.panel2.Controls.Add(this.radioButton_write_ASCLL);
            this.panel2.Location = new System.Drawing.Point(10, 84);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(169, 32);
            this.panel2.TabIndex = 32;
            // 
            // radioButton_write_Hex
            // 
            this.radioButton_write_Hex.AutoSize = true;
            this.radioButton_write_Hex.Location = new System.Drawing.Point(91, 5);
            this.radioButton_write_Hex.Name = "radioButton_write_Hex";
            this.radioButton_write_Hex.Size = new System.Drawing.Size(60, 22);
            this.radioButton_write_Hex.TabIndex = 27;
            this.radioButton_write_Hex.TabStop = true;
            this.radioButton_write_Hex.Text = "HEX";
            this.radioButton_write_Hex.UseVisualStyleBackColor = true;
            // 
            // radioButton_write_ASCLL
            // 
            this.radioButton_write_ASCLL.AutoSize = true;
            this.radioButton_write_ASCLL.Location = new System.Drawing.Point(5, 5);
            this.radioButton_write_ASCLL.Name = "radioButton_write_ASCLL";
            this.radioButton_write_ASCLL.Size = new System.Drawing.Size(78, 22);
            this.radioButton_write_ASCLL.TabIndex = 0;
            this.radioButton_write_ASCLL.TabStop = true;
            this.radioButton_write_ASCLL.Text = "ASCLL";
            this.radioButton_write_ASCLL.UseVisualStyleBackColor = true;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(294, 10);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(71, 18);
            this.label8.TabIndex = 31;
            this.label8.Text = "(00-FF)";
            // 
            // textBox_register_write
            // 
            this.textBox_register_write.Location = new System.Drawing.Point(180, 7);
            this.textBox_register_write.Name = "textBox_register_write";
            this.textBox_register_write.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_register_write.Size = new System.Drawing.Size(110, 28);
            this.textBox_register_write.TabIndex = 23;
            // 
            // checkBox_register_write
            // 
            this.checkBox_register_write.AutoSize = true;
            this.checkBox_register_write.Location = new System.Drawing.Point(10, 10);
            this.checkBox_register_write.Name = "checkBox_register_write";
            this.checkBox_register_write.Size = new System.Drawing.Size(169, 22);
            this.checkBox_register_write.TabIndex = 30;
            this.checkBox_register_write.Text = "具有二级地址:0x";
            this.checkBox_register_write.UseVisualStyleBackColor = true;
            this.checkBox_register_write.CheckedChanged += new System.EventHandler(this.checkBox_register_write_CheckedChanged);
            // 
            // textBox_length_write
            // 
            this.textBox_length_write.Location = new System.Drawing.Point(175, 47);
            this.textBox_length_write.Name = "textBox_length_write";
            this.textBox_length_write.Size = new System.Drawing.Size(64, 28);
            this.textBox_length_write.TabIndex = 8;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(10, 50);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(161, 18);
            this.label16.TabIndex = 6;
            this.label16.Text = "写入长度(十进制):";
            // 
            // timer_refresh_I2CTO
            // 
            this.timer_refresh_I2CTO.Interval = 1000;
            this.timer_refresh_I2CTO.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // timer_register_I2CStat
            // 
            this.timer_register_I2CStat.Interval = 1000;
            this.timer_register_I2CStat.Tick += new System.EventHandler(this.timer_register_I2CStat_Tick);
            // 
            // timer_Set_COM_BPS
            // 
            this.timer_Set_COM_BPS.Interval = 1000;
            this.timer_Set_COM_BPS.Tick += new System.EventHandler(this.timer_Set_COM_BPS_Tick);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.label_AT24C_1);
            this.groupBox6.Controls.Add(this.textBox_AT24C_L3);
            this.groupBox6.Controls.Add(this.textBox_AT24C_H4);
            this.groupBox6.Controls.Add(this.label_AT24C_2);
            this.groupBox6.Controls.Add(this.checkBox_Slave_Set_AT24C0X);
            this.groupBox6.Controls.Add(this.checkBox_Slave_Set_Standard);
            this.groupBox6.Controls.Add(this.label21);
            this.groupBox6.Controls.Add(this.textBox_slave_standard_addr);
            this.groupBox6.Location = new System.Drawing.Point(931, 40);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(320, 185);
            this.groupBox6.TabIndex = 21;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "I2C从机地址设置";
            // 
            // label_AT24C_1
            // 
            this.label_AT24C_1.AutoSize = true;
            this.label_AT24C_1.Location = new System.Drawing.Point(53, 105);
            this.label_AT24C_1.Name = "label_AT24C_1";
            this.label_AT24C_1.Size = new System.Drawing.Size(62, 18);
            this.label_AT24C_1.TabIndex = 1;
            this.label_AT24C_1.Text = "高4位:";
            // 
            // textBox_AT24C_L3
            // 
            this.textBox_AT24C_L3.Location = new System.Drawing.Point(244, 102);
            this.textBox_AT24C_L3.Name = "textBox_AT24C_L3";
            this.textBox_AT24C_L3.Size = new System.Drawing.Size(55, 28);
            this.textBox_AT24C_L3.TabIndex = 4;
            this.textBox_AT24C_L3.Text = "000";
            // 
            // textBox_AT24C_H4
            // 
            this.textBox_AT24C_H4.BackColor = System.Drawing.SystemColors.Window;
            this.textBox_AT24C_H4.Location = new System.Drawing.Point(118, 102);
            this.textBox_AT24C_H4.Name = "textBox_AT24C_H4";
            this.textBox_AT24C_H4.ReadOnly = true;
            this.textBox_AT24C_H4.Size = new System.Drawing.Size(55, 28);
            this.textBox_AT24C_H4.TabIndex = 2;
            this.textBox_AT24C_H4.Text = "1010";
            // 
            // label_AT24C_2
            // 
            this.label_AT24C_2.AutoSize = true;
            this.label_AT24C_2.Location = new System.Drawing.Point(187, 105);
            this.label_AT24C_2.Name = "label_AT24C_2";
            this.label_AT24C_2.Size = new System.Drawing.Size(71, 18);
            this.label_AT24C_2.TabIndex = 3;
            this.label_AT24C_2.Text = "低3位：";
            // 
            // checkBox_Slave_Set_AT24C0X
            // 
            this.checkBox_Slave_Set_AT24C0X.AutoSize = true;
            this.checkBox_Slave_Set_AT24C0X.Location = new System.Drawing.Point(20, 70);
            this.checkBox_Slave_Set_AT24C0X.Name = "checkBox_Slave_Set_AT24C0X";
            this.checkBox_Slave_Set_AT24C0X.Size = new System.Drawing.Size(115, 22);
            this.checkBox_Slave_Set_AT24C0X.TabIndex = 21;
            this.checkBox_Slave_Set_AT24C0X.Text = "AT24C0X类";
            this.checkBox_Slave_Set_AT24C0X.UseVisualStyleBackColor = true;
            this.checkBox_Slave_Set_AT24C0X.CheckedChanged += new System.EventHandler(this.checkBox_Slave_Set_AT24C0X_CheckedChanged);
            // 
            // checkBox_Slave_Set_Standard
            // 
            this.checkBox_Slave_Set_Standard.AutoSize = true;
            this.checkBox_Slave_Set_Standard.Location = new System.Drawing.Point(20, 30);
            this.checkBox_Slave_Set_Standard.Name = "checkBox_Slave_Set_Standard";
            this.checkBox_Slave_Set_Standard.Size = new System.Drawing.Size(133, 22);
            this.checkBox_Slave_Set_Standard.TabIndex = 20;
            this.checkBox_Slave_Set_Standard.Text = "标准模式:0x";
            this.checkBox_Slave_Set_Standard.UseVisualStyleBackColor = true;
            this.checkBox_Slave_Set_Standard.CheckedChanged += new System.EventHandler(this.checkBox_Slave_Set_Standard_CheckedChanged);
            // 
            // menuStrip1
            // 
            this.menuStrip1.GripMargin = new System.Windows.Forms.Padding(2, 2, 0, 2);
            this.menuStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.帮助ToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1273, 32);
            this.menuStrip1.TabIndex = 22;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // 帮助ToolStripMenuItem
            // 
            this.帮助ToolStripMenuItem.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.帮助ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.查看帮助ToolStripMenuItem,
            this.关于我们ToolStripMenuItem,
            this.sC18IM700芯片手册ToolStripMenuItem,
            this.i2C协议规范ToolStripMenuItem,
            this.cH340ToolStripMenuItem});
            this.帮助ToolStripMenuItem.Name = "帮助ToolStripMenuItem";
            this.帮助ToolStripMenuItem.Size = new System.Drawing.Size(62, 28);
            this.帮助ToolStripMenuItem.Text = "帮助";
            // 
            // 查看帮助ToolStripMenuItem
            // 
            this.查看帮助ToolStripMenuItem.Name = "查看帮助ToolStripMenuItem";
            this.查看帮助ToolStripMenuItem.Size = new System.Drawing.Size(282, 34);
            this.查看帮助ToolStripMenuItem.Text = "查看帮助";
            this.查看帮助ToolStripMenuItem.Click += new System.EventHandler(this.查看帮助ToolStripMenuItem_Click);
            // 
            // 关于我们ToolStripMenuItem
            // 
            this.关于我们ToolStripMenuItem.Name = "关于我们ToolStripMenuItem";
            this.关于我们ToolStripMenuItem.Size = new System.Drawing.Size(282, 34);
            this.关于我们ToolStripMenuItem.Text = "关于我们";
            this.关于我们ToolStripMenuItem.Click += new System.EventHandler(this.关于我们ToolStripMenuItem_Click);
            // 
            // sC18IM700芯片手册ToolStripMenuItem
            // 
            this.sC18IM700芯片手册ToolStripMenuItem.Name = "sC18IM700芯片手册ToolStripMenuItem";
            this.sC18IM700芯片手册ToolStripMenuItem.Size = new System.Drawing.Size(282, 34);
            this.sC18IM700芯片手册ToolStripMenuItem.Text = "SC18IM700芯片手册";
            this.sC18IM700芯片手册ToolStripMenuItem.Click += new System.EventHandler(this.sC18IM700芯片手册ToolStripMenuItem_Click);
            // 
            // i2C协议规范ToolStripMenuItem
            // 
            this.i2C协议规范ToolStripMenuItem.Name = "i2C协议规范ToolStripMenuItem";
            this.i2C协议规范ToolStripMenuItem.Size = new System.Drawing.Size(282, 34);
            this.i2C协议规范ToolStripMenuItem.Text = "I2C协议规范";
            this.i2C协议规范ToolStripMenuItem.Click += new System.EventHandler(this.i2C协议规范ToolStripMenuItem_Click);
            // 
            // cH340ToolStripMenuItem
            // 
            this.cH340ToolStripMenuItem.Name = "cH340ToolStripMenuItem";
            this.cH340ToolStripMenuItem.Size = new System.Drawing.Size(282, 34);
            this.cH340ToolStripMenuItem.Text = "CH340手册";
            this.cH340ToolStripMenuItem.Click += new System.EventHandler(this.cH340ToolStripMenuItem_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel_WriteByteNumber,
            this.toolStripStatusLabel3,
            this.toolStripStatusLabel_ReadByteNumber,
            this.toolStripStatusLabel2,
            this.toolStripStatusLabel_BPS});
            this.statusStrip1.Location = new System.Drawing.Point(0, 944);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1273, 31);
            this.statusStrip1.TabIndex = 23;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(136, 24);
            this.toolStripStatusLabel1.Text = "已发送字节数：";
            // 
            // toolStripStatusLabel_WriteByteNumber
            // 
            this.toolStripStatusLabel_WriteByteNumber.Name = "toolStripStatusLabel_WriteByteNumber";
            this.toolStripStatusLabel_WriteByteNumber.Size = new System.Drawing.Size(21, 24);
            this.toolStripStatusLabel_WriteByteNumber.Text = "0";
            // 
            // toolStripStatusLabel3
            // 
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Size = new System.Drawing.Size(146, 24);
            this.toolStripStatusLabel3.Text = "  已接收字节数：";
            // 
            // toolStripStatusLabel_ReadByteNumber
            // 
            this.toolStripStatusLabel_ReadByteNumber.Name = "toolStripStatusLabel_ReadByteNumber";
            this.toolStripStatusLabel_ReadByteNumber.Size = new System.Drawing.Size(21, 24);
            this.toolStripStatusLabel_ReadByteNumber.Text = "0";
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(128, 24);
            this.toolStripStatusLabel2.Text = "  当前波特率：";
            // 
            // toolStripStatusLabel_BPS
            // 
            this.toolStripStatusLabel_BPS.Name = "toolStripStatusLabel_BPS";
            this.toolStripStatusLabel_BPS.Size = new System.Drawing.Size(54, 24);
            this.toolStripStatusLabel_BPS.Text = "9600";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.checkBox_RTS);
            this.groupBox5.Controls.Add(this.label__serial_flag);
            this.groupBox5.Controls.Add(this.textBox3);
            this.groupBox5.Controls.Add(this.label26);
            this.groupBox5.Controls.Add(this.textBox2);
            this.groupBox5.Controls.Add(this.button_serial_open);
            this.groupBox5.Controls.Add(this.label25);
            this.groupBox5.Controls.Add(this.textBox1);
            this.groupBox5.Controls.Add(this.label24);
            this.groupBox5.Controls.Add(this.label1);
            this.groupBox5.Controls.Add(this.comboBox_bps);
            this.groupBox5.Controls.Add(this.comboBox_COM);
            this.groupBox5.Controls.Add(this.label12);
            this.groupBox5.Controls.Add(this.button_scan_bps);
            this.groupBox5.Location = new System.Drawing.Point(20, 40);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(243, 306);
            this.groupBox5.TabIndex = 24;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "通信设置";
            // 
            // checkBox_RTS
            // 
            this.checkBox_RTS.AutoSize = true;
            this.checkBox_RTS.Location = new System.Drawing.Point(18, 229);
            this.checkBox_RTS.Name = "checkBox_RTS";
            this.checkBox_RTS.Size = new System.Drawing.Size(61, 22);
            this.checkBox_RTS.TabIndex = 28;
            this.checkBox_RTS.Text = "RTS";
            this.checkBox_RTS.UseVisualStyleBackColor = true;
            this.checkBox_RTS.CheckedChanged += new System.EventHandler(this.checkBox_RTS_CheckedChanged);
            // 
            // label__serial_flag
            // 
            this.label__serial_flag.AutoSize = true;
            this.label__serial_flag.BackColor = System.Drawing.SystemColors.Control;
            this.label__serial_flag.Location = new System.Drawing.Point(55, 266);
            this.label__serial_flag.Name = "label__serial_flag";
            this.label__serial_flag.Size = new System.Drawing.Size(26, 18);
            this.label__serial_flag.TabIndex = 26;
            this.label__serial_flag.Text = "●";
            // 
            // textBox3
            // 
            this.textBox3.Enabled = false;
            this.textBox3.Location = new System.Drawing.Point(96, 187);
            this.textBox3.Name = "textBox3";
            this.textBox3.ReadOnly = true;
            this.textBox3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox3.Size = new System.Drawing.Size(132, 28);
            this.textBox3.TabIndex = 27;
            this.textBox3.Text = "无校验位";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(15, 190);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(80, 18);
            this.label26.TabIndex = 25;
            this.label26.Text = "校验位：";
            // 
            // textBox2
            // 
            this.textBox2.Enabled = false;
            this.textBox2.Location = new System.Drawing.Point(96, 147);
            this.textBox2.Name = "textBox2";
            this.textBox2.ReadOnly = true;
            this.textBox2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox2.Size = new System.Drawing.Size(132, 28);
            this.textBox2.TabIndex = 26;
            this.textBox2.Text = "1位";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(15, 150);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(80, 18);
            this.label25.TabIndex = 25;
            this.label25.Text = "停止位：";
            // 
            // textBox1
            // 
            this.textBox1.Enabled = false;
            this.textBox1.Location = new System.Drawing.Point(96, 107);
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox1.Size = new System.Drawing.Size(132, 28);
            this.textBox1.TabIndex = 25;
            this.textBox1.Text = "8位";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(15, 110);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(80, 18);
            this.label24.TabIndex = 16;
            this.label24.Text = "数据位：";
            // 
            // timer_1s_Later_ChangeSerialBPS
            // 
            this.timer_1s_Later_ChangeSerialBPS.Tick += new System.EventHandler(this.timer_1s_Later_ChangeSerialBPS_Tick);
            // 
            // skinEngine1
            // 
            this.skinEngine1.__DrawButtonFocusRectangle = true;
            this.skinEngine1.DisabledButtonTextColor = System.Drawing.Color.Gray;
            this.skinEngine1.DisabledMenuFontColor = System.Drawing.SystemColors.GrayText;
            this.skinEngine1.InactiveCaptionColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.skinEngine1.SerialNumber = "";
            this.skinEngine1.SkinFile = null;
            // 
            // groupBox_HexDebug
            // 
            this.groupBox_HexDebug.Controls.Add(this.button_Debug_clr_Receive);
            this.groupBox_HexDebug.Controls.Add(this.button_Debug_clr_Send);
            this.groupBox_HexDebug.Controls.Add(this.label14);
            this.groupBox_HexDebug.Controls.Add(this.textBox_Debug_ReceiveHistroy);
            this.groupBox_HexDebug.Controls.Add(this.textBox_Debug_WriteHistroy);
            this.groupBox_HexDebug.Controls.Add(this.label13);
            this.groupBox_HexDebug.Location = new System.Drawing.Point(20, 642);
            this.groupBox_HexDebug.Name = "groupBox_HexDebug";
            this.groupBox_HexDebug.Size = new System.Drawing.Size(1231, 254);
            this.groupBox_HexDebug.TabIndex = 27;
            this.groupBox_HexDebug.TabStop = false;
            this.groupBox_HexDebug.Text = "I2C读/写日志";
            // 
            // button_Debug_clr_Receive
            // 
            this.button_Debug_clr_Receive.Location = new System.Drawing.Point(1189, 45);
            this.button_Debug_clr_Receive.Name = "button_Debug_clr_Receive";
            this.button_Debug_clr_Receive.Size = new System.Drawing.Size(36, 155);
            this.button_Debug_clr_Receive.TabIndex = 33;
            this.button_Debug_clr_Receive.Text = "清\r\n空\r\n接\r\n收\r\n日\r\n志";
            this.button_Debug_clr_Receive.UseVisualStyleBackColor = true;
            this.button_Debug_clr_Receive.Click += new System.EventHandler(this.button_Debug_clr_Receive_Click);
            // 
            // button_Debug_clr_Send
            // 
            this.button_Debug_clr_Send.Location = new System.Drawing.Point(576, 45);
            this.button_Debug_clr_Send.Name = "button_Debug_clr_Send";
            this.button_Debug_clr_Send.Size = new System.Drawing.Size(36, 155);
            this.button_Debug_clr_Send.TabIndex = 25;
            this.button_Debug_clr_Send.Text = "清\r\n空\r\n发\r\n送\r\n日\r\n志";
            this.button_Debug_clr_Send.UseVisualStyleBackColor = true;
            this.button_Debug_clr_Send.Click += new System.EventHandler(this.button_Debug_clr_Send_Click);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(615, 24);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(116, 18);
            this.label14.TabIndex = 29;
            this.label14.Text = "串口接收日志";
            // 
            // textBox_Debug_ReceiveHistroy
            // 
            this.textBox_Debug_ReceiveHistroy.BackColor = System.Drawing.SystemColors.Window;
            this.textBox_Debug_ReceiveHistroy.Location = new System.Drawing.Point(618, 45);
            this.textBox_Debug_ReceiveHistroy.Multiline = true;
            this.textBox_Debug_ReceiveHistroy.Name = "textBox_Debug_ReceiveHistroy";
            this.textBox_Debug_ReceiveHistroy.ReadOnly = true;
            this.textBox_Debug_ReceiveHistroy.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox_Debug_ReceiveHistroy.Size = new System.Drawing.Size(565, 155);
            this.textBox_Debug_ReceiveHistroy.TabIndex = 28;
            this.textBox_Debug_ReceiveHistroy.TextChanged += new System.EventHandler(this.textBox_Debug_ReceiveHistroy_TextChanged);
            // 
            // textBox_Debug_WriteHistroy
            // 
            this.textBox_Debug_WriteHistroy.BackColor = System.Drawing.SystemColors.Window;
            this.textBox_Debug_WriteHistroy.Location = new System.Drawing.Point(6, 45);
            this.textBox_Debug_WriteHistroy.Multiline = true;
            this.textBox_Debug_WriteHistroy.Name = "textBox_Debug_WriteHistroy";
            this.textBox_Debug_WriteHistroy.ReadOnly = true;
            this.textBox_Debug_WriteHistroy.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox_Debug_WriteHistroy.Size = new System.Drawing.Size(564, 155);
            this.textBox_Debug_WriteHistroy.TabIndex = 27;
            this.textBox_Debug_WriteHistroy.TextChanged += new System.EventHandler(this.textBox_Debug_WriteHistroy_TextChanged);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(6, 24);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(116, 18);
            this.label13.TabIndex = 25;
            this.label13.Text = "串口发送日志";
            // 
            // button_HexDebug
            // 
            this.button_HexDebug.Location = new System.Drawing.Point(20, 590);
            this.button_HexDebug.Name = "button_HexDebug";
            this.button_HexDebug.Size = new System.Drawing.Size(243, 36);
            this.button_HexDebug.TabIndex = 28;
            this.button_HexDebug.Text = "串口调试窗口";
            this.button_HexDebug.UseVisualStyleBackColor = true;
            this.button_HexDebug.Click += new System.EventHandler(this.button_HexDebug_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::I2C_GUI.Properties.Resources.校庆logo;
            this.pictureBox1.Location = new System.Drawing.Point(20, 359);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(243, 225);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 29;
            this.pictureBox1.TabStop = false;
            // 
            // pictureBox_I2C
            // 
            this.pictureBox_I2C.Image = global::I2C_GUI.Properties.Resources.I2C;
            this.pictureBox_I2C.Location = new System.Drawing.Point(20, 642);
            this.pictureBox_I2C.Name = "pictureBox_I2C";
            this.pictureBox_I2C.Size = new System.Drawing.Size(1231, 200);
            this.pictureBox_I2C.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox_I2C.TabIndex = 30;
            this.pictureBox_I2C.TabStop = false;
            // 
            // I2C_main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(1273, 975);
            this.Controls.Add(this.pictureBox_I2C);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.button_HexDebug);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.groupBox_HexDebug);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "I2C_main";
            this.Text = "I2C调试助手v1.0(SC18IM700)";
            this.Load += new System.EventHandler(this.I2C_main_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox_HexDebug.ResumeLayout(false);
            this.groupBox_HexDebug.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_I2C)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox comboBox_COM;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button_scan_bps;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox_master_addr;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBox_I2CCLK_L;
        private System.Windows.Forms.TextBox textBox_I2CCLK_H;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button button_master_set;
        private System.Windows.Forms.Button button_serial_open;
        private System.Windows.Forms.ComboBox comboBox_bps;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.TextBox textBox_read_histroy;
        private System.Windows.Forms.Button button_read_data;
        private System.Windows.Forms.Button button_read_clear;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Button button_write_clear;
        private System.Windows.Forms.TextBox textBox_length_write;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox textBox_write_histroy;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Button button_write_data;
        private System.Windows.Forms.TextBox textBox_write_input;
        public System.IO.Ports.SerialPort serialPort1;
        private System.Windows.Forms.TextBox textBox_length_read;
        private System.Windows.Forms.TextBox textBox_I2CTO_time;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Timer timer_refresh_I2CTO;
        private System.Windows.Forms.Timer timer_register_I2CStat;
        private System.Windows.Forms.Timer timer_Set_COM_BPS;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox textBox_slave_standard_addr;
        private System.Windows.Forms.TextBox textBox_register_read;
        private System.Windows.Forms.TextBox textBox_register_write;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Label label_AT24C_1;
        private System.Windows.Forms.TextBox textBox_AT24C_L3;
        private System.Windows.Forms.Label label_AT24C_2;
        private System.Windows.Forms.TextBox textBox_AT24C_H4;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 帮助ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 查看帮助ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 关于我们ToolStripMenuItem;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel_WriteByteNumber;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel_ReadByteNumber;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label__serial_flag;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Timer timer_1s_Later_ChangeSerialBPS;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel_BPS;
        private System.Windows.Forms.ToolStripMenuItem sC18IM700芯片手册ToolStripMenuItem;
        private Sunisoft.IrisSkin.SkinEngine skinEngine1;
        private System.Windows.Forms.GroupBox groupBox_HexDebug;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox textBox_Debug_ReceiveHistroy;
        private System.Windows.Forms.TextBox textBox_Debug_WriteHistroy;
        private System.Windows.Forms.Button button_HexDebug;
        private System.Windows.Forms.Button button_Debug_clr_Receive;
        private System.Windows.Forms.Button button_Debug_clr_Send;
        private System.Windows.Forms.TextBox textBox_I2CTO;
        private System.Windows.Forms.CheckBox checkBox_RTS;
        private System.Windows.Forms.CheckBox checkBox_I2CTO;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.CheckBox checkBox_I2CCLK;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBox_I2CCLK;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.CheckBox checkBox_Slave_Set_Standard;
        private System.Windows.Forms.CheckBox checkBox_Slave_Set_AT24C0X;
        private System.Windows.Forms.CheckBox checkBox_register_read;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton radioButton_read_Hex;
        private System.Windows.Forms.RadioButton radioButton_read_ASCLL;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.RadioButton radioButton_write_Hex;
        private System.Windows.Forms.RadioButton radioButton_write_ASCLL;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.CheckBox checkBox_register_write;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.ToolStripMenuItem i2C协议规范ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cH340ToolStripMenuItem;
        private System.Windows.Forms.PictureBox pictureBox_I2C;
    }
}
