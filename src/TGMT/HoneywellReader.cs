/*
 * Reads a serial barcode reader: every message the reader ends with CR or LF is raised through
 * onMessageReceived, decoded as UTF-8. The port is read on a background thread, because Mono's
 * SerialPort never raises DataReceived.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Text;
using System.Threading;

namespace TGMTcs
{
    public class ArduinoEventArgs : EventArgs
    {
        public String message;

        public ArduinoEventArgs(String message)
        {
            this.message = message;
        }
    }

    public class HoneywellReader
    {
        public event EventHandler<ArduinoEventArgs> onMessageReceived;

        SerialPort m_serialPort;
        Thread m_thread;
        volatile bool m_running = true;

        public HoneywellReader(String port, int baudrate)
        {
            m_serialPort = new SerialPort(port, baudrate);
            m_serialPort.ReadTimeout = 200;
            m_serialPort.Open();
            m_thread = new Thread(ReadLoop) { IsBackground = true };
            m_thread.Start();
        }

        void ReadLoop()
        {
            List<byte> buffer = new List<byte>();
            while (m_running)
            {
                int b;
                try
                {
                    b = m_serialPort.ReadByte();
                }
                catch (TimeoutException)
                {
                    continue;
                }
                catch (Exception)
                {
                    // The port was closed by Disconnect or the device went away.
                    break;
                }
                if (b != '\r' && b != '\n')
                {
                    buffer.Add((byte)b);
                    continue;
                }
                if (buffer.Count > 0)
                {
                    String message = Encoding.UTF8.GetString(buffer.ToArray());
                    buffer.Clear();
                    onMessageReceived?.Invoke(this, new ArduinoEventArgs(message));
                }
            }
        }

        public void Disconnect()
        {
            m_running = false;
            m_thread.Join(1000);
            m_serialPort.Close();
        }
    }
}
