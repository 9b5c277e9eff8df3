// Stand-in for the serial cable to the SC18IM700: a pty whose slave is linked at a path that
// SerialPort opens, and whose master side the chip stand-in reads and writes.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;

namespace SC18IM700
{
    public class Pty : IDisposable
    {
        public readonly string SlavePath;
        readonly string link;
        readonly int master, slave;

        public Pty(string link)
        {
            master = posix_openpt(O_RDWR | O_NOCTTY);
            if (master < 0 || grantpt(master) != 0 || unlockpt(master) != 0)
                throw new IOException("no pty");
            SlavePath = Marshal.PtrToStringAnsi(ptsname(master));
            slave = open(SlavePath, O_RDWR | O_NOCTTY);//held open, so the master never reads a hang-up
            this.link = link;
            File.Delete(link);
            if (symlink(SlavePath, link) != 0)
                throw new IOException("cannot link " + link);
        }

        /// <summary>The bytes that arrive within the wait, up to a pause of 50 ms.</summary>
        public byte[] Read(int waitMs)
        {
            var data = new List<byte>();
            var buffer = new byte[4096];
            var fds = new[] { new PollFd { fd = master, events = POLLIN, revents = 0 } };
            while (poll(fds, 1, data.Count == 0 ? waitMs : 50) > 0)
            {
                int n = read(master, buffer, (IntPtr)buffer.Length);
                if (n <= 0) break;
                for (int i = 0; i < n; i++) data.Add(buffer[i]);
            }
            return data.ToArray();
        }

        public void Write(params byte[] data)
        {
            if (data.Length > 0) write(master, data, (IntPtr)data.Length);
        }

        public void Dispose()
        {
            File.Delete(link);
            close(slave);
            close(master);
        }

        const int O_RDWR = 2, O_NOCTTY = 0x100;
        const short POLLIN = 1;
        struct PollFd { public int fd; public short events, revents; }
        [DllImport("libc")] static extern int posix_openpt(int flags);
        [DllImport("libc")] static extern int grantpt(int fd);
        [DllImport("libc")] static extern int unlockpt(int fd);
        [DllImport("libc")] static extern IntPtr ptsname(int fd);
        [DllImport("libc")] static extern int open(string path, int flags);
        [DllImport("libc")] static extern int close(int fd);
        [DllImport("libc")] static extern int symlink(string target, string link);
        [DllImport("libc")] static extern int poll([In, Out] PollFd[] fds, uint nfds, int timeout);
        [DllImport("libc")] static extern int read(int fd, byte[] buffer, IntPtr count);
        [DllImport("libc")] static extern int write(int fd, byte[] buffer, IntPtr count);
    }
}
