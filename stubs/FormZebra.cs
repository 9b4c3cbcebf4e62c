// Stand-in for the Zebra barcode scanner SDK sample form: instead of a scanner it watches the
// text file zebra.txt in the working folder; every complete line appended to it is a scan.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Threading;

namespace Scanner_SDK_Sample_Application
{
    public class FormZebra
    {
        public delegate void BarcodeEventHandler(object sender, string text);

        public event BarcodeEventHandler onBarcodeEvent;

        private static readonly object s_lock = new object();
        private static FormZebra s_instance;
        private Thread m_thread;

        public static FormZebra GetInstance()
        {
            lock (s_lock)
            {
                if (s_instance == null)
                {
                    s_instance = new FormZebra();
                }
                return s_instance;
            }
        }

        public void performGetScanner()
        {
            lock (s_lock)
            {
                if (m_thread != null)
                {
                    return;
                }
                string path = Path.Combine(Directory.GetCurrentDirectory(), "zebra.txt");
                long start = File.Exists(path) ? new FileInfo(path).Length : 0;
                m_thread = new Thread(() => Watch(path, start));
                m_thread.IsBackground = true;
                m_thread.Name = "FormZebra stand-in";
                m_thread.Start();
            }
        }

        public void PerformLEDAction(bool on, int ledCode)
        {
            Console.WriteLine("Zebra LED on=" + on + " code=" + ledCode);
        }

        public void BeepAsync(int count)
        {
            Console.WriteLine("Zebra beep x" + count);
        }

        private void Watch(string path, long position)
        {
            List<byte> pending = new List<byte>();
            while (true)
            {
                Thread.Sleep(200);
                try
                {
                    if (!File.Exists(path))
                    {
                        continue;
                    }
                    using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite | FileShare.Delete))
                    {
                        if (fs.Length < position)
                        {
                            // The file was truncated or replaced: read it again from the start.
                            position = 0;
                            pending.Clear();
                        }
                        if (fs.Length == position)
                        {
                            continue;
                        }
                        fs.Seek(position, SeekOrigin.Begin);
                        byte[] buffer = new byte[fs.Length - position];
                        int read = fs.Read(buffer, 0, buffer.Length);
                        position += read;
                        for (int i = 0; i < read; i++)
                        {
                            pending.Add(buffer[i]);
                        }
                    }
                }
                catch (IOException)
                {
                    continue;
                }

                int newline;
                while ((newline = pending.IndexOf((byte)'\n')) >= 0)
                {
                    string line = Encoding.UTF8.GetString(pending.GetRange(0, newline).ToArray()).Trim('\r', '\n');
                    pending.RemoveRange(0, newline + 1);
                    if (line.Length > 0)
                    {
                        try
                        {
                            onBarcodeEvent?.Invoke(this, line);
                        }
                        catch (Exception ex)
                        {
                            Console.Error.WriteLine("FormZebra stand-in: barcode handler failed: " + ex);
                        }
                    }
                }
            }
        }
    }
}
