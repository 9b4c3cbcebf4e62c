/*
 * Main window of the gate-control app: it loads all settings from the registry into the static
 * Program fields, builds the QR scanner on a background thread, then opens the database and embeds
 * FormQR in panelDesktop once that work completes. Other forms report to its status bar through
 * PrintError, PrintSuccess and PrintMessage. Menu items open the register, history, grouping,
 * settings and about forms. A 30-second timer checks whether the daily Excel report is due.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using TGMT;
using TGMTcs;

namespace CitizenIDScanner
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Created lazily by GetInstance; later calls return this same instance.
        /// </summary>
        static FormMain m_instance;
        private Button currentButton;
        Form activeForm;
        /// <summary>
        /// Set when the window closes, so the Print methods stop touching the status label
        /// afterwards.
        /// </summary>
        bool m_formClosed;
        FormPerson m_formPerson;
        FormAppear m_formAppear;


        public FormMain()
        {
            InitializeComponent();
        }
        public static FormMain GetInstance()
        {
            if (m_instance == null)
            {
                m_instance = new FormMain();
            }
            return m_instance;
        }
        /// <summary>
        /// Stays false until loading finishes, so the Move and SizeChanged events raised while the
        /// saved location is restored don't save it straight back.
        /// </summary>
        bool m_inited;
        private void FormMain_Load(object sender, EventArgs e)
        {
            // Init must run before the reads below. Keys whose default is the current Program
            // value keep their compiled-in value when absent. Webcam and resolution indices
            // default to -1, and the port and key strings default to empty.
            TGMTregistry.GetInstance().Init("CitizenIDScanner");
            Program.enableWebcamQR = TGMTregistry.GetInstance().ReadBool("enableWebcamQR", false);
            Program.enableWebcamPicture = TGMTregistry.GetInstance().ReadBool("enableWebcamPicture", false);
            Program.wcQRIdx = TGMTregistry.GetInstance().ReadInt("wcQRIdx", -1);
            Program.resolutionQRIdx = TGMTregistry.GetInstance().ReadInt("resolutionQRIdx", -1);
            Program.wcPictureIdx = TGMTregistry.GetInstance().ReadInt("wcPictureIdx", -1);
            Program.resolutionPictureIdx = TGMTregistry.GetInstance().ReadInt("resolutionPictureIdx", -1);
            Program.delay = TGMTregistry.GetInstance().ReadInt("delay", Program.delay);
            Program.showPanelWebcam = TGMTregistry.GetInstance().ReadBool("showPanelWebcam", Program.showPanelWebcam);
            Program.showPanelPicture = TGMTregistry.GetInstance().ReadBool("showPanelPicture", Program.showPanelPicture);
            Program.enableBeep = TGMTregistry.GetInstance().ReadBool("enableBeep", true);
            Program.requireField = TGMTregistry.GetInstance().ReadBool("requireField", Program.requireField);
            Program.requireImage = TGMTregistry.GetInstance().ReadBool("requireImage", Program.requireImage);
            Program.autoSave = TGMTregistry.GetInstance().ReadBool("autoSave", Program.autoSave);
            Program.enableComPort = TGMTregistry.GetInstance().ReadBool("enableComPort", false);
            Program.COMport = TGMTregistry.GetInstance().ReadString("COMport", "");
            Program.baudrate = TGMTregistry.GetInstance().ReadInt("baudrate", 0);
            Program.online = TGMTregistry.GetInstance().ReadBool("online", Program.online);
            Program.host = TGMTregistry.GetInstance().ReadString("host", "");
            Program.port = TGMTregistry.GetInstance().ReadString("port", "");
            Program.secretKey = TGMTregistry.GetInstance().ReadString("secretKey", "");
            Program.enableZebra = TGMTregistry.GetInstance().ReadBool("enableZebra", false);
            Program.enableRelay = TGMTregistry.GetInstance().ReadBool("enableRelay", false);
            Program.enableDailyReport = TGMTregistry.GetInstance().ReadBool("enableDailyReport", Program.enableDailyReport);
            Program.rerportHour = TGMTregistry.GetInstance().ReadInt("rerportHour", Program.rerportHour);
            Program.rerportMinute = TGMTregistry.GetInstance().ReadInt("rerportMinute", Program.rerportMinute);
            Program.outputDir = TGMTregistry.GetInstance().ReadString("outputDir", Program.outputDir);
            // Only the presence of this file matters here: if it exists, hideText is set, and its
            // contents are never read.
            if (File.Exists("C:\\debug.txt"))
            {
                Program.hideText = true;
            }
            // The relay manager is initialised only when relays are enabled in settings.
            if (Program.enableRelay)
            {
                RelayLib.RelayManager.Init();
            }
            CheckDisableButton();
            TGMTform.LoadFormLocation(this);

            // Scanner creation runs off the UI thread. RunWorkerCompleted is raised back on the UI
            // thread, which is where the form work in worker_RunWorkerCompleted has to happen.
            BackgroundWorker worker = new BackgroundWorker{ WorkerReportsProgress = true };
            worker.DoWork += new DoWorkEventHandler(worker_DoWork);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(worker_RunWorkerCompleted); 
            worker.RunWorkerAsync();
            // The version is appended now, before the worker finishes, so " (No license)" always
            // lands after it.
            this.Text += " " + TGMTutil.GetVersion();
            m_inited = true;
        }

        private void FormMain_SizeChanged(object sender, EventArgs e)
        {
            if (!m_inited)
            {
                return;
            }
            TGMTform.SaveFormLocation(this);
        }

        private void FormMain_Move(object sender, EventArgs e)
        {
            if (!m_inited)
            {
                return;
            }
            TGMTform.SaveFormLocation(this);
        }

        /// <summary>
        /// Closes the form embedded in panelDesktop along with the main window.
        /// </summary>
        private void FormMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_formClosed = true;
            if (activeForm != null)
            {
                activeForm.Close();
            }
        }
        private void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            Program.scanner = new QrScanner();
            Program.scanner.ActiveLicense("EXAMPLE LICENSEE LTD");
        }
        /// <summary>
        /// Runs once worker_DoWork has ended; an error building the scanner is shown first. It then
        /// opens db.sqlite3, creates the input and today's folders, starts the license timer,
        /// embeds FormQR and checks the license, in that order.
        /// </summary>
        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message, "Có lỗi xảy ra");
            }
            TGMTsqlite.GetInstance().LoadDatabase("db.sqlite3","");
            Directory.CreateDirectory("input");
            Util.CreateTodayDir();
            timerLicense.Start();
            OpenChildForm(FormQR.GetInstance(), sender);
            License.WriteUdid();
            License.CheckLicense();
            if (!Program.isLicensed)
            {
                this.Text += " (No license)";
            }
        }

        private void btn_person_Click(object sender, EventArgs e)
        {
            // A modeless form is disposed when the user closes it, so a fresh one is created then.
            // Otherwise the open one is reused and brought forward.
            if (m_formPerson == null || m_formPerson.IsDisposed)
            {
                m_formPerson = new FormPerson();
            }
            m_formPerson.Show();
            m_formPerson.BringToFront();
        }

        private void btn_appear_Click(object sender, EventArgs e)
        {
            if (m_formAppear == null || m_formAppear.IsDisposed)
            {
                m_formAppear = new FormAppear();
            }
            m_formAppear.Show();
            m_formAppear.BringToFront();
        }
        /// <summary>
        /// The dialog is modal. When it closes, FormQR reloads the person groups so changes made
        /// there show up in the scanner view.
        /// </summary>
        private void btn_userGroup_Click(object sender, EventArgs e)
        {
            FormPersonGroup.GetInstance().FormClosed += new FormClosedEventHandler(FormPersonGroup_FormClosed);
            FormPersonGroup.GetInstance().ShowDialog();
        }
        private void FormPersonGroup_FormClosed(object sender, FormClosedEventArgs e)
        {
            FormQR.GetInstance().LoadPersonGroup();
        }
        private void btnSettings_Click(object sender, EventArgs e)
        {
            OpenChildForm(FormOption.GetInstance(), sender);
        }
        /// <summary>
        /// The "hh" format is a 12-hour clock, so 14:05:09 shows as "(02:05:09)", and the message
        /// follows with no space. Stopping and then starting timerClear restarts its 2-second
        /// countdown, so each new message gets the full interval.
        /// </summary>
        public void PrintError(string message)
        {
            if (m_formClosed)
            {
                return;
            }
            lblMessage.ForeColor = Color.Red;
            lblMessage.Text = DateTime.Now.ToString("(hh:mm:ss)") + message;

            timerClear.Stop();
            timerClear.Start();
        }
        public void PrintSuccess(string message)
        {
            if (m_formClosed)
            {
                return;
            }
            lblMessage.ForeColor = Color.Green;
            lblMessage.Text = DateTime.Now.ToString("(hh:mm:ss)") + message;

            timerClear.Stop();
            timerClear.Start();
        }
        public void PrintMessage(string message)
        {
            if (m_formClosed)
            {
                return;
            }
            lblMessage.ForeColor = Color.Black;
            lblMessage.Text = DateTime.Now.ToString("(hh:mm:ss)") + message;

            timerClear.Stop();
            timerClear.Start();
        }
        private void timerClear_Tick(object sender, EventArgs e)
        {
            timerClear.Stop();
            lblMessage.Text = "";
        }
        /// <summary>
        /// The grouping menu item is shown only in online mode.
        /// </summary>
        public void CheckDisableButton()
        {
            if (Program.online)
            {
                btn_userGroup.Visible = true;
            }
            else
            {
                btn_userGroup.Visible = false;
            }
        }
        /// <summary>
        /// The previous child is hidden, not closed, so it keeps its state. The new one becomes a
        /// borderless non-top-level control filling panelDesktop.
        /// </summary>
        private void OpenChildForm(Form childForm, object btnSender)
        {
            if (activeForm != null)
                activeForm.Hide();
            activeForm = childForm;

            childForm.TopLevel = false;
            childForm.FormBorderStyle = FormBorderStyle.None;
            childForm.Dock = DockStyle.Fill;
            panelDesktop.Controls.Add(childForm);
            panelDesktop.Tag = childForm;
            childForm.BringToFront();
            childForm.Show();
        }
        private void btn_option_Click(object sender, EventArgs e)
        {
            FormOption.GetInstance().ShowDialog();
        }

        private void btn_about_Click(object sender, EventArgs e)
        {
            FormAbout.GetInstance().ShowDialog();
        }

        /// <summary>
        /// formTestVisible stays true while the test image dialog is open and is cleared by its
        /// FormClosed handler.
        /// </summary>
        private void btn_test_Click(object sender, EventArgs e)
        {
            Program.formTestVisible = true;
            FormImage.GetInstance().FormClosed += new FormClosedEventHandler(FormImage_FormClosed1);
            FormImage.GetInstance().ShowDialog();
        }

        private void FormImage_FormClosed1(object sender, FormClosedEventArgs e)
        {
            Program.formTestVisible = false;
        }

        /// <summary>
        /// Runs every 30 seconds. The report check runs on a pool thread so the Excel export
        /// doesn't block the UI.
        /// </summary>
        private void timerReport_Tick(object sender, EventArgs e)
        {
            Task.Run(() => ReportDaily());
        }
        /// <summary>
        /// All checks must pass for an export. With rerportHour 8 and rerportMinute 30, ticks at
        /// 08:30:05 and 08:30:35 both match the time. The dated .xlsx check in outputDir then skips
        /// the export once that file exists. An hour of 0 or below turns the report off, so
        /// midnight can't be chosen.
        /// </summary>
        void ReportDaily()
        {
            if (!Program.enableDailyReport)
            {
                return;
            }
            if (Program.rerportHour <= 0 || (DateTime.Now.Hour != Program.rerportHour))
            {
                return;
            }
            if (DateTime.Now.Minute != Program.rerportMinute)
            {
                return;
            }
            if (File.Exists(TGMTutil.CorrectPath(Program.outputDir) + "bao_cao_ngay_" + DateTime.Now.ToString("yyyy-MM-dd") + ".xlsx"))
            {
                return;
            }
            // Today is passed as both the start and end of the range, with an empty filter and
            // ascending order.
            AppearMgr.ExportExcel(DateTime.Now, DateTime.Now, "", "asc");

        }
    }
}
