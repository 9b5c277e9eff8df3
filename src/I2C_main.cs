/*
 * Drives an I2C bridge device from a Windows form over serialPort1: the user's settings become
 * byte frames written to the port, and each reply is routed by the text in My_Temp.State. Every
 * action sets that state before it sends, so port_DataReceived, which runs off the UI thread,
 * knows whether the bytes are a status code, read data, a register readback or a baud readback; it
 * then puts the state back to idle. Reads and writes start timer_register_I2CStat, whose tick
 * switches the state and asks for the bus status, and a write is logged only when that status is
 * 0xF0 and State_inside still marks a write. timer_Set_COM_BPS polls every second to refresh the
 * byte counters and, when the chosen baud text changes, reprograms the device's baud registers
 * first and moves the host port in a later tick. timer_refresh_I2CTO recomputes the shown SCL
 * frequency and timeout while either of their check boxes is on.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;

namespace I2C_project
{
    public partial class I2C_main : Form
    {
        //变量名对应初始化：
        public I2C_fuction_set.I2C_master_parameter My_I2C_master_parameter = new I2C_fuction_set.I2C_master_parameter();
        /// <summary>
        /// Start and stop command bytes that open and close every frame built by port__DataWrite
        /// and port_DataRead; they are also passed to the register helpers.
        /// </summary>
        public I2C_fuction_set.ASCLL_command_ToByte My_ASCLL_command_ToByte = new I2C_fuction_set.ASCLL_command_ToByte();
        /// <summary>
        /// Supplies the state names assigned to My_Temp.State; port_DataReceived switches on the
        /// same names written as string literals, so the two must agree for a reply to reach its
        /// branch.
        /// </summary>
        public I2C_fuction_set.Receive_State My_Receive_State = new I2C_fuction_set.Receive_State();
        /// <summary>
        /// Scratch state shared by the click handlers, the timers and the receive handler: the
        /// current reply state, the pending write's text and sub-address, the expected read length
        /// and the running byte counters.
        /// </summary>
        public I2C_fuction_set.Temp My_Temp = new I2C_fuction_set.Temp();
        /// <summary>
        /// Filled by length_write_fuction: the parsed length, the input with spaces removed and a
        /// flag that tells port__DataWrite whether to go on.
        /// </summary>
        public I2C_fuction_set.length_write My_length_write = new I2C_fuction_set.length_write();

        /// <summary>
        /// Only builds the controls; default values and the receive handler are set later, in
        /// I2C_main_Load.
        /// </summary>
        public I2C_main()//调用的界面初始化构造函数
        {
            InitializeComponent();
        }

        /// <summary>
        /// Setting Checked on check boxes and radio buttons here also fires their CheckedChanged
        /// handlers when the value changes, so the enabled state of the related text boxes follows
        /// these defaults; checking checkBox_Slave_Set_Standard, for example, disables the two
        /// AT24C0X bit boxes.
        /// </summary>
        private void My_Initialization_Fuction()//数值初始化函数
        {
            //串口
            I2C_fuction_set.Search_And_Add_Serial_To_Combox(serialPort1, comboBox_COM);
            //波特率
            comboBox_bps.Text = "9600";

            //SC18IM700主机地址
            textBox_master_addr.Text = "13";//0x00-0x7F
            //SC18IM700从机地址
            textBox_slave_standard_addr.Text = "50";//(0x00-0x7F)default 50

            //SCL高电平宽
            textBox_I2CCLK_H.Text = "19";//0x0A-0xFF, default 19           
            //SCL低电平宽
            textBox_I2CCLK_L.Text = "19";//0x0A-0xFF, default 19
            // Kept disabled so it cannot be typed into; timer1_Tick enables it only for the moment
            // it writes the computed value.
            textBox_I2CCLK.Enabled = false;//实际计算得到的SCL时钟频率
            //超时功能
            textBox_I2CTO.Text = "33";//I2CTO[7:1]，十六进制，0x00-0x7F
            textBox_I2CTO_time.Enabled = false;//超时时间(ms)

            //AT24C0X类
            checkBox_Slave_Set_Standard.Checked = true;
            checkBox_Slave_Set_AT24C0X.Checked = false;

            /*读取部分读取部分读取部分读取部分*/
            textBox_register_read.Text = "00";
            // Lengths are parsed later as decimal bytes, so "01" means one byte and "10" means
            // ten.
            textBox_length_read.Text = "01";//读取的长度仅十进制
            //HEX和ASCLL对应的单选框
            radioButton_read_Hex.Checked = true;
            radioButton_read_ASCLL.Checked = false;
            checkBox_register_read.Checked = true;
            /*读取部分读取部分读取部分读取部分*/

            /*写入部分写入部分写入部分写入部分*/
            textBox_register_write.Text = "00";
            textBox_length_write.Text = "01";//写入的长度仅十进制
            //HEX和ASCLL对应的单选框
            radioButton_write_Hex.Checked = true;
            radioButton_write_ASCLL.Checked = false;
            checkBox_register_write.Checked = true;
            /*写入部分写入部分写入部分写入部分*/

            //串口调试部分
            groupBox_HexDebug.Enabled = false;
            // The log group and pictureBox_I2C share one spot; the log starts hidden and disabled,
            // and its Enabled flag is what port_DataReceived checks before writing any log line.
            groupBox_HexDebug.Visible = false;
            pictureBox_I2C.Visible = true;
            button_HexDebug.Text = "串口调试窗口";
        }

        /// <summary>
        /// Order matters here: defaults first, then the idle state, and only then is
        /// port_DataReceived attached, so the handler never runs while My_Temp.State is unset.
        /// </summary>
        private void I2C_main_Load(object sender, EventArgs e)
        {
            //数值初始化
            My_Initialization_Fuction();

            //皮肤引擎
            skinEngine1.SkinFile = "Data_Self\\Skin\\office2007.ssk";

            //由于一半数据无需记录下来，不需要再变量表里面赋值，只用在这里简单备份
            My_Temp.State = My_Receive_State.State_idle;

            //串口“数据输入”事件
            serialPort1.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(port_DataReceived);
        }

        #region 事件函数
        /********************************
         * 串口数据接收事件
         * 作用：按当前状态处理串口接收到的数据
         * 
         * 状态更新
         ********************************/
        private void port_DataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            // BytesToRead is sampled once, so the buffer holds only the bytes already queued when
            // the event fires; a reply of known length that is not yet whole is left in the port
            // for the next event.
            byte[] serial_data = new byte[serialPort1.BytesToRead];
            // Filled only by the ASCLL read path and read again by the debug log near the end of
            // this method.
            string data_ASCLL = string.Empty;

            // The state names the request that was sent last; each case reads the queued bytes and
            // interprets them for that request.
            switch (My_Temp.State)
            {
                case "idle":
                    serialPort1.Read(serial_data, 0, serial_data.Length);
                    break;
                // Reply to the status query sent on connect, or whatever arrives after RTS is
                // released, since that handler sets this state too.
                case "OpenI2CStatCheck":
                    serialPort1.Read(serial_data, 0, serial_data.Length);
                    // A two-byte reply is compared, as upper-case hex text, with 4F and 4B; a
                    // one-byte reply is treated as a status code; any other length shows no
                    // message but is still logged and clears the state.
                    if (serial_data.Length == 2)//长度为2，说明是上电复位之后的状态
                    {
                        string devedr = Convert.ToString(serial_data[0], 16).ToUpper();
                        string  stat= Convert.ToString(serial_data[1], 16).ToUpper();
                        if (  devedr == "4F"&&stat == "4B")
                            MessageBox.Show("已上电复位，I2C总线已就绪", "提示");
                        else
                            MessageBox.Show("已上电复位异常", "提示");
                    }
                    else
                    {
                        if (serial_data.Length == 1)
                        {
                            // Codes not listed here fall through with no message.
                            switch (serial_data[0])
                            {
                                case 0xF0:
                                    MessageBox.Show("I2C总线已就绪", "提示");
                                    break;
                                case 0xF1:
                                    MessageBox.Show("发送从机地址未响应", "提示");
                                    break;
                                case 0xF2:
                                    MessageBox.Show("发送数据未响应", "提示");
                                    break;
                                case 0xF8:
                                    MessageBox.Show("超时", "提示");
                                    break;
                            }
                        }
                    }
                    break;
                // Reply to port_DataRead, which stored the requested count in Temp_read_length
                // before sending.
                case "read":
                    // Returning here also skips the state reset at the end, so the next
                    // DataReceived event enters this case again. Example: 4 bytes requested and 2
                    // queued gives a return; a later event that finds all 4 queued is handled.
                    if (serial_data.Length < My_Temp.Temp_read_length) return;//未收全，等下一次接收
                    if (radioButton_read_Hex.Checked)
                    {
                        if (checkBox_register_read.Checked)
                        {
                            // DataReceived is raised on a thread-pool thread, so each text box
                            // append is marshalled to the UI thread through Invoke.
                            this.Invoke(new EventHandler(delegate
                            { textBox_read_histroy.AppendText("HEX->>二级地址：0x" + textBox_register_read.Text + "  "); }));
                            this.Invoke(new EventHandler(delegate
                            { textBox_read_histroy.AppendText(Environment.NewLine); }));
                            this.Invoke(new EventHandler(delegate
                            { textBox_read_histroy.AppendText("读取数据："); }));
                        }
                        else if (!checkBox_register_read.Checked)
                        {
                            this.Invoke(new EventHandler(delegate
                            { textBox_read_histroy.AppendText("HEX->>读取数据："); }));
                        }

                        // The buffer was sized from the count queued when the event fired, which
                        // may be larger than the requested length; every queued byte is read and
                        // shown.
                        serialPort1.Read(serial_data, 0, serial_data.Length);//一次性读取全部数据
                        foreach (byte data_byte in serial_data)
                        {
                            // Base-16 conversion gives no leading zero, so one-digit values are
                            // padded: 0x0A becomes "A" and is shown as "0A".
                            string data_hex = Convert.ToString(data_byte, 16).ToUpper();
                            this.Invoke(new EventHandler(delegate
                            { textBox_read_histroy.AppendText(((data_hex.Length == 1) ? ("0" + data_hex) : (data_hex)) + " "); }));
                        }
                        this.Invoke(new EventHandler(delegate
                        { textBox_read_histroy.AppendText(Environment.NewLine); }));
                        this.Invoke(new EventHandler(delegate
                        { textBox_read_histroy.AppendText(Environment.NewLine); }));

                    }
                    else if (radioButton_read_ASCLL.Checked)
                    {
                        if (checkBox_register_read.Checked)
                        {
                            this.Invoke(new EventHandler(delegate
                            { textBox_read_histroy.AppendText("ASCLL->>二级地址：0x" + textBox_register_read.Text + "  "); }));
                            this.Invoke(new EventHandler(delegate
                            { textBox_read_histroy.AppendText(Environment.NewLine); }));
                            this.Invoke(new EventHandler(delegate
                            { textBox_read_histroy.AppendText("读取数据："); }));
                        }
                        else if (!checkBox_register_read.Checked)
                        {
                            this.Invoke(new EventHandler(delegate
                            { textBox_read_histroy.AppendText("ASCLL->>读取数据："); }));
                        }

                        // ASCII mode reads with ReadExisting instead of Read, so serial_data stays
                        // all zeros; its length still feeds the read counter.
                        data_ASCLL = serialPort1.ReadExisting();//ASCLL码读取全部
                        this.Invoke(new EventHandler(delegate
                        { textBox_read_histroy.AppendText(data_ASCLL); }));
                        this.Invoke(new EventHandler(delegate
                        { textBox_read_histroy.AppendText(Environment.NewLine); }));
                        this.Invoke(new EventHandler(delegate
                        { textBox_read_histroy.AppendText(Environment.NewLine); }));
                    }

                    // Both display modes add the buffer length, the queued count sampled at the
                    // top, not the requested length.
                    My_Temp.cnt_ReadByetNumber += serial_data.Length;//读取个数计算
                    break;
                // Readback of four registers requested by button_master_set_Click; the bytes are
                // taken as device address, SCL low width, SCL high width, then timeout.
                case "MasterRegister":
                    if (serial_data.Length < 4) return;//四个寄存器未收全，等下一次接收
                    serialPort1.Read(serial_data, 0, serial_data.Length);

                    // The register holds the address shifted left by one, so halving gives the
                    // 7-bit form that master_I2CAdr stores. Example: 0x26 / 2 = 0x13, shown as
                    // "13".
                    string MasterAddr = Convert.ToString(serial_data[0] / 2, 16).ToUpper();//在I2CMon中显示的应该是不带方向的器件地址
                    string SCLCLK_L = Convert.ToString(serial_data[1], 16).ToUpper();
                    string SCLCLK_H = Convert.ToString(serial_data[2], 16).ToUpper();
                    string TO = Convert.ToString(serial_data[3], 16).ToUpper();

                    // Single hex digits are padded to two so they compare as strings with the
                    // stored parameters, which are kept in the same form.
                    string I2CAdr_char = (MasterAddr.Length == 1) ? ("0" + MasterAddr) : (MasterAddr);
                    string SCL_CLK_L_char = (SCLCLK_L.Length == 1) ? ("0" + SCLCLK_L) : (SCLCLK_L);
                    string SCL_CLK_H_char = (SCLCLK_H.Length == 1) ? ("0" + SCLCLK_H) : (SCLCLK_H);
                    string I2STO_char = (TO.Length == 1) ? ("0" + TO) : (TO);

                    // The checks stop at the first mismatch, so at most one error message is shown
                    // per readback.
                    if (My_I2C_master_parameter.master_I2CAdr != I2CAdr_char) { MessageBox.Show("更新I2C主机地址出错", "错误"); }
                    else if (My_I2C_master_parameter.SCL_CLK_L != SCL_CLK_L_char) { MessageBox.Show("更新SCL低电平宽出错", "错误"); }
                    else if (My_I2C_master_parameter.SCL_CLK_H != SCL_CLK_H_char) { MessageBox.Show("更新SCL高电平宽出错", "错误"); }
                    else if (My_I2C_master_parameter.I2CTO != I2STO_char) { MessageBox.Show("更新SCL低电平等待超时功能出错", "错误"); }
                    else
                    {
                        MessageBox.Show("I2C主机设置成功", "提示");
                    }
                    break;
                // Readback sent by timer_1s_Later_ChangeSerialBPS_Tick after the host port has
                // already moved to the new rate.
                case "MasterBPS":
                    // The reply holds the two baud registers, BRG0 first and BRG1 second.
                    if (serial_data.Length < 2) return;//未收全，等下一次接收
                    serialPort1.Read(serial_data, 0, serial_data.Length);
                    string BRG0_temp = Convert.ToString(serial_data[0], 16).ToUpper();
                    string BRG1_temp = Convert.ToString(serial_data[1], 16).ToUpper();

                    string BRG0_char = (BRG0_temp.Length == 1) ? ("0" + BRG0_temp) : (BRG0_temp);
                    string BRG1_char = (BRG1_temp.Length == 1) ? ("0" + BRG1_temp) : (BRG1_temp);
                    // The stored BRG strings come from I2C_fuction_set.ComboBoxBPS_To_BRG and are
                    // compared as text, so they match only in the same two-digit upper-case hex
                    // form built just above.
                    if (My_I2C_master_parameter.master_BRG0 != BRG0_char) { MessageBox.Show("更新波特率低八位(BRG0)出错", "错误"); }
                    else if (My_I2C_master_parameter.master_BRG1 != BRG1_char) { MessageBox.Show("更新波特率高八位(BRG1)出错", "错误"); }
                    else
                    {
                        MessageBox.Show("已更新波特率", "提示");
                    }

                    break;
                // Reply to the status query that timer_register_I2CStat_Tick sends after a read or
                // write; only the first byte is inspected.
                case "RegisterI2CStat":
                    serialPort1.Read(serial_data, 0, serial_data.Length);
                    switch (serial_data[0])
                    {
                        case 0xF0:
                            // State_inside is set only by button_write_data_Click and is cleared
                            // at the end of each handled reply, so a ready code after a read
                            // writes nothing to the write history.
                            if (My_Temp.State_inside == My_Receive_State.State_write)
                            {
                                // State_radiobutton_write records whether the write used a
                                // sub-address; the logged address and data are the copies taken at
                                // click time, not the current text box contents.
                                switch (My_Temp.State_radiobutton_write)
                                {
                                    case "radioButton_register_write":
                                        if (radioButton_write_Hex.Checked)
                                        {
                                            this.Invoke(new EventHandler(delegate
                                            { textBox_write_histroy.AppendText("HEX->>二级地址：0x" + My_Temp.Temp_write_addr + "  "); }));
                                            this.Invoke(new EventHandler(delegate
                                            { textBox_write_histroy.AppendText(Environment.NewLine); }));
                                            this.Invoke(new EventHandler(delegate
                                            { textBox_write_histroy.AppendText("写入数据：" + My_Temp.Temp_write_textbox_input); }));
                                            this.Invoke(new EventHandler(delegate
                                            { textBox_write_histroy.AppendText(Environment.NewLine); }));
                                            this.Invoke(new EventHandler(delegate
                                            { textBox_write_histroy.AppendText(Environment.NewLine); }));
                                        }
                                        else if (radioButton_write_ASCLL.Checked)
                                        {
                                            this.Invoke(new EventHandler(delegate
                                            { textBox_write_histroy.AppendText("ASCLL->>二级地址：0x" + My_Temp.Temp_write_addr + "  "); }));
                                            this.Invoke(new EventHandler(delegate
                                            { textBox_write_histroy.AppendText(Environment.NewLine); }));
                                            this.Invoke(new EventHandler(delegate
                                            { textBox_write_histroy.AppendText("写入数据：" + My_Temp.Temp_write_textbox_input); }));
                                            this.Invoke(new EventHandler(delegate
                                            { textBox_write_histroy.AppendText(Environment.NewLine); }));
                                            this.Invoke(new EventHandler(delegate
                                            { textBox_write_histroy.AppendText(Environment.NewLine); }));
                                        }
                                        break;
                                    case "radioButton_write":
                                        if (radioButton_write_Hex.Checked)
                                        {
                                            this.Invoke(new EventHandler(delegate
                                            { textBox_write_histroy.AppendText("HEX->>写入数据：" + My_Temp.Temp_write_textbox_input); }));
                                            this.Invoke(new EventHandler(delegate
                                            { textBox_write_histroy.AppendText(Environment.NewLine); }));
                                            this.Invoke(new EventHandler(delegate
                                            { textBox_write_histroy.AppendText(Environment.NewLine); }));
                                        }
                                        else if (radioButton_write_ASCLL.Checked)
                                        {
                                            this.Invoke(new EventHandler(delegate
                                            { textBox_write_histroy.AppendText("ASCLL->>写入数据：" + My_Temp.Temp_write_textbox_input); }));
                                            this.Invoke(new EventHandler(delegate
                                            { textBox_write_histroy.AppendText(Environment.NewLine); }));
                                            this.Invoke(new EventHandler(delegate
                                            { textBox_write_histroy.AppendText(Environment.NewLine); }));
                                        }
                                        break;
                                    default: break;
                                }

                                // With the log window open, the sent data is also echoed into the
                                // send log in the same display mode.
                                if (groupBox_HexDebug.Enabled)//是否使能写入日志
                                {
                                    if (radioButton_write_Hex.Checked)
                                    {
                                        this.Invoke(new EventHandler(delegate
                                        { textBox_Debug_WriteHistroy.AppendText("HEX->>：" + My_Temp.Temp_write_textbox_input); }));
                                        this.Invoke(new EventHandler(delegate
                                        { textBox_Debug_WriteHistroy.AppendText(Environment.NewLine); }));
                                    }
                                    else if (radioButton_write_ASCLL.Checked)
                                    {
                                        this.Invoke(new EventHandler(delegate
                                        { textBox_Debug_WriteHistroy.AppendText("ASCLL->>：" + My_Temp.Temp_write_textbox_input); }));
                                        this.Invoke(new EventHandler(delegate
                                        { textBox_Debug_WriteHistroy.AppendText(Environment.NewLine); }));
                                    }
                                }
                                // The copies are cleared once logged, so a later ready code has no
                                // old input to print.
                                My_Temp.Temp_write_textbox_input = null;
                                My_Temp.Temp_write_addr = null;
                                // The counter adds the length that was sent.
                                My_Temp.cnt_WriteByetNumber += My_length_write.length_write_UInt;//写入个数计算
                            }
                            break;
                        // Error codes show a message but leave the write history and the byte
                        // counters untouched.
                        case 0xF1:

                            MessageBox.Show("发送从机地址未响应", "错误");
                            break;
                        case 0xF2:

                            MessageBox.Show("发送数据未响应", "错误");
                            break;
                        case 0xF8:

                            MessageBox.Show("超时", "错误");
                            break;
                        default: break;
                    }
                    break;
                default: break;
            }

            // This logging runs after the state branch and before the reset, so My_Temp.State
            // still names the request that this reply answered.
            if (groupBox_HexDebug.Enabled)//是否使能读取日志
            {
                // A read reply is shown in the mode chosen for reading; in ASCLL mode data_ASCLL
                // holds the text because serial_data was not filled.
                if (My_Temp.State == My_Receive_State.State_read)
                {
                    if (radioButton_read_Hex.Checked)
                    {
                        this.Invoke(new EventHandler(delegate
                        { textBox_Debug_ReceiveHistroy.AppendText("HEX->>"); }));

                        foreach (byte data_byte in serial_data)
                        {
                            string data_hex = Convert.ToString(data_byte, 16).ToUpper();
                            this.Invoke(new EventHandler(delegate
                            { textBox_Debug_ReceiveHistroy.AppendText(((data_hex.Length == 1) ? ("0" + data_hex) : (data_hex)) + " "); }));
                        }
                        this.Invoke(new EventHandler(delegate
                        { textBox_Debug_ReceiveHistroy.AppendText(Environment.NewLine); }));
                    }
                    else if (radioButton_read_ASCLL.Checked)
                    {
                        this.Invoke(new EventHandler(delegate
                        { textBox_Debug_ReceiveHistroy.AppendText("ASCLL->>" + data_ASCLL); }));
                        this.Invoke(new EventHandler(delegate
                        { textBox_Debug_ReceiveHistroy.AppendText(Environment.NewLine); }));
                    }
                }
                else
                {
                    // Every other reply, including status codes and register readbacks, is shown
                    // as hex bytes.
                    this.Invoke(new EventHandler(delegate
                    { textBox_Debug_ReceiveHistroy.AppendText("HEX->>"); }));

                    foreach (byte data_byte in serial_data)
                    {
                        string data_hex = Convert.ToString(data_byte, 16).ToUpper();
                        this.Invoke(new EventHandler(delegate
                        { textBox_Debug_ReceiveHistroy.AppendText(((data_hex.Length == 1) ? ("0" + data_hex) : (data_hex)) + " "); }));
                    }
                    this.Invoke(new EventHandler(delegate
                    { textBox_Debug_ReceiveHistroy.AppendText(Environment.NewLine); }));
                }
            }


            // Any handled reply, even an unrecognised one, drops the state back to idle; bytes
            // after it land in the idle branch and are read and discarded there.
            My_Temp.State = My_Receive_State.State_idle;//处理完之后，状态退回初始状态
            // State_inside is cleared too, so a write is logged only by the first status reply
            // that follows it, and only if no other reply was handled in between.
            My_Temp.State_inside = My_Receive_State.State_idle;
        }

        /********************************
         * 功能：I2C写入
         * 
         * 状态更新
         ********************************/
        private void port__DataWrite()
        {
            // Builds one write frame and sends it; each failed check shows a message and returns
            // before anything is written, so the status timer starts only after a frame went out.
            bool sub_address_write = checkBox_register_write.Checked;
            int textBox_input_length = textBox_write_input.Text.Length;

            if (textBox_input_length == 0)
            {
                MessageBox.Show("写入栏为空", "错误");
                return;
            }


            string I2CAdr_write = string.Empty;
            // The two address modes are exclusive check boxes; if neither is checked the address
            // stays empty and the empty check below stops the write.
            if (checkBox_Slave_Set_Standard.Checked)//标准模式，直接读取相关地址
            {
                try
                {
                    I2CAdr_write = textBox_slave_standard_addr.Text;
                }
                catch
                {
                    MessageBox.Show("读取从机地址出错", "错误");
                    return;
                }
            }
            else if (checkBox_Slave_Set_AT24C0X.Checked)//AT24C0X类，读取其中的高四位地址和低三位地址
            {
                try
                {
                    // The fixed upper bits and the three entered bits are joined and parsed in
                    // base 2, then turned back into hex text. Example: "1010" + "000" = 1010000b =
                    // 0x50, giving "50".
                    string tmp = textBox_AT24C_H4.Text + textBox_AT24C_L3.Text;//获取要操作的二进制数
                    byte tmep_byte = Convert.ToByte(tmp, 2);
                    I2CAdr_write = Convert.ToString(tmep_byte, 16);
                }
                catch
                {
                    MessageBox.Show("读取从机地址出错", "错误");
                    return;
                }
            }

            if (I2CAdr_write == "")
            {
                MessageBox.Show("从机地址为空", "错误");
                return;
            }
            // The text is parsed as hex here; only values up to 0x7F still fit a byte once shifted
            // left below.
            if (Convert.ToByte(I2CAdr_write, 16) > 0x7F)
            {
                MessageBox.Show("从机地址应在00-7F之间", "错误");
                return;
            }

            // The 7-bit hex address is shifted left by one to make the write address byte; adding
            // 1 sets the read bit. Example: 0x50 gives 0xA0 for write and 0xA1 for read.
            int temp_I2CAdr_write = Convert.ToByte(I2CAdr_write, 16) * 2;
            byte W_I2CAdr_write = (byte)temp_I2CAdr_write;
            byte W_I2CAdr_read = (byte)(1 + temp_I2CAdr_write);

            if (sub_address_write)//具有二级地址
            {
                // length_write_fuction parses the length and fills WriteInput; its flag decides
                // whether the frame is built.
                length_write_fuction(textBox_input_length);
                if (!My_length_write.flag_length_write) return;
                // The count byte covers the sub-address plus the data, so N data bytes give N + 1.
                // Example: N = 2 gives 3.
                byte Temp_length_write = (byte)(1 + My_length_write.length_write_UInt);

                string Write_register_addr = string.Empty;
                if (textBox_register_write.Text == "")
                {
                    MessageBox.Show("二级地址为空", "错误");
                    return;
                }
                try
                {
                    Write_register_addr = textBox_register_write.Text;
                }
                catch
                {
                    MessageBox.Show("读取二级地址出错", "错误");
                    return;
                }
                // The sub-address is hex text giving one byte, 00 to FF.
                byte W_Write_register_addr = Convert.ToByte(Write_register_addr, 16);

                // Layout with a sub-address: start, write address, count, sub-address, N data
                // bytes, stop, so 5 + N bytes. Example: slave 0x50, sub-address 00, hex input "12
                // 34": S A0 03 00 12 34 P.
                byte[] Send_Input_SubAddr_Data = new byte[5 + My_length_write.length_write_UInt];
                Send_Input_SubAddr_Data[0] = My_ASCLL_command_ToByte.ASCLL_S;
                Send_Input_SubAddr_Data[1] = W_I2CAdr_write;
                Send_Input_SubAddr_Data[2] = Temp_length_write;
                Send_Input_SubAddr_Data[3] = W_Write_register_addr;
                /*HEX和ASCLL码的备注*/
                if (radioButton_write_Hex.Checked)
                {
                    for (int i = 0; i < My_length_write.length_write_UInt; i++)
                    {
                        // WriteInput has had its spaces removed, so byte i is the two hex digits
                        // starting at position 2i.
                        Send_Input_SubAddr_Data[4 + i] = Convert.ToByte(My_length_write.WriteInput.Substring(i * 2, 2), 16);
                    }
                }
                else if (radioButton_write_ASCLL.Checked)
                {
                    for (int i = 0; i < My_length_write.length_write_UInt; i++)
                    {
                        // ASCLL mode sends one byte per character, the value coming from
                        // I2C_fuction_set.String_To_DecASCLL cast to a byte.
                        Send_Input_SubAddr_Data[4 + i] = (byte)I2C_fuction_set.String_To_DecASCLL(My_length_write.WriteInput.Substring(i, 1));
                    }
                }
                Send_Input_SubAddr_Data[4 + My_length_write.length_write_UInt] = My_ASCLL_command_ToByte.ASCLL_P;

                //先发送一组数据
                serialPort1.Write(Send_Input_SubAddr_Data, 0, Send_Input_SubAddr_Data.Length);
            }
            else//无二级地址
            {
                /*检测写入的长度准备数据*/
                length_write_fuction(textBox_input_length);
                if (!My_length_write.flag_length_write) return;
                // Without a sub-address the count byte is the data length alone.
                byte temp_length_write = (byte)My_length_write.length_write_UInt;
                /*检测写入的长度准备数据*/

                /*写入数据*/
                byte[] Send_Input_Only_Data = new byte[4 + My_length_write.length_write_UInt];
                // Layout without a sub-address: start, write address, count, N data bytes, stop,
                // so 4 + N bytes. Example: slave 0x50, hex "AB": S A0 01 AB P.
                Send_Input_Only_Data[0] = My_ASCLL_command_ToByte.ASCLL_S;
                Send_Input_Only_Data[1] = W_I2CAdr_write;
                Send_Input_Only_Data[2] = temp_length_write;
                /*HEX和ASCLL码的备注*/
                if (radioButton_write_Hex.Checked)
                {
                    for (int i = 0; i < My_length_write.length_write_UInt; i++)
                    {
                        Send_Input_Only_Data[3 + i] = Convert.ToByte(My_length_write.WriteInput.Substring(i * 2, 2), 16);
                    }
                }
                else if (radioButton_write_ASCLL.Checked)
                {
                    for (int i = 0; i < My_length_write.length_write_UInt; i++)
                    {
                        Send_Input_Only_Data[3 + i] = (byte)I2C_fuction_set.String_To_DecASCLL(My_length_write.WriteInput.Substring(i, 1));
                    }
                }
                Send_Input_Only_Data[3 + My_length_write.length_write_UInt] = My_ASCLL_command_ToByte.ASCLL_P;

                //先发送一组数据
                serialPort1.Write(Send_Input_Only_Data, 0, Send_Input_Only_Data.Length);
            }
            // The status query is not sent here; it goes out one timer interval later from
            // timer_register_I2CStat_Tick, which also switches the reply state to RegisterI2CStat.
            timer_register_I2CStat.Start();//发送之后读取操作之后状态
        }

        private void length_write_fuction(int length_input)
        {
            // WriteInput is cleared first so characters from an earlier call do not stay in the
            // accumulation below.
            My_length_write.WriteInput = "";
            try
            {
                // The length must be decimal and fit the frame's count byte; anything else leaves
                // the flag false and stops the write.
                My_length_write.length_write_UInt = Convert.ToByte(textBox_length_write.Text, 10);
                // The flag is set before the content checks; each failing check below sets it back
                // to false.
                My_length_write.flag_length_write = true;
            }
            catch
            {
                MessageBox.Show("读取“写入长度”出错", "错误");
                My_length_write.flag_length_write = false;
                return;
            }
            /*HEX写入栏的数据处理*/
            if (radioButton_write_Hex.Checked)
            {
                string tmp = "";
                // Only the space character is dropped; newlines and other characters stay in
                // WriteInput. Example: "12 34" becomes "1234".
                for (int i = 0; i < length_input; i++)//剔除文本框中的空格
                {
                    tmp = textBox_write_input.Text.Substring(i, 1);
                    if (tmp != " ")//不等于空格，说明，有效
                    {
                        My_length_write.WriteInput += tmp;
                    }
                }
                // Two hex digits per byte, so an odd count of digits never matches.
                if (My_length_write.WriteInput.Length != 2 * My_length_write.length_write_UInt)//文本框里面实际的输入数据长度
                {
                    MessageBox.Show("HEX写入栏的字节个数和写入长度不符", "错误");
                    My_length_write.flag_length_write = false;
                    return;
                }
            }
            /*ASCLL写入栏的数据处理*/
            else if (radioButton_write_ASCLL.Checked)
            {
                // ASCLL mode counts the raw text, spaces included, so "A B" counts as three bytes.
                if (length_input != My_length_write.length_write_UInt)
                {
                    MessageBox.Show("ASCLL写入栏的字节个数和写入长度不符", "错误");
                    My_length_write.flag_length_write = false;
                    return;
                }
                else
                {
                    // In ASCLL mode the text is sent as typed, one byte per character.
                    My_length_write.WriteInput = textBox_write_input.Text;
                }
            }
        }

        /********************************
         * 功能：I2C读取
         * 
         * 状态更新
         ********************************/
        private void port_DataRead()
        {
            // Builds and sends one read request; the "read" case of port_DataReceived parses the
            // reply, relying on My_Temp.State set by the caller and on Temp_read_length set here.
            bool sub_address_read = checkBox_register_read.Checked;
            /*获取从机的地址*/

            string I2CAdr_write = string.Empty;
            if (checkBox_Slave_Set_Standard.Checked)//标准模式，直接读取相关地址
            {
                try
                {
                    I2CAdr_write = textBox_slave_standard_addr.Text;
                }
                catch
                {
                    MessageBox.Show("读取从机地址出错", "错误");
                    return;
                }
            }
            else if (checkBox_Slave_Set_AT24C0X.Checked)//AT24C0X类，读取其中的高四位地址和低三位地址
            {
                try
                {
                    string tmp = textBox_AT24C_H4.Text + textBox_AT24C_L3.Text;//获取要操作的二进制数
                    byte tmep_byte = Convert.ToByte(tmp, 2);
                    I2CAdr_write = Convert.ToString(tmep_byte, 16);
                }
                catch
                {
                    MessageBox.Show("读取从机地址出错", "错误");
                    return;
                }
            }

            if (I2CAdr_write == "")
            {
                MessageBox.Show("从机地址为空", "错误");
                return;
            }
            if (Convert.ToByte(I2CAdr_write, 16) > 0x7F)
            {
                MessageBox.Show("从机地址应在00-7F之间", "错误");
                return;
            }

            // Same address forms as in port__DataWrite: the 7-bit address times two for write,
            // plus one for read.
            int temp_I2CAdr_write = Convert.ToByte(I2CAdr_write, 16) * 2;
            byte W_I2CAdr_write = (byte)temp_I2CAdr_write;
            byte W_I2CAdr_read = (byte)(1 + temp_I2CAdr_write);
            /*获取从机的地址*/

            /*检测读取长度*/
            if (textBox_length_read.Text == "")
            {
                MessageBox.Show("读取长度为空", "错误");
                return;
            }

            byte Read_length;
            try
            {
                // The length must parse as a decimal byte, 0 to 255.
                Read_length = Convert.ToByte(textBox_length_read.Text, 10);
            }
            catch
            {
                MessageBox.Show("读取“读取长度”出错", "错误");
                return;
            }
            // Stored before sending so the receive handler knows how many bytes make a whole
            // reply. Example: "04" gives 4, and the handler waits until 4 bytes are queued.
            My_Temp.Temp_read_length = Read_length;

            /*检测读取长度*/

            /*发送读取指令*/
            if (sub_address_read)//具有二级地址
            {
                if (textBox_register_read.Text == "")
                {
                    MessageBox.Show("二级地址为空", "错误");
                    return;
                }
                string Read_register_addr = string.Empty;
                try
                {
                    Read_register_addr = textBox_register_read.Text;
                }
                catch
                {
                    MessageBox.Show("读取二级地址出错", "错误");
                    return;
                }
                byte W_Read_register_addr = Convert.ToByte(Read_register_addr, 16);
                // A sub-address read first writes the one sub-address byte, then starts again in
                // read mode with the requested count before the stop. Example: slave 0x50,
                // sub-address 10, length 4: S A0 01 10 S A1 04 P.
                byte[] Send_Read_Data_WithSubAddr = new byte[8] { My_ASCLL_command_ToByte.ASCLL_S, W_I2CAdr_write, 1, W_Read_register_addr,
                                                          My_ASCLL_command_ToByte.ASCLL_S, W_I2CAdr_read, Read_length, My_ASCLL_command_ToByte.ASCLL_P };
                serialPort1.Write(Send_Read_Data_WithSubAddr, 0, Send_Read_Data_WithSubAddr.Length);
            }
            else if (!sub_address_read)
            {
                // Without a sub-address the request is just start, read address, count and stop.
                byte[] Send_Read_Data_WithOutSubAddr = new byte[4] { My_ASCLL_command_ToByte.ASCLL_S, W_I2CAdr_read, Read_length, My_ASCLL_command_ToByte.ASCLL_P };
                serialPort1.Write(Send_Read_Data_WithOutSubAddr, 0, Send_Read_Data_WithOutSubAddr.Length);
            }
            else
            {
                MessageBox.Show("读取操作错误，请选择读取操作类型", "错误");
            }

            /*发送读取指令*/
            timer_register_I2CStat.Start();//发送之后读取操作之后状态
        }

        /********************************
         * 定时器1
         * 名称：时刷新TO
         * 作用：
         *       (1)根据SCL高/低电平宽计算SCL时钟频率
         *       (2)根据I2CTO计算超时时间
         *       (3)两项都未勾选时关闭定时器
         ********************************/
        private void timer1_Tick(object sender, EventArgs e)
        {
            /*根据SCL宽度确认实际通道之*/
            if (checkBox_I2CCLK.Checked)
            {
                // An empty box ends the whole tick, so the timeout refresh and the stop check wait
                // for the next tick while the user is still typing.
                if ((textBox_I2CCLK_H.Text == "") || (textBox_I2CCLK_L.Text == ""))
                {
                    return;
                }
                // A value that is not a number gives 0, so it is reset like one below 10.
                UInt16.TryParse(textBox_I2CCLK_H.Text, out UInt16 I2CCLK_H);
                UInt16.TryParse(textBox_I2CCLK_L.Text, out UInt16 I2CCLK_L);
                // A width below 10 resets that box to 19 and warns; the frequency on this tick is
                // still computed from the parsed value, and the corrected text is used from the
                // next tick on.
                if (I2CCLK_H < 10)
                {
                    textBox_I2CCLK_H.Text = "19";//将高电平设为默认值
                    MessageBox.Show("SCL高电平宽应大于等于10", "错误");
                }
                else if (I2CCLK_L < 10)
                {
                    textBox_I2CCLK_L.Text = "19";//将低电平设为默认值
                    MessageBox.Show("SCL低电平宽应大于等于10", "错误");
                }
                // The frequency in kHz is 7372.8 divided by twice the sum of the widths. Example:
                // 19 and 19 give 7372.8 / 76 = 97.01, shown as 97.
                double SCL_CLK_Temp = 7372.8 / (2 * (I2CCLK_H + I2CCLK_L));//四舍五入之前的时钟大小
                int SCL_CLK = (int)Math.Round(SCL_CLK_Temp);//SCL时钟频率(KHz)
                // The read-only box is enabled only while its text is set, then disabled again.
                textBox_I2CCLK.Enabled = true;
                textBox_I2CCLK.Text = Convert.ToString(SCL_CLK);//显示在左侧显示框中
                textBox_I2CCLK.Enabled = false;
            }
            /*根据SCL宽度确认实际通道之*/

            /*根据超时宽度确认实际时间*/
            if (checkBox_I2CTO.Checked)
            {
                string Setting_I2CTO = textBox_I2CTO.Text;
                if (Setting_I2CTO == "")
                {
                    return;
                }
                int I2C_TimeOut;
                try
                {
                    I2C_TimeOut = Convert.ToUInt16(Setting_I2CTO, 16);//这个函数实际是刷新过程之中的，可能在输入过程中，也有超出范围的数进来
                }
                catch
                {
                    I2C_TimeOut = 128;//非十六进制或过大，按超出范围处理
                }
                if (I2C_TimeOut < 128)
                {
                    textBox_I2CTO_time.Enabled = true;
                    // Example: 0x33 = 51 gives 51 × 256000 / 57600 = 226.67, rounded to 227.
                    double Temp = I2C_TimeOut * 256000.0 / 57600;//四舍五入之前的时间
                    int Temp_I2CTO = (int)Math.Round(Temp, MidpointRounding.AwayFromZero);//四舍五入取整之后的时间
                    textBox_I2CTO_time.Text = Convert.ToString(Temp_I2CTO);
                    textBox_I2CTO_time.Enabled = false;
                }
                else
                {
                    textBox_I2CTO.Text = "33";
                    MessageBox.Show("I2CTO[7:1]，请输入00-7F之间的数字", "错误");
                }
            }
            /*根据超时宽度确认实际时间*/

            /*检测完前两位之后关闭定时器*/
            if ((!checkBox_I2CCLK.Checked) && (!checkBox_I2CTO.Checked))
            {
                // Each check box handler starts this timer when checked; it stops itself once both
                // options are off.
                timer_refresh_I2CTO.Stop();
            }
        }

        /// <summary>
        /// One-shot: it stops itself first, so it fires once per read or write. The state changes
        /// before the query is sent, so the status byte lands in the RegisterI2CStat case.
        /// </summary>
        private void timer_register_I2CStat_Tick(object sender, EventArgs e)
        {
            timer_register_I2CStat.Stop();
            My_Temp.State = "RegisterI2CStat";
            I2C_fuction_set.Get_I2CStat_Fuction(serialPort1);
        }

        /// <summary>
        /// Runs every second while connected, started by button_serial_open_Click.
        /// </summary>
        private void timer_Set_COM_BPS_Tick(object sender, EventArgs e)
        {
            // The counters are kept by port_DataReceived; this tick only copies them to the status
            // bar.
            toolStripStatusLabel_WriteByteNumber.Text = Convert.ToString(My_Temp.cnt_WriteByetNumber) + "个";
            toolStripStatusLabel_ReadByteNumber.Text = Convert.ToString(My_Temp.cnt_ReadByetNumber) + "个";

            //当跟显式的波特率一致的时候，不更新波特率
            if (My_I2C_master_parameter.master_bps == comboBox_bps.Text)
            {

            }
            else//更新波特率
            {
                // The poll stops so no second baud change starts during this one;
                // timer_1s_Later_ChangeSerialBPS_Tick starts it again.
                timer_Set_COM_BPS.Stop();

                My_I2C_master_parameter.master_bps = comboBox_bps.Text;
                // master_bps is updated first so the helper derives master_BRG0 and master_BRG1
                // from the new text; those strings are later compared with the readback.
                I2C_fuction_set.ComboBoxBPS_To_BRG(My_I2C_master_parameter);//先改变SC18IM700对应的波特率BRG0和BRG1

                // The device gets the new rate while the host port still runs at the old one; the
                // host follows in the delayed tick.
                I2C_fuction_set.Change_Register_BPS(serialPort1, My_I2C_master_parameter, My_ASCLL_command_ToByte);//SC18IM700将波特率信息传给CH340对应的波特率
                timer_1s_Later_ChangeSerialBPS.Start();
            }

        }

        private void timer_1s_Later_ChangeSerialBPS_Tick(object sender, EventArgs e)//更新波特率定时器
        {

            // One-shot: it stops itself, then moves the host port to the rate already sent to the
            // device.
            timer_1s_Later_ChangeSerialBPS.Stop();
            // Parsed as decimal text, for example "115200".
            serialPort1.BaudRate = Convert.ToInt32(My_I2C_master_parameter.master_bps, 10);//设置具体的波特率

            // A Timer tick runs on the UI thread, so the history box is written here without
            // Invoke.
            textBox_read_histroy.AppendText("更新波特率：" + Convert.ToString(serialPort1.BaudRate));
            textBox_read_histroy.AppendText(Environment.NewLine);

            /*刷新波特率的式样窗口*/

            toolStripStatusLabel_BPS.Text = My_I2C_master_parameter.master_bps;
            /*刷新波特率的式样窗口*/
            My_Temp.State = My_Receive_State.State_MasterBPS;
            // The state is set before the readback request, so the two-byte reply is checked in
            // the MasterBPS case.
            I2C_fuction_set.Get_master_register_BPS(serialPort1);//波特率数值更新后读取波特率的两个寄存器以检测是否更新成功
            // Polling resumes only after the switch is done and the readback has been requested.
            timer_Set_COM_BPS.Start();
        }
        #endregion

        #region 响应函数
        /********************************
         * 控件3：按钮
         * 名称：连接串口
         * 功能：打开/断开串口
         ********************************/
        private void button_serial_open_Click(object sender, EventArgs e)
        {
            // Pressing the button in either direction drops any reply state left from an earlier
            // request.
            My_Temp.State = My_Receive_State.State_idle;
            // The button caption doubles as the connection state: "连接串口" means closed and "断开串口"
            // means open.
            if (button_serial_open.Text == "连接串口")
            {

                try//防错处理
                {
                    if (comboBox_COM.Text == "")
                    {
                        MessageBox.Show("串口为空", "错误");
                    }
                    else if (comboBox_bps.Text == "")
                    {
                        MessageBox.Show("波特率为空", "错误");
                    }
                    else
                    {
                        serialPort1.PortName = comboBox_COM.Text;
                        // Parsed as decimal; non-numeric text throws and is caught below, showing
                        // the port error message.
                        serialPort1.BaudRate = Convert.ToInt32(comboBox_bps.Text, 10);

                        // If Open throws, the control changes and the status query below are
                        // skipped.
                        serialPort1.Open();

                        comboBox_COM.Enabled = false;//控件设置
                        button_serial_open.Text = "断开串口";
                        label__serial_flag.ForeColor = Color.FromArgb(0, 255, 0);
                        // The state is set before the status query so its reply is checked in the
                        // OpenI2CStatCheck case.
                        My_Temp.State = My_Receive_State.State_OpenI2CStatCheck;
                        I2C_fuction_set.Get_I2CStat_Fuction(serialPort1);

                    }
                }
                catch
                {
                    MessageBox.Show("端口错误，请检查串口", "错误");
                }
                // The baud poll is started here, after the try block, whether or not the open
                // succeeded.
                timer_Set_COM_BPS.Start();//启动波特率同步检测
            }
            else if (button_serial_open.Text == "断开串口")
            {
                // Closing also stops the baud poll below, since the tick would otherwise send
                // register writes to a closed port.
                serialPort1.Close();

                comboBox_COM.Enabled = true;//控件设置
                button_serial_open.Text = "连接串口";
                label__serial_flag.ForeColor = Color.FromArgb(0, 0, 0);

                timer_Set_COM_BPS.Stop();
            }
        }


        /********************************
         * 控件5：按钮
         * 名称：扫描
         * 功能：检测有效串口
         ********************************/
        private void button_scan_bps_Click(object sender, EventArgs e)
        {
            // The port list is rebuilt only while the port is closed;
            // Search_And_Add_Serial_To_Combox fills comboBox_COM.
            if (serialPort1.IsOpen)//串口已被打开，则不可扫描串口
            {
                MessageBox.Show("已连接，暂无法扫描", "错误");
            }
            else
            {
                I2C_fuction_set.Search_And_Add_Serial_To_Combox(serialPort1, comboBox_COM);
            }
        }

        /********************************
         * 控件6：复选框
         * 名称：RTS
         * 功能：切换串口RTS电平
         ********************************/
        private void checkBox_RTS_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_RTS.Checked)
            {
                serialPort1.RtsEnable = true;//一般用芯片MCU_RESET的负脉冲（>100ns）复位

            }
            else
            {
                // The state is set before RTS is released, so a reply that follows goes to the
                // status-check branch, which takes either the two-byte or the one-byte form.
                My_Temp.State = My_Receive_State.State_OpenI2CStatCheck;
                serialPort1.RtsEnable = false;
            }
        }


        /********************************
         * 控件7：按钮
         * 名称：确定
         * 作用：设置SC18IM700 I2C主机的配置
         * MasterSET
         *      (1)主机地址
         *      (2)SCL高电平宽
         *      (3)SCL低电平宽
         *      (4)超时
         ********************************/
        private void button_master_set_Click(object sender, EventArgs e)
        {
            // Nothing is sent unless the port is open; every field is checked before any register
            // is written.
            if (serialPort1.IsOpen)
            {
                // Only the first empty or too-small field is reported; the width checks parse the
                // text as decimal, so "5" is below the limit.
                if (comboBox_COM.Text == "")
                    MessageBox.Show("串口号为空", "错误");
                else if (comboBox_bps.Text == "")
                    MessageBox.Show("波特率为空", "错误");
                else if (textBox_master_addr.Text == "")
                    MessageBox.Show("主机地址为空", "错误");
                else if (textBox_slave_standard_addr.Text == "")
                    MessageBox.Show("从机地址高位为空", "错误");
                else if (textBox_I2CCLK_H.Text == "")
                    MessageBox.Show("SCL高电平为空", "错误");
                else if (textBox_I2CCLK_L.Text == "")
                    MessageBox.Show("SCL低电平为空", "错误");
                else if (textBox_I2CTO.Text == "")
                    MessageBox.Show("十六进制超时时间为空", "错误");
                else if (Convert.ToByte(textBox_I2CCLK_H.Text) < 10)
                    MessageBox.Show("SCL高电平应大于10", "错误");
                else if (Convert.ToByte(textBox_I2CCLK_L.Text) < 10)
                    MessageBox.Show("SCL低电平应大于10", "错误");
                else
                {
                    // The address is read as hex and stored as two upper-case hex digits, the same
                    // form the readback is padded to. Example: "a" gives "0A".
                    My_I2C_master_parameter.master_I2CAdr = Convert.ToByte(textBox_master_addr.Text, 16).ToString("X2");

                    string I2C_CLK_H;
                    string I2C_CLK_L;
                    // With the SCL option off, both widths are sent as hex "13", which is 19, the
                    // same as the text box default.
                    if (!checkBox_I2CCLK.Checked)
                    {
                        My_I2C_master_parameter.SCL_CLK_H = "13";
                        My_I2C_master_parameter.SCL_CLK_L = "13";
                    }
                    else if (checkBox_I2CCLK.Checked)
                    {
                        byte SCL_CLK_H = Convert.ToByte(textBox_I2CCLK_H.Text);
                        // The widths are entered in decimal and stored as two upper-case hex
                        // digits, as the readback compare forms them: 26 → "1A".
                        I2C_CLK_H = SCL_CLK_H.ToString("X2");
                        My_I2C_master_parameter.SCL_CLK_H = I2C_CLK_H;

                        byte SCL_CLK_L = Convert.ToByte(textBox_I2CCLK_L.Text);
                        I2C_CLK_L = SCL_CLK_L.ToString("X2");
                        My_I2C_master_parameter.SCL_CLK_L = I2C_CLK_L;
                    }

                    string I2C_TO_Temp = textBox_I2CTO.Text;
                    // The entered timeout is hex, 00 to 7F, and is moved up one bit. Example: "33"
                    // gives 0x66, or 0x67 when the option is checked.
                    int I2C_TO_Temp_Int = Convert.ToByte(I2C_TO_Temp, 16) * 2;
                    if (checkBox_I2CTO.Checked)//I2CTO最低位是使能超时复位功能
                    {
                        My_I2C_master_parameter.I2CTO = (1 + I2C_TO_Temp_Int).ToString("X2");
                    }
                    else if (!checkBox_I2CTO.Checked)
                    {
                        My_I2C_master_parameter.I2CTO = I2C_TO_Temp_Int.ToString("X2");//使用大写16进制
                    }
                    else
                    {
                        MessageBox.Show("设置操作时，超时功能未设置", "错误");
                        return;
                    }
                    //连续发送数据，包括SCL高电平宽寄存器、SCL低电平宽寄存器、SCL超时控制寄存器
                    I2C_fuction_set.Set_master_register_message(serialPort1, My_I2C_master_parameter, My_ASCLL_command_ToByte);
                    // The state is set after the register write and before the readback request,
                    // so the four-byte readback lands in the MasterRegister case and is compared
                    // with the strings stored above.
                    My_Temp.State = My_Receive_State.State_MasterRegister;
                    I2C_fuction_set.Get_master_register_message(serialPort1);
                }
            }
            else
            {
                MessageBox.Show("请打开串口", "错误");
            }
        }


        /********************************
         * 控件7：复选框
         * 名称：SCL_CLK
         * 作用：
         ********************************/
        private void checkBox_I2CCLK_CheckedChanged(object sender, EventArgs e)
        {
            // Checking enables the width boxes and starts the refresh timer, so the computed
            // frequency shows within a second.
            if (checkBox_I2CCLK.Checked)
            {
                textBox_I2CCLK_H.Enabled = true;
                textBox_I2CCLK_L.Enabled = true;

                try
                {
                    //刷新实际SCL时钟频率
                    timer_refresh_I2CTO.Start();
                }
                catch { }
            }
            else
            {
                // Unchecking restores both widths to 19; the refresh timer stops itself once
                // checkBox_I2CTO is also off.
                textBox_I2CCLK_H.Text = "19";//将高电平设为默认值
                textBox_I2CCLK_L.Text = "19";//将低电平设为默认值
                textBox_I2CCLK_H.Enabled = false;
                textBox_I2CCLK_L.Enabled = false;
            }

        }

        /********************************
         * 控件7：复选框
         * 名称：I2CTO
         * 作用：
         ********************************/
        private void checkBox_I2CTO_CheckedChanged(object sender, EventArgs e)
        {
            // The timeout box is editable only while the option is on; the refresh timer then
            // shows the time in ms.
            if (checkBox_I2CTO.Checked)
            {
                textBox_I2CTO.Enabled = true;
                try
                {
                    //刷新实际超时时间
                    timer_refresh_I2CTO.Start();
                }
                catch { }
            }
            else
            {
                textBox_I2CTO.Enabled = false;
            }
        }

        /********************************
         * 控件13：复选框
         * 名称：AT24C0X类从机地址设置
         * 作用：
         ********************************/
        //标准模式
        private void checkBox_Slave_Set_Standard_CheckedChanged(object sender, EventArgs e)
        {

            // Checking one address mode unchecks the other; that handler then does nothing, since
            // its branch runs only on checking. Unchecking directly leaves both off.
            if (checkBox_Slave_Set_Standard.Checked)
            {
                checkBox_Slave_Set_AT24C0X.Checked = false;

                textBox_slave_standard_addr.Enabled = true;

                textBox_AT24C_H4.Enabled = false;
                textBox_AT24C_L3.Enabled = false;
            }
        }
        //AT24C0X类
        private void checkBox_Slave_Set_AT24C0X_CheckedChanged(object sender, EventArgs e)
        {
            // Mirror of the standard-mode handler: the bit boxes are enabled and the 7-bit hex box
            // is disabled.
            if (checkBox_Slave_Set_AT24C0X.Checked)
            {
                checkBox_Slave_Set_Standard.Checked = false;

                textBox_slave_standard_addr.Enabled = false;

                textBox_AT24C_H4.Enabled = true;
                textBox_AT24C_L3.Enabled = true;
            }
        }

        /********************************
         * 控件7：按钮
         * 名称：写入
         * 功能：SC18IM700 I2C总线写入
         ********************************/
        private void button_write_data_Click(object sender, EventArgs e)
        {
            if (serialPort1.IsOpen)
            {
                // Both states are set before sending: State for the receive handler and
                // State_inside so the later ready status is logged as this write.
                My_Temp.State = My_Receive_State.State_write;
                My_Temp.State_inside = My_Receive_State.State_write;

                if (checkBox_register_write.Checked)
                {
                    My_Temp.State_radiobutton_write = "radioButton_register_write";
                    // The input and sub-address are copied now because the history is written
                    // later, when the status reply arrives, and the boxes may have changed by
                    // then.
                    My_Temp.Temp_write_textbox_input = textBox_write_input.Text;
                    My_Temp.Temp_write_addr = textBox_register_write.Text;
                }
                else if (!checkBox_register_write.Checked)
                {
                    My_Temp.State_radiobutton_write = "radioButton_write";
                    My_Temp.Temp_write_textbox_input = textBox_write_input.Text;
                }
                port__DataWrite();

            }
            else
            {
                MessageBox.Show("请打开串口", "错误");
            }
        }

        /********************************
         * 控件8：按钮
         * 名称：读取
         * 功能：SC18IM700 I2C总线读取
         ********************************/
        private void button_read_data_Click(object sender, EventArgs e)
        {
            if (serialPort1.IsOpen)
            {
                // The state is set before the request goes out so the data reply is parsed by the
                // read case.
                My_Temp.State = My_Receive_State.State_read;
                port_DataRead();
            }
            else
            {
                MessageBox.Show("请打开串口", "错误");
            }
        }

        /********************************
         * 控件1：文本框
         * 名称：读取历史记录
         * 功能：保证光标始终位于末尾
         ********************************/
        private void textBox_read_histroy_TextChanged(object sender, EventArgs e)
        {
            // Scrolling to the caret after each change keeps the newest text in view.
            textBox_read_histroy.ScrollToCaret();
        }

        /********************************
         * 控件3：文本框
         * 名称：写入历史记录
         * 功能：保证光标始终位于末尾
         ********************************/
        private void textBox_write_histroy_TextChanged(object sender, EventArgs e)
        {
            textBox_write_histroy.ScrollToCaret();
        }

        /********************************
         * 控件8：文本框
         * 名称：写入数据框
         * 功能：保证光标始终位于末尾
         ********************************/
        private void textBox_write_input_TextChanged(object sender, EventArgs e)
        {
            textBox_write_input.ScrollToCaret();
        }

        /********************************
         * 控件4：按钮
         * 读取清除
         ********************************/
        private void button_read_clear_Click(object sender, EventArgs e)
        {
            // Clears only the display; the byte counters in My_Temp are kept.
            textBox_read_histroy.Text = "";
        }

        /********************************
         * 控件9：按钮
         * 写入清除
         ********************************/
        private void button_write_clear_Click(object sender, EventArgs e)
        {
            textBox_write_histroy.Text = "";
        }

        /********************************
         * 控件6：复选框
         * 名称：具有二级地址
         * 作用：
         ********************************/
        private void checkBox_register_read_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_register_read.Checked)
            {
                // port_DataRead checks the same check box, so the box is editable exactly when its
                // value is used.
                textBox_register_read.Enabled = true;
            }
            else
            {
                textBox_register_read.Enabled = false;
            }
        }

        private void checkBox_register_write_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_register_write.Checked)
            {
                textBox_register_write.Enabled = true;
            }
            else
            {
                textBox_register_write.Enabled = false;
            }
        }

        private void 查看帮助ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string helpFileP = ("Data_Self\\Help\\查看帮助.pdf");
            // Process.Start opens the file with its associated program; the relative path is
            // resolved against the current working directory.
            System.Diagnostics.Process.Start(helpFileP);
        }

        private void sC18IM700芯片手册ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string helpFileP = ("Data_Self\\Help\\SC18IM700.pdf");
            System.Diagnostics.Process.Start(helpFileP);
        }

        private void 关于我们ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string helpFileP = ("Data_Self\\Help\\关于我们.txt");
            System.Diagnostics.Process.Start(helpFileP);
        }

        private void cH340ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string helpFileP = ("Data_Self\\Help\\CH340手册.pdf");
            System.Diagnostics.Process.Start(helpFileP);
        }

        private void i2C协议规范ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string helpFileP = ("Data_Self\\Help\\I2C协议规范.pdf");
            System.Diagnostics.Process.Start(helpFileP);
        }
        #endregion

        #region 串口调试窗口
        private void button_HexDebug_Click(object sender, EventArgs e)
        {
            // The caption holds the toggle state; the log group and pictureBox_I2C sit in the same
            // spot and are swapped.
            if (button_HexDebug.Text == "串口调试窗口")
            {
                // groupBox_HexDebug.Enabled is what port_DataReceived checks before logging, so
                // opening the window also turns logging on.
                groupBox_HexDebug.Enabled = true;
                groupBox_HexDebug.Visible = true;
                pictureBox_I2C.Visible = false;
                button_HexDebug.Text = "关闭串口调试窗口";
            }
            else if (button_HexDebug.Text == "关闭串口调试窗口")
            {
                // Disabling the group again stops both the send and the receive logging.
                groupBox_HexDebug.Enabled = false;
                groupBox_HexDebug.Visible = false;
                pictureBox_I2C.Visible = true;
                button_HexDebug.Text = "串口调试窗口";
            }
        }

        private void button_Debug_clr_Send_Click(object sender, EventArgs e)
        {
            textBox_Debug_WriteHistroy.Text = "";
        }

        private void button_Debug_clr_Receive_Click(object sender, EventArgs e)
        {
            textBox_Debug_ReceiveHistroy.Text = "";
        }

        private void textBox_Debug_ReceiveHistroy_TextChanged(object sender, EventArgs e)
        {
            textBox_Debug_ReceiveHistroy.ScrollToCaret();
        }

        private void textBox_Debug_WriteHistroy_TextChanged(object sender, EventArgs e)
        {
            textBox_Debug_WriteHistroy.ScrollToCaret();
        }
        #endregion
    }
}
