/*
 * Drives the shown I2C_main form end to end against a Chip that speaks the SC18IM700 protocol on a
 * pty link unique to this process. Each test gets a fresh Chip and form, sets controls by field
 * name, clicks buttons, and pumps the message loop until a history, a status label or a message
 * box text appears. Connect, Write and Read wrap the common sequences. Each of them waits until
 * the form's DataReceived handler has returned, so the next step never overlaps a reply that is
 * still being handled. Disposal closes the form's port before the Chip removes the link.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using I2C_project;
using SC18IM700;
using Xunit;

/// <summary>One test a job, against the SC18IM700 stand-in.</summary>
public class JobTests : FormTest
{
    /// <summary>
    /// Built after the base constructor has shown the form. It serves power-on register values and
    /// an EEPROM at 7-bit address 0x50.
    /// </summary>
    readonly Chip chip;

    public JobTests()
    {
        // The link has to exist before any test selects it in comboBox_COM and opens it.
        chip = new Chip(link);
    }

    public override void Dispose()
    {
        // The base class runs first. It lets pending replies be handled, closes serialPort1 and
        // disposes the form, so the Chip's thread stops and its link goes only after the port is
        // closed.
        base.Dispose();
        chip.Dispose();
    }

    /// <summary>
    /// The Chip answers the status query sent on opening with its I2CStat value 0xF0. The form has
    /// to turn that into the ready message box, which Box then closes.
    /// </summary>
    void Connect()
    {
        Set("comboBox_COM", link);
        Assert.Equal("I2C总线已就绪", Box(() => Click("button_serial_open")));
    }

    void Write(string register, string length, string input, bool hex = true)
    {
        // A null register unchecks the register option and blanks its text, so only the data bytes
        // follow the slave address.
        Check("checkBox_register_write", register != null);
        Set("textBox_register_write", register ?? "");
        Set("textBox_length_write", length);
        Set("textBox_write_input", input);
        F<RadioButton>(hex ? "radioButton_write_Hex" : "radioButton_write_ASCLL").Checked = true;
        // The history only grows, so any change to it shows that this write was logged. No change
        // within 5000 ms fails the test.
        string before = Text("textBox_write_histroy");
        Click("button_write_data");
        Assert.True(Until(() => Text("textBox_write_histroy") != before), "no write history");
        Until(() => !DataReceivedWatcher.Raising);//the handler that logged it returns
    }

    /// <summary>
    /// Mirrors Write. A null register reads from wherever the EEPROM pointer was left.
    /// </summary>
    void Read(string register, string length, bool hex = true)
    {
        Check("checkBox_register_read", register != null);
        Set("textBox_register_read", register ?? "");
        Set("textBox_length_read", length);
        F<RadioButton>(hex ? "radioButton_read_Hex" : "radioButton_read_ASCLL").Checked = true;
        string before = Text("textBox_read_histroy");
        Click("button_read_data");
        Assert.True(Until(() => Text("textBox_read_histroy") != before), "no read history");
        // The read is followed by a status query on timer_register_I2CStat. Waiting until the
        // timer stops, State returns to "idle" and no handler is running keeps that reply out of
        // the next step.
        Until(() => !F<System.Windows.Forms.Timer>("timer_register_I2CStat").Enabled && form.My_Temp.State == "idle" && !DataReceivedWatcher.Raising);//the status asked after the read
    }

    [Fact]
    public void Start_opens_the_window_with_its_defaults()
    {
        // Filled on the new window's own thread and read only after EntryPoint.Invoke returns.
        string[] seen = null;
        var reader = new Thread(() =>
        {
            I2C_main started = null;
            var clock = Stopwatch.StartNew();
            // Waits until the window exists with a handle and its State is set, which marks that
            // Load has run. After 10 s a created handle is enough.
            while (started == null || !started.IsHandleCreated || (started.My_Temp.State == null && clock.ElapsedMilliseconds < 10000))//Load has run
            {
                Thread.Sleep(50);
                // OpenForms can change while it is being enumerated, so the exception just means
                // trying again on the next pass. The fixture's own form is skipped.
                try { started = Application.OpenForms.OfType<I2C_main>().FirstOrDefault(f => f != form); }
                catch (InvalidOperationException) { }
            }
            // Controls are read through Invoke on the window's thread. Closing the window ends
            // Application.Run, which lets the blocked entry point return.
            started.Invoke(new Action(() =>
            {
                seen = new[] { "textBox_master_addr", "textBox_slave_standard_addr", "textBox_I2CCLK_H", "textBox_I2CCLK_L", "textBox_I2CTO",
                               "textBox_register_read", "textBox_length_read", "textBox_register_write", "textBox_length_write", "comboBox_bps" }
                    .Select(name => Field<Control>(started, name).Text)
                    .Concat(new[] { started.Text, string.Join(",", Field<ComboBox>(started, "comboBox_COM").Items.Cast<string>()),
                                    Field<RadioButton>(started, "radioButton_read_Hex").Checked + "" + Field<RadioButton>(started, "radioButton_write_Hex").Checked,
                                    Field<GroupBox>(started, "groupBox_HexDebug").Visible + "" + (Field<PictureBox>(started, "pictureBox1").Image != null) })
                    .ToArray();
                started.Close();
            }));
        }) { IsBackground = true };
        reader.Start();
        // Runs the program's real Main on this thread, so the window is built exactly as at
        // startup.
        typeof(I2C_main).Assembly.EntryPoint.Invoke(null, null);//returns when the window is closed
        // Expected values: hex text 13 and 50 for the addresses, 19 for both clock widths, 33 for
        // the timeout, 00 and 01 for register and length on both sides, and 9600 baud. Then the
        // title, the port list as GetPortNames gives it now, Hex selected on both sides, the debug
        // group hidden and a picture loaded.
        Assert.Equal(new[] { "13", "50", "19", "19", "33", "00", "01", "00", "01", "9600", "I2C调试助手v1.0(SC18IM700)",
                             string.Join(",", SerialPort.GetPortNames()), "TrueTrue", "FalseTrue" }, seen);
    }

    [Fact]
    public void Scan_refills_the_port_box_only_while_disconnected()
    {
        // Emptied first so that the scan's effect can be seen.
        F<ComboBox>("comboBox_COM").Items.Clear();
        Click("button_scan_bps");
        Assert.Equal(SerialPort.GetPortNames(), F<ComboBox>("comboBox_COM").Items.Cast<string>());
        Connect();
        // Once connected, the same button only shows a refusal box.
        Assert.Equal("已连接，暂无法扫描", Box(() => Click("button_scan_bps")));
    }

    [Fact]
    public void Connect_asks_the_bus_status_and_disconnect_closes()
    {
        Connect();
        Assert.True(form.serialPort1.IsOpen);
        // The button text toggles between the connect and disconnect labels as the port opens and
        // closes.
        Assert.Equal("断开串口", Text("button_serial_open"));
        Click("button_serial_open");
        Assert.False(form.serialPort1.IsOpen);
        Assert.Equal("连接串口", Text("button_serial_open"));
    }

    [Fact]
    public void Connect_refuses_an_empty_or_unusable_port()
    {
        // Empty port text is refused before any open attempt.
        Set("comboBox_COM", "");
        Assert.Equal("串口为空", Box(() => Click("button_serial_open")));
        // A path with no pty behind it fails to open, so the port stays closed.
        Set("comboBox_COM", link + "-missing");
        Assert.Equal("端口错误，请检查串口", Box(() => Click("button_serial_open")));
        Assert.False(form.serialPort1.IsOpen);
    }

    [Fact]
    public void RTS_holds_the_bridge_in_reset_until_released()
    {
        Connect();
        // The RTS line reaches the Chip through its modem-line file. While it is raised, the Chip
        // drops all input and answers nothing.
        Check("checkBox_RTS", true);
        Click("button_read_data");//unanswered while held in reset
        Assert.False(Until(() => Text("textBox_read_histroy") != "", 500));
        // The status query started with the read also gets no answer. Its timer has to stop first
        // so that it does not fire into the release step.
        Until(() => !F<System.Windows.Forms.Timer>("timer_register_I2CStat").Enabled);//its status query too
        // On release the Chip restores its power-on registers and sends "OK", which the form
        // reports as a reset followed by ready.
        Assert.Equal("已上电复位，I2C总线已就绪", Box(() => Check("checkBox_RTS", false)));
    }

    [Fact]
    public void Master_setup_writes_and_reads_back_the_registers()
    {
        Connect();
        Check("checkBox_I2CCLK", true);
        Check("checkBox_I2CTO", true);
        // The Chip keeps whatever the W frame stored, so reading registers 0x06 to 0x09 returns
        // these values. A success box therefore means the round trip matched.
        Set("textBox_I2CCLK_H", "26");
        Set("textBox_I2CCLK_L", "26");
        Set("textBox_I2CTO", "05");
        Assert.Equal("I2C主机设置成功", Box(() => Click("button_master_set")));
    }

    [Fact]
    public void SCL_and_timeout_are_shown_and_out_of_range_values_reset()
    {
        // Needs no connection: the derived SCL and timeout fields follow the text boxes alone.
        Check("checkBox_I2CCLK", true);
        Check("checkBox_I2CTO", true);
        Assert.True(Until(() => Text("textBox_I2CCLK") == "97" && Text("textBox_I2CTO_time") == "227"));
        Set("textBox_I2CCLK_L", "9");
        // Box with an empty action only waits for the box that the text change itself raised.
        Assert.Equal("SCL低电平宽应大于等于10", Box(() => { }));
        // The out-of-range width is replaced by the default 19.
        Assert.Equal("19", Text("textBox_I2CCLK_L"));
        // Text that does not parse gets the same below-minimum box as 9.
        Set("textBox_I2CCLK_H", "x");//not a number
        Assert.Equal("SCL高电平宽应大于等于10", Box(() => { }));
        Assert.Equal("19", Text("textBox_I2CCLK_H"));
        // 80 is one above the 7F limit. Like the non-hex G, it resets the field to 33.
        Set("textBox_I2CTO", "80");
        Assert.Equal("I2CTO[7:1]，请输入00-7F之间的数字", Box(() => { }));
        Assert.Equal("33", Text("textBox_I2CTO"));
        Set("textBox_I2CTO", "G");//not hex
        Assert.Equal("I2CTO[7:1]，请输入00-7F之间的数字", Box(() => { }));
        Assert.Equal("33", Text("textBox_I2CTO"));
    }

    [Fact]
    public void AT24C0X_mode_excludes_standard_and_addresses_0x50()
    {
        Connect();
        // Checking this clears the standard-mode checkbox, and the reverse holds at the end of the
        // test.
        Check("checkBox_Slave_Set_AT24C0X", true);
        Assert.False(F<CheckBox>("checkBox_Slave_Set_Standard").Checked);
        // In standard mode 51 would not be acknowledged, because the Chip answers only 0x50. The
        // write and read below succeed only because this mode ignores the field.
        Set("textBox_slave_standard_addr", "51");//not used in this mode
        // Writes byte 5A at word address 07, then reads one byte back from 07.
        Write("07", "1", "5A");
        Read("07", "1");
        Assert.Contains("读取数据：5A", Text("textBox_read_histroy"));
        Check("checkBox_Slave_Set_Standard", true);
        Assert.False(F<CheckBox>("checkBox_Slave_Set_AT24C0X").Checked);
    }

    [Fact]
    public void Write_logs_the_history_and_counts_the_bytes()
    {
        Connect();
        Write("10", "3", "11 22 33");
        Assert.Contains("HEX->>二级地址：0x10", Text("textBox_write_histroy"));
        Assert.Contains("写入数据：11 22 33", Text("textBox_write_histroy"));
        // Writes the two ASCII characters a and b with no second-level address.
        Write(null, "2", "ab", hex: false);
        Assert.Contains("ASCLL->>写入数据：ab", Text("textBox_write_histroy"));
        // 5 = the three hex bytes plus the two ASCII bytes.
        Assert.True(Until(() => F<ToolStripStatusLabel>("toolStripStatusLabel_WriteByteNumber").Text == "5个"));
    }

    [Fact]
    public void Read_shows_the_slave_bytes_and_counts_them()
    {
        Connect();
        // ASCII "abc" stored at word 20 reads back as hex 61 62 63.
        Write("20", "3", "abc", hex: false);
        Read("20", "3");
        Assert.Contains("HEX->>二级地址：0x20", Text("textBox_read_histroy"));
        Assert.Contains("读取数据：61 62 63", Text("textBox_read_histroy"));
        // The Chip takes the first written byte as the EEPROM word address. This resets its
        // pointer to 20, so the register-less read that follows returns "abc" again.
        Write(null, "1", "20");//word address only
        Read(null, "3", hex: false);
        Assert.Contains("ASCLL->>读取数据：abc", Text("textBox_read_histroy"));
        // 6 = the three bytes of each read.
        Assert.True(Until(() => F<ToolStripStatusLabel>("toolStripStatusLabel_ReadByteNumber").Text == "6个"));
    }

    [Fact]
    public void Baud_change_is_written_to_the_bridge_and_read_back()
    {
        Connect();
        // Given 8000 ms because the change takes several round trips. By the BRG formula, 115200
        // means BRG 48, which is 30 and 00.
        Assert.Equal("已更新波特率", Box(() => Set("comboBox_bps", "115200"), 8000));
        Assert.Contains("更新波特率：115200", Text("textBox_read_histroy"));
        Assert.Equal("115200", F<ToolStripStatusLabel>("toolStripStatusLabel_BPS").Text);
        // The form's own port is expected to switch to the new rate as well.
        Assert.Equal(115200, form.serialPort1.BaudRate);
    }

    [Fact]
    public void Serial_log_shows_writes_and_replies_and_clears()
    {
        Connect();
        // Toggles between the debug logs and the bus picture.
        Click("button_HexDebug");
        Assert.True(F<GroupBox>("groupBox_HexDebug").Visible);
        Assert.False(F<PictureBox>("pictureBox_I2C").Visible);
        Write("00", "1", "AB");
        Assert.Contains("HEX->>：AB", Text("textBox_Debug_WriteHistroy"));
        // F0 is the I2CStat value the Chip sets after an acknowledged transfer. It arrives in
        // reply to the status query that follows the write.
        Assert.True(Until(() => Text("textBox_Debug_ReceiveHistroy").Contains("HEX->>F0 ")));
        Click("button_Debug_clr_Send");
        Click("button_Debug_clr_Receive");
        Assert.Equal("", Text("textBox_Debug_WriteHistroy") + Text("textBox_Debug_ReceiveHistroy"));
        Click("button_HexDebug");
        Assert.False(F<GroupBox>("groupBox_HexDebug").Visible);
        Assert.True(F<PictureBox>("pictureBox_I2C").Visible);
    }

    [Fact]
    public void Clear_buttons_empty_the_histories()
    {
        Connect();
        Write("00", "1", "01");
        Read("00", "1");
        // Both clear buttons work without touching the port.
        Click("button_read_clear");
        Click("button_write_clear");
        Assert.Equal("", Text("textBox_read_histroy") + Text("textBox_write_histroy"));
    }

    [Fact]
    public void Help_items_open_documents_in_the_program_folder()
    {
        var items = F<ToolStripMenuItem>("帮助ToolStripMenuItem").DropDownItems.Cast<ToolStripItem>().ToList();
        // Exactly five help entries are expected.
        Assert.Equal(5, items.Count);
        foreach (ToolStripItem item in items)
        {
            //Mono hands no document to a viewer: it fails with "access denied" on a file it found, "not found" otherwise
            var failure = Record.Exception(() => item.PerformClick()) as Win32Exception;
            // Only native error 2, not found, fails. The item text identifies which document is
            // missing.
            Assert.True(failure == null || failure.NativeErrorCode != 2, item.Text);
        }
    }

    [Fact]
    public void A_slave_that_does_not_acknowledge_is_reported()
    {
        Connect();
        // Standard mode with 51: the Chip's Transfer sees 0x51 ≠ 0x50, sets I2CStat to F1 and
        // stores nothing.
        Set("textBox_slave_standard_addr", "51");
        Set("textBox_write_input", "01");
        Assert.Equal("发送从机地址未响应", Box(() => Click("button_write_data")));
        // A write that was not acknowledged leaves no history entry.
        Assert.Equal("", Text("textBox_write_histroy"));
    }

    [Fact]
    public void Write_checks_its_fields_before_sending()
    {
        Connect();
        // Each step fixes the previous complaint so that the next check is reached. The order
        // tested is: empty input; hex byte count against the default length 1; unparsable length;
        // ASCII character count; empty register; empty slave address.
        Assert.Equal("写入栏为空", Box(() => Click("button_write_data")));
        Set("textBox_write_input", "ABC");
        Assert.Equal("HEX写入栏的字节个数和写入长度不符", Box(() => Click("button_write_data")));
        Set("textBox_length_write", "x");
        Assert.Equal("读取“写入长度”出错", Box(() => Click("button_write_data")));
        Set("textBox_length_write", "2");
        F<RadioButton>("radioButton_write_ASCLL").Checked = true;
        Assert.Equal("ASCLL写入栏的字节个数和写入长度不符", Box(() => Click("button_write_data")));
        Set("textBox_length_write", "3");
        Set("textBox_register_write", "");
        Assert.Equal("二级地址为空", Box(() => Click("button_write_data")));
        Set("textBox_slave_standard_addr", "");
        Assert.Equal("从机地址为空", Box(() => Click("button_write_data")));
    }

    [Fact]
    public void Read_checks_its_fields_before_sending()
    {
        Connect();
        Set("textBox_length_read", "");
        Assert.Equal("读取长度为空", Box(() => Click("button_read_data")));
        // 256 is one past the largest byte value and is refused as a length.
        Set("textBox_length_read", "256");
        Assert.Equal("读取“读取长度”出错", Box(() => Click("button_read_data")));
        Set("textBox_length_read", "1");
        Set("textBox_register_read", "");
        Assert.Equal("二级地址为空", Box(() => Click("button_read_data")));
        // Disconnecting makes the port check the first to fail.
        Click("button_serial_open");
        Assert.Equal("请打开串口", Box(() => Click("button_read_data")));
    }

    [Fact]
    public void Master_setup_checks_the_port_and_its_fields()
    {
        // The port check comes before any field check.
        Assert.Equal("请打开串口", Box(() => Click("button_master_set")));
        Connect();
        Set("textBox_master_addr", "");
        Assert.Equal("主机地址为空", Box(() => Click("button_master_set")));
        Set("textBox_master_addr", "13");
        // A high width below 10 is refused when the setting is applied.
        Set("textBox_I2CCLK_H", "9");
        Assert.Equal("SCL高电平应大于10", Box(() => Click("button_master_set")));
    }
}
