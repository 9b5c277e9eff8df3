/*
 * Builds the SC18IM700 byte frames sent over a SerialPort: a command byte, then register numbers
 * or register/value pairs, then 'P'. Register values are kept as hex text in I2C_master_parameter
 * and are parsed with Convert.ToByte(text, 16) only when a frame is built, so bad text throws at
 * send time. The read methods only send the request. The reply comes back through the port later,
 * one byte per register in request order, and is not handled here. ComboBoxBPS_To_BRG has to run
 * before Change_Register_BPS so that BRG0 and BRG1 match the chosen rate.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace I2C_project
{
    /// <summary>
    /// SC18IM700命令集：每条命令以ASCII字节开头、以'P'结束
    /// </summary>
    public class I2C_fuction_set
    {
        //SC18IM700主机参数(十六进制文本，与回读比较的格式一致)
        public class I2C_master_parameter
        {
            /// <summary>
            /// Hex text of a 7-bit address. Set_master_register_message shifts it left one bit, so
            /// "13" goes out as 0x26.
            /// </summary>
            public string master_I2CAdr;
            public string SCL_CLK_H;
            public string SCL_CLK_L;
            public string I2CTO;
            /// <summary>
            /// 9600 gives 7372800 / 9600 - 16 = 752 = 0x2F0, which is why BRG0 and BRG1 start as
            /// "F0" and "02".
            /// </summary>
            public string master_bps = "9600";//上电默认波特率
            public string master_BRG0 = "F0";
            public string master_BRG1 = "02";
        }

        //ASCII命令字节
        public class ASCLL_command_ToByte
        {
            public byte ASCLL_S = 0x53;//I2C起始
            public byte ASCLL_P = 0x50;//结束
            public byte ASCLL_R = 0x52;//读内部寄存器
            public byte ASCLL_W = 0x57;//写内部寄存器
        }

        //串口接收状态
        public class Receive_State
        {
            public string State_idle = "idle";
            public string State_OpenI2CStatCheck = "OpenI2CStatCheck";
            public string State_read = "read";
            public string State_write = "write";
            public string State_MasterRegister = "MasterRegister";
            public string State_MasterBPS = "MasterBPS";
        }

        public class Temp
        {
            /// <summary>
            /// The tests treat "idle" here as meaning that no reply is pending before they start
            /// the next request.
            /// </summary>
            public string State;
            public string State_inside;
            public string State_radiobutton_write;
            public string Temp_write_addr;
            public string Temp_write_textbox_input;
            public byte Temp_read_length;//读取长度，回复收全后才处理
            public int cnt_ReadByetNumber = 0;
            public int cnt_WriteByetNumber = 0;
        }

        public class length_write
        {
            public string WriteInput;
            public bool flag_length_write;
            public UInt16 length_write_UInt;
        }

        //扫描串口并填入下拉框，不打开任何串口
        public static void Search_And_Add_Serial_To_Combox(SerialPort serialPort, ComboBox comboBox)
        {
            comboBox.Items.Clear();
            // GetPortNames returns names only and opens nothing. An empty list leaves no item
            // selected.
            comboBox.Items.AddRange(SerialPort.GetPortNames());
            if (comboBox.Items.Count > 0)
                comboBox.SelectedIndex = 0;
        }

        //'R' 寄存器… 'P'：按顺序读内部寄存器，每个寄存器回一个字节
        private static void Read_registers(SerialPort serialPort, params byte[] registers)
        {
            ASCLL_command_ToByte command = new ASCLL_command_ToByte();
            // Two extra slots hold 'R' and 'P'. For registers 06 to 09 the frame is 52 06 07 08 09
            // 50, and the reply is four bytes.
            byte[] data = new byte[registers.Length + 2];
            data[0] = command.ASCLL_R;
            registers.CopyTo(data, 1);
            data[data.Length - 1] = command.ASCLL_P;
            serialPort.Write(data, 0, data.Length);
        }

        //读I2CStat寄存器
        public static void Get_I2CStat_Fuction(SerialPort serialPort)
        {
            Read_registers(serialPort, 0x0A);
        }

        //写I2CAdr、I2CClkL、I2CClkH、I2CTO
        public static void Set_master_register_message(SerialPort serialPort, I2C_master_parameter parameter, ASCLL_command_ToByte command)
        {
            // Register/value pairs for registers 0x06 to 0x09. A value above FF or a non-hex value
            // throws from Convert.ToByte before anything is written.
            byte[] data = { command.ASCLL_W,
                            0x06, (byte)(Convert.ToByte(parameter.master_I2CAdr, 16) << 1),//7位地址左移一位
                            0x07, Convert.ToByte(parameter.SCL_CLK_L, 16),
                            0x08, Convert.ToByte(parameter.SCL_CLK_H, 16),
                            0x09, Convert.ToByte(parameter.I2CTO, 16),
                            command.ASCLL_P };
            serialPort.Write(data, 0, data.Length);
        }

        //读I2CAdr、I2CClkL、I2CClkH、I2CTO
        public static void Get_master_register_message(SerialPort serialPort)
        {
            Read_registers(serialPort, 0x06, 0x07, 0x08, 0x09);
        }

        //波特率 = 7372800 / (16 + BRG)
        public static void ComboBoxBPS_To_BRG(I2C_master_parameter parameter)
        {
            // Uses integer division. For 115200: 7372800 / 115200 = 64, and 64 - 16 = 48, giving
            // BRG0 "30" and BRG1 "00". A rate of 0 divides by zero, and non-decimal text throws
            // FormatException.
            int BRG = 7372800 / Convert.ToInt32(parameter.master_bps, 10) - 16;
            parameter.master_BRG0 = (BRG & 0xFF).ToString("X2");
            parameter.master_BRG1 = (BRG >> 8).ToString("X2");
        }

        //写BRG0、BRG1
        public static void Change_Register_BPS(SerialPort serialPort, I2C_master_parameter parameter, ASCLL_command_ToByte command)
        {
            // The low byte goes to register 0x00 and the high byte to 0x01, in one frame.
            byte[] data = { command.ASCLL_W,
                            0x00, Convert.ToByte(parameter.master_BRG0, 16),
                            0x01, Convert.ToByte(parameter.master_BRG1, 16),
                            command.ASCLL_P };
            serialPort.Write(data, 0, data.Length);
        }

        //读BRG0、BRG1
        public static void Get_master_register_BPS(SerialPort serialPort)
        {
            Read_registers(serialPort, 0x00, 0x01);
        }

        //单个字符的ASCII码
        public static int String_To_DecASCLL(string str)
        {
            // Convert.ToChar needs exactly one character and throws otherwise. The char widens to
            // its code, so "A" gives 65.
            return Convert.ToChar(str);
        }
    }
}
