/*
 * Tests the SC18IM700 bytes that the I2C helpers and the form put on a serial link, with the test
 * acting as the bridge through a Pty on the other end. Each form test chooses the link in
 * comboBox_COM, connects by answering the status request, then drives buttons and replies byte by
 * byte. Box captures the message shown while its action runs, so a reply must be written inside
 * that action.
 */
using System.Collections.Generic;
using System.IO.Ports;
using I2C_project;
using SC18IM700;
using Xunit;

/// <summary>The frames on the wire, and the replies a bridge can give, with the test as the bridge.</summary>
public class RuleTests : FormTest
{
    /// <summary>
    /// The 'R' read frame for register 0x0A, closed by 'P' (0x50).
    /// </summary>
    static readonly byte[] AskStatus = { 0x52, 0x0A, 0x50 };

    /// <summary>What the form sends next, while its timers run.</summary>
    static byte[] Sent(Pty pty)
    {
        var data = new List<byte>();
        // Polls without blocking and returns whatever bytes were there at the first poll that
        // found any.
        Until(() => { data.AddRange(pty.Read(0)); return data.Count > 0; });
        return data.ToArray();
    }

    void Connect(Pty pty, byte status, string message)
    {
        // Opening the port makes the form ask for status, and the single byte written back decides
        // the message.
        Assert.Equal(message, Box(() =>
        {
            Click("button_serial_open");
            Assert.Equal(AskStatus, Sent(pty));
            pty.Write(status);
        }));
    }

    [Fact]
    public void Fuction_set_puts_SC18IM700_frames_on_the_wire()
    {
        var command = new I2C_fuction_set.ASCLL_command_ToByte();
        var parameter = new I2C_fuction_set.I2C_master_parameter { master_I2CAdr = "13", SCL_CLK_L = "1A", SCL_CLK_H = "0A", I2CTO = "0B" };
        // The Pty is the bridge's end of the link and the SerialPort is the form's end, so every
        // write shows up in pty.Read.
        using (var pty = new Pty(link))
        using (var port = new SerialPort(link))
        {
            port.Open();
            I2C_fuction_set.Get_I2CStat_Fuction(port);
            Assert.Equal(AskStatus, pty.Read(1000));
            I2C_fuction_set.Set_master_register_message(port, parameter, command);
            // The address "13" goes out as 0x26, since 0x13 shifted left one bit gives 0x26; the
            // other fields are sent as their hex values.
            Assert.Equal(new byte[] { 0x57, 0x06, 0x26, 0x07, 0x1A, 0x08, 0x0A, 0x09, 0x0B, 0x50 }, pty.Read(1000));
            I2C_fuction_set.Get_master_register_message(port);
            Assert.Equal(new byte[] { 0x52, 0x06, 0x07, 0x08, 0x09, 0x50 }, pty.Read(1000));
            parameter.master_bps = "600";
            I2C_fuction_set.ComboBoxBPS_To_BRG(parameter);//BRG = 7372800 / 600 - 16 = 0x2FF0
            I2C_fuction_set.Change_Register_BPS(port, parameter, command);
            // BRG0 at register 0x00 takes the low byte 0xF0 and BRG1 at 0x01 takes the high byte
            // 0x2F.
            Assert.Equal(new byte[] { 0x57, 0x00, 0xF0, 0x01, 0x2F, 0x50 }, pty.Read(1000));
            I2C_fuction_set.Get_master_register_BPS(port);
            Assert.Equal(new byte[] { 0x52, 0x00, 0x01, 0x50 }, pty.Read(1000));
        }
    }

    [Fact]
    public void Connect_and_reset_show_each_reply_of_the_bridge()
    {
        using (var pty = new Pty(link))
        {
            Set("comboBox_COM", link);
            Connect(pty, 0xF1, "发送从机地址未响应");
            // Clicking the open button again closes the port so the next Connect can open it
            // afresh.
            Click("button_serial_open");
            Connect(pty, 0xF2, "发送数据未响应");
            Click("button_serial_open");
            Connect(pty, 0xF8, "超时");
            Check("checkBox_RTS", true);
            Assert.Equal("已上电复位异常", Box(() =>
            {
                Check("checkBox_RTS", false);
                // Replies with 'O' and a zero byte after the reset, which the form reports as a
                // failed reset.
                pty.Write(0x4F, 0x00);
            }));
        }
    }

    [Fact]
    public void Readback_reports_the_first_register_that_differs()
    {
        using (var pty = new Pty(link))
        {
            Set("comboBox_COM", link);
            Connect(pty, 0xF0, "I2C总线已就绪");
            Assert.Equal("更新SCL低电平宽出错", Box(() =>
            {
                Click("button_master_set");
                // Writes the form's default settings, then reads the four registers back in the
                // same send.
                Assert.Equal(new byte[] { 0x57, 0x06, 0x26, 0x07, 0x13, 0x08, 0x13, 0x09, 0x66, 0x50, 0x52, 0x06, 0x07, 0x08, 0x09, 0x50 }, Sent(pty));
                // The second byte (0x14 against 0x13) is the first mismatch, so only that register
                // is reported.
                pty.Write(0x26, 0x14, 0x13, 0x67);//SCL low and timeout differ
            }));
            Assert.Equal("更新波特率高八位(BRG1)出错", Box(() =>
            {
                Set("comboBox_bps", "115200");
                // 7372800 / 115200 - 16 = 48, so BRG0 is 0x30 and BRG1 is 0x00.
                Assert.Equal(new byte[] { 0x57, 0x00, 0x30, 0x01, 0x00, 0x50 }, Sent(pty));
                Assert.Equal(new byte[] { 0x52, 0x00, 0x01, 0x50 }, Sent(pty));
                pty.Write(0x30, 0x01);
            }));
        }
    }

    /// <summary>Writes the reply in two parts, with time for a DataReceived event between them.</summary>
    static void InTwoParts(Pty pty, byte[] first, params byte[] second)
    {
        pty.Write(first);
        // The condition never holds, so this just waits 300 ms.
        Until(() => false, 300);
        pty.Write(second);
    }

    [Fact]
    public void A_reply_that_comes_in_two_parts_is_handled_whole()
    {
        using (var pty = new Pty(link))
        {
            Set("comboBox_COM", link);
            Connect(pty, 0xF0, "I2C总线已就绪");
            Assert.Equal("I2C主机设置成功", Box(() =>
            {
                Click("button_master_set");
                Sent(pty);
                InTwoParts(pty, new byte[] { 0x26, 0x13 }, 0x13, 0x66);
            }));
            Assert.Equal("已更新波特率", Box(() =>
            {
                Set("comboBox_bps", "115200");
                Sent(pty);
                Sent(pty);
                InTwoParts(pty, new byte[] { 0x30 }, 0x00);
            }));
            Set("textBox_length_read", "3");
            Click("button_read_data");
            // Three bytes answer the read of length 3, and the history shows them in hex.
            InTwoParts(pty, new byte[] { 0x61 }, 0x62, 0x63);
            Assert.True(Until(() => Text("textBox_read_histroy").Contains("读取数据：61 62 63")));
        }
    }
}
