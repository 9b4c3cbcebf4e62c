/*
 * Settings dialog: shows every setting FormMain_Load reads from the registry, and on "Lưu" copies
 * them back into the Program fields and saves each one under the key named like its field. Auto
 * save is not here: the switch on the main form (FormQR chk_autoSave) shows and saves it.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using AForge.Video.DirectShow;
using TGMTcs;

namespace CitizenIDScanner
{
    public partial class FormOption : Form
    {
        static FormOption m_instance;
        /// <summary>
        /// The webcams found when the dialog was last shown; both camera lists index into it.
        /// </summary>
        FilterInfoCollection m_webcams;

        public FormOption()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A modal dialog closed by the user is only hidden, so the same form is reused; a new one
        /// is made once it has been disposed.
        /// </summary>
        public static FormOption GetInstance()
        {
            if (m_instance == null || m_instance.IsDisposed)
            {
                m_instance = new FormOption();
            }
            return m_instance;
        }

        /// <summary>
        /// Load runs only once per form, so the controls are refilled each time the dialog is shown.
        /// </summary>
        private void FormOption_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible)
            {
                LoadSettings();
            }
        }

        private void LoadSettings()
        {
            chk_enableWebcamQR.Checked = Program.enableWebcamQR;
            chk_enableWebcamPicture.Checked = Program.enableWebcamPicture;
            m_webcams = new FilterInfoCollection(FilterCategory.VideoInputDevice);
            FillWebcams(cb_wcQR, Program.wcQRIdx);
            FillResolutions(cb_wcQR, cb_resolutionQR);
            SelectIndex(cb_resolutionQR, Program.resolutionQRIdx);
            FillWebcams(cb_wcPicture, Program.wcPictureIdx);
            FillResolutions(cb_wcPicture, cb_resolutionPicture);
            SelectIndex(cb_resolutionPicture, Program.resolutionPictureIdx);
            SetValue(num_delay, Program.delay);
            chk_showPanelWebcam.Checked = Program.showPanelWebcam;
            chk_showPanelPicture.Checked = Program.showPanelPicture;

            chk_enableBeep.Checked = Program.enableBeep;
            chk_requireField.Checked = Program.requireField;
            chk_requireImage.Checked = Program.requireImage;

            chk_enableComPort.Checked = Program.enableComPort;
            cb_COMport.Items.Clear();
            cb_COMport.Items.AddRange(SerialPort.GetPortNames());
            cb_COMport.Text = Program.COMport;
            SetValue(num_baudrate, Program.baudrate);
            chk_enableZebra.Checked = Program.enableZebra;
            chk_enableRelay.Checked = Program.enableRelay;

            chk_online.Checked = Program.online;
            txt_host.Text = Program.host;
            txt_port.Text = Program.port;
            txt_secretKey.Text = Program.secretKey;

            chk_enableDailyReport.Checked = Program.enableDailyReport;
            SetValue(num_reportHour, Program.rerportHour);
            SetValue(num_reportMinute, Program.rerportMinute);
            txt_outputDir.Text = Program.outputDir;
        }

        /// <summary>
        /// An index outside the list, such as that of a camera no longer plugged in, selects nothing.
        /// </summary>
        private static void SelectIndex(ComboBox comboBox, int index)
        {
            comboBox.SelectedIndex = index >= 0 && index < comboBox.Items.Count ? index : -1;
        }

        /// <summary>
        /// A value outside the control's range is brought to its nearest end.
        /// </summary>
        private static void SetValue(NumericUpDown numeric, int value)
        {
            numeric.Value = Math.Max(numeric.Minimum, Math.Min(numeric.Maximum, value));
        }

        private void FillWebcams(ComboBox cbWebcam, int index)
        {
            cbWebcam.Items.Clear();
            for (int i = 0; i < m_webcams.Count; i++)
            {
                cbWebcam.Items.Add(m_webcams[i].Name);
            }
            SelectIndex(cbWebcam, index);
        }

        /// <summary>
        /// Lists the frame sizes of the camera chosen in cbWebcam as "WxH", in the device's order,
        /// so an item's index is the resolution index the webcam code selects.
        /// </summary>
        private void FillResolutions(ComboBox cbWebcam, ComboBox cbResolution)
        {
            cbResolution.Items.Clear();
            if (m_webcams == null || cbWebcam.SelectedIndex < 0 || cbWebcam.SelectedIndex >= m_webcams.Count)
            {
                return;
            }
            VideoCaptureDevice device = new VideoCaptureDevice(m_webcams[cbWebcam.SelectedIndex].MonikerString);
            foreach (VideoCapabilities capability in device.VideoCapabilities)
            {
                cbResolution.Items.Add(capability.FrameSize.Width + "x" + capability.FrameSize.Height);
            }
        }

        private void cb_wcQR_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillResolutions(cb_wcQR, cb_resolutionQR);
        }

        private void cb_wcPicture_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillResolutions(cb_wcPicture, cb_resolutionPicture);
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            Program.enableWebcamQR = chk_enableWebcamQR.Checked;
            Program.enableWebcamPicture = chk_enableWebcamPicture.Checked;
            Program.wcQRIdx = cb_wcQR.SelectedIndex;
            Program.resolutionQRIdx = cb_resolutionQR.SelectedIndex;
            Program.wcPictureIdx = cb_wcPicture.SelectedIndex;
            Program.resolutionPictureIdx = cb_resolutionPicture.SelectedIndex;
            Program.delay = (int)num_delay.Value;
            Program.showPanelWebcam = chk_showPanelWebcam.Checked;
            Program.showPanelPicture = chk_showPanelPicture.Checked;
            Program.enableBeep = chk_enableBeep.Checked;
            Program.requireField = chk_requireField.Checked;
            Program.requireImage = chk_requireImage.Checked;
            Program.enableComPort = chk_enableComPort.Checked;
            Program.COMport = cb_COMport.Text.Trim();
            Program.baudrate = (int)num_baudrate.Value;
            Program.online = chk_online.Checked;
            Program.host = txt_host.Text.Trim();
            Program.port = txt_port.Text.Trim();
            Program.secretKey = txt_secretKey.Text.Trim();
            Program.enableZebra = chk_enableZebra.Checked;
            Program.enableRelay = chk_enableRelay.Checked;
            Program.enableDailyReport = chk_enableDailyReport.Checked;
            Program.rerportHour = (int)num_reportHour.Value;
            Program.rerportMinute = (int)num_reportMinute.Value;
            Program.outputDir = txt_outputDir.Text.Trim();

            TGMTregistry registry = TGMTregistry.GetInstance();
            registry.SaveValue("enableWebcamQR", Program.enableWebcamQR);
            registry.SaveValue("enableWebcamPicture", Program.enableWebcamPicture);
            registry.SaveValue("wcQRIdx", Program.wcQRIdx);
            registry.SaveValue("resolutionQRIdx", Program.resolutionQRIdx);
            registry.SaveValue("wcPictureIdx", Program.wcPictureIdx);
            registry.SaveValue("resolutionPictureIdx", Program.resolutionPictureIdx);
            registry.SaveValue("delay", Program.delay);
            registry.SaveValue("showPanelWebcam", Program.showPanelWebcam);
            registry.SaveValue("showPanelPicture", Program.showPanelPicture);
            registry.SaveValue("enableBeep", Program.enableBeep);
            registry.SaveValue("requireField", Program.requireField);
            registry.SaveValue("requireImage", Program.requireImage);
            registry.SaveValue("enableComPort", Program.enableComPort);
            registry.SaveValue("COMport", Program.COMport);
            registry.SaveValue("baudrate", Program.baudrate);
            registry.SaveValue("online", Program.online);
            registry.SaveValue("host", Program.host);
            registry.SaveValue("port", Program.port);
            registry.SaveValue("secretKey", Program.secretKey);
            registry.SaveValue("enableZebra", Program.enableZebra);
            registry.SaveValue("enableRelay", Program.enableRelay);
            registry.SaveValue("enableDailyReport", Program.enableDailyReport);
            registry.SaveValue("rerportHour", Program.rerportHour);
            registry.SaveValue("rerportMinute", Program.rerportMinute);
            registry.SaveValue("outputDir", Program.outputDir);

            FormMain.GetInstance().CheckDisableButton();
            Close();
        }
    }
}
