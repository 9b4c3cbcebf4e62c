/*
 * Starts the program once for all tests, the way Program.Main does, on its own UI thread, in a
 * fresh folder holding a copy of db.sqlite3. Tests act on the forms through Invoke, as the user
 * would through the message loop.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using CitizenIDScanner;
using TGMTcs;
using Xunit;
using ZXing;
using ZXing.QrCode;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CitizenIDScanner.Tests
{
    /// <summary>
    /// Keeps what the program writes to the console (the stand-ins' signals) and passes it on.
    /// </summary>
    class Recorder : TextWriter
    {
        readonly StringBuilder m_text = new StringBuilder();
        public TextWriter Console;

        public override Encoding Encoding => Encoding.UTF8;

        public override void Write(char value)
        {
            lock (m_text)
            {
                m_text.Append(value);
            }
            Console.Write(value);
        }

        public override String ToString()
        {
            lock (m_text)
            {
                return m_text.ToString();
            }
        }
    }

    static class App
    {
        public const String Card = "001099012345|123456789|Nguyễn Văn An|01021990|Nam|Số 1 Tràng Tiền, Hà Nội|15082021";
        public static readonly String Repo = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(App).Assembly.Location), "../../../.."));
        public static readonly String Dir = Path.Combine(Path.GetTempPath(), "cccd-tests-" + Guid.NewGuid().ToString("N"));
        public static readonly Recorder Output = new Recorder();

        public static FormMain Main => FormMain.GetInstance();
        public static FormQR QR => FormQR.GetInstance();

        static bool m_started;

        /// <summary>
        /// Test classes call this first, so the program is up before any test touches it.
        /// </summary>
        public static void Start()
        {
            lock (Output)
            {
                if (!m_started)
                {
                    StartProgram();
                    m_started = true;
                }
            }
        }

        static void StartProgram()
        {
            Directory.CreateDirectory(Path.Combine(Dir, "cameras", "cam0"));
            Directory.CreateDirectory(Path.Combine(Dir, "cameras", "cam1"));
            File.Copy(Path.Combine(Path.GetDirectoryName(typeof(App).Assembly.Location), "db.sqlite3"), Path.Combine(Dir, "db.sqlite3"));
            Environment.CurrentDirectory = Dir;
            Output.Console = Console.Out;
            Console.SetOut(TextWriter.Synchronized(Output));

            // Settings as a user would have saved them before this start.
            TGMTregistry.GetInstance().Init("CitizenIDScanner");
            TGMTregistry.GetInstance().SaveValue("delay", 100);
            TGMTregistry.GetInstance().SaveValue("autoSave", false);
            TGMTregistry.GetInstance().SaveValue("enableZebra", true);
            TGMTregistry.GetInstance().SaveValue("enableRelay", true);
            TGMTregistry.GetInstance().SaveValue("baudrate", 9600);

            ManualResetEvent shown = new ManualResetEvent(false);
            Thread ui = new Thread(() =>
            {
                FormMain.GetInstance().Shown += (sender, e) => shown.Set();
                Application.Run(FormMain.GetInstance());
            }) { IsBackground = true };
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            shown.WaitOne();
            WaitUntil(() => Main.Text.EndsWith("(No license)") && QR.Visible);
        }

        public static T UI<T>(Func<T> func)
        {
            return (T)Main.Invoke(func);
        }

        public static void UI(Action action)
        {
            Main.Invoke(action);
        }

        public static void WaitUntil(Func<bool> condition, int milliseconds = 10000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!UI(condition))
            {
                if (watch.ElapsedMilliseconds > milliseconds)
                {
                    throw new TimeoutException("condition not met in " + milliseconds + " ms");
                }
                Thread.Sleep(50);
            }
        }

        public static object Call(object target, String method, params object[] args)
        {
            return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);
        }

        public static T Get<T>(object target, String field)
        {
            return (T)target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
        }

        public static String Status => UI(() => Get<ToolStripStatusLabel>(Main, "lblMessage").Text);

        public static String Field(String name) => UI(() => Get<Control>(QR, name).Text);

        public static Bitmap QrImage(String text)
        {
            BarcodeWriter writer = new BarcodeWriter { Format = BarcodeFormat.QR_CODE, Options = new QrCodeEncodingOptions { CharacterSet = "UTF-8", Width = 300, Height = 300 } };
            return writer.Write(text);
        }

        public static String SaveQr(String path, String text)
        {
            using (Bitmap bitmap = QrImage(text))
            {
                bitmap.Save(path, System.Drawing.Imaging.ImageFormat.Png);
            }
            return path;
        }

        /// <summary>
        /// Shows FormQR again, which restarts the cameras and the serial reader with the current
        /// settings.
        /// </summary>
        public static void RestartQR()
        {
            UI(() => { QR.Hide(); QR.Show(); });
        }

        public static IEnumerable<Control> Descendants(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (Control grandChild in Descendants(child))
                {
                    yield return grandChild;
                }
            }
        }

        /// <summary>
        /// Runs an action that opens a file dialog, and chooses the file there as a user would:
        /// its path typed into the file name box, then Open.
        /// </summary>
        public static void ChooseFile(Action open, String path)
        {
            Main.BeginInvoke(open);
            Form dialog = null;
            WaitUntil(() => (dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().FullName.Contains("CommonDialog"))) != null);
            UI(() =>
            {
                Descendants(dialog).OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                Descendants(dialog).OfType<Button>().First(b => b.Text == "Open").PerformClick();
            });
        }

        /// <summary>
        /// Runs an action that may open a message box, closes the first box that opens and
        /// returns its caption (null when none opened).
        /// </summary>
        public static String CloseMessageBox(Action action, int milliseconds = 3000)
        {
            Main.BeginInvoke(action);
            Stopwatch watch = Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < milliseconds)
            {
                Form box = UI(() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name.Contains("MessageBox")));
                if (box != null)
                {
                    return UI(() => { String caption = box.Text; box.Close(); return caption; });
                }
                Thread.Sleep(50);
            }
            return null;
        }
    }
}
