// Stand-in for the SC18IM700 UART-to-I2C bridge, with one 24C02-style EEPROM at address 0x50 on
// its I2C bus. It answers on a Pty as the chip does; its reset pin is the port's RTS line, which
// modemlines.so writes to /tmp/modemlines<slave path with '/' as '_'>.
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;

namespace SC18IM700
{
    public class Chip : IDisposable
    {
        const byte S = 0x53, P = 0x50, R = 0x52, W = 0x57, I2CStat = 0x0A;
        //BRG0, BRG1, PortConf1, PortConf2, IOState, -, I2CAdr, I2CClkL, I2CClkH, I2CTO, I2CStat
        static readonly byte[] PowerOn = { 0xF0, 0x02, 0, 0, 0, 0, 0x26, 0x13, 0x13, 0x66, 0xF0 };
        readonly byte[] registers = new byte[256];
        readonly byte[] eeprom = new byte[256];
        byte pointer;
        readonly List<byte> input = new List<byte>();
        readonly Pty pty;
        readonly string rtsFile;
        readonly Thread thread;
        volatile bool running = true;

        public Chip(string link)
        {
            pty = new Pty(link);
            rtsFile = "/tmp/modemlines" + pty.SlavePath.Replace('/', '_');
            File.WriteAllText(rtsFile, "0");
            PowerOn.CopyTo(registers, 0);
            thread = new Thread(Run) { IsBackground = true };
            thread.Start();
        }

        void Run()
        {
            bool reset = false;
            while (running)
            {
                byte[] data = pty.Read(10);
                string rts = File.ReadAllText(rtsFile);//empty while the shim rewrites it
                if (rts.Length == 1 && (rts == "1") != reset)
                {
                    reset = !reset;
                    input.Clear();
                    if (!reset)//released: power-on values, then "OK"
                    {
                        PowerOn.CopyTo(registers, 0);
                        pty.Write(0x4F, 0x4B);
                    }
                    continue;//what came with the change is lost in it
                }
                if (reset) continue;
                input.AddRange(data);
                int used;
                while (input.Count > 0 && (used = Command()) > 0)
                    input.RemoveRange(0, used);
            }
        }

        /// <summary>Runs the command at the start of the input; the bytes it used, or 0 while it is incomplete.</summary>
        int Command()
        {
            int i = 1;
            switch (input[0])
            {
                case R://register numbers, answered in order
                    while (i < input.Count && input[i] != P) i++;
                    if (i == input.Count) return 0;
                    var reply = new byte[i - 1];
                    for (int k = 1; k < i; k++) reply[k - 1] = registers[input[k]];
                    pty.Write(reply);
                    return i + 1;
                case W://register and value pairs
                    while (i < input.Count && input[i] != P) i += 2;
                    if (i >= input.Count) return 0;
                    for (int k = 1; k < i; k += 2) registers[input[k]] = input[k + 1];
                    return i + 1;
                case S://address and count, a write's data, then 'S' again or 'P'
                    var starts = new List<int>();
                    while (true)
                    {
                        if (i + 2 > input.Count) return 0;
                        starts.Add(i);
                        i += 2 + ((input[i] & 1) == 0 ? input[i + 1] : 0);
                        if (i >= input.Count) return 0;
                        if (input[i] != S) break;
                        i++;
                    }
                    pty.Write(Transfer(starts));
                    return i + 1;
                default://not a command
                    return 1;
            }
        }

        byte[] Transfer(List<int> starts)
        {
            var read = new List<byte>();
            foreach (int at in starts)
            {
                int address = input[at], count = input[at + 1];
                if (address >> 1 != 0x50)
                {
                    registers[I2CStat] = 0xF1;//no ACK: nothing stored or read
                    return new byte[0];
                }
                for (int k = 0; k < count; k++)
                {
                    if ((address & 1) == 1) read.Add(eeprom[pointer++]);
                    else if (k == 0) pointer = input[at + 2];//word address
                    else eeprom[pointer++] = input[at + 2 + k];
                }
            }
            registers[I2CStat] = 0xF0;
            return read.ToArray();
        }

        public void Dispose()
        {
            running = false;
            thread.Join();
            pty.Dispose();
            File.Delete(rtsFile);
        }
    }
}
