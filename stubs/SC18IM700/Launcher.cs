// Start of the program with the SC18IM700 stand-in: Chip on the given link, the DataReceived
// watcher, then the real Program.Main of I2C_GUI.exe in this process.
using System;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace SC18IM700
{
    /// <summary>
    /// Stand-in for Windows raising SerialPort.DataReceived, which Mono never raises: while an open
    /// form's public SerialPort has bytes waiting, it calls Mono's internal OnDataReceived, one
    /// call at a time, on the form's thread, since Mono corrupts its heap when the handler's
    /// message boxes are made on a second thread.
    /// </summary>
    public static class DataReceivedWatcher
    {
        /// <summary>True while a handler runs.</summary>
        public static volatile bool Raising;

        public static void Start()
        {
            new Thread(Watch) { IsBackground = true }.Start();
        }

        static void Watch()
        {
            MethodInfo raise = typeof(SerialPort).GetMethod("OnDataReceived", BindingFlags.NonPublic | BindingFlags.Instance,
                                                            null, new[] { typeof(SerialDataReceivedEventArgs) }, null);
            object chars = Activator.CreateInstance(typeof(SerialDataReceivedEventArgs), BindingFlags.NonPublic | BindingFlags.Instance,
                                                    null, new object[] { SerialData.Chars }, null);
            while (true)
            {
                Thread.Sleep(5);
                Form[] forms;
                try { forms = Application.OpenForms.Cast<Form>().ToArray(); }
                catch (InvalidOperationException) { continue; }//changed while copied
                foreach (Form form in forms)
                    foreach (FieldInfo field in form.GetType().GetFields())
                        if (field.GetValue(form) is SerialPort port && Waiting(port))
                        {
                            Raising = true;
                            try { form.Invoke(new Action(() => { if (Waiting(port)) raise.Invoke(port, new[] { chars }); })); }
                            catch (ObjectDisposedException) { }//closed meanwhile
                            catch (InvalidOperationException) { }
                            Raising = false;
                        }
            }
        }

        static bool Waiting(SerialPort port)
        {
            try { return port.IsOpen && port.BytesToRead > 0; }
            catch (InvalidOperationException) { return false; }//closed meanwhile
            catch (IOException) { return false; }
        }
    }

    static class Launcher
    {
        /// <summary>SC18IM700.exe LINK PROGRAM.exe</summary>
        [STAThread]
        static void Main(string[] args)
        {
            string folder = Path.GetDirectoryName(Path.GetFullPath(args[1]));
            AppDomain.CurrentDomain.AssemblyResolve += (sender, e) =>//the program's own libraries
            {
                string file = Path.Combine(folder, new AssemblyName(e.Name).Name + ".dll");
                return File.Exists(file) ? Assembly.LoadFrom(file) : null;
            };
            //as Windows does, an exception in a handler shows its dialog; Mono under X would exit
            Application.ThreadException += (sender, e) => new ThreadExceptionDialog(e.Exception).ShowDialog();
            using (new Chip(args[0]))
            {
                DataReceivedWatcher.Start();
                Assembly.LoadFrom(args[1]).EntryPoint.Invoke(null, null);
            }
        }
    }
}
