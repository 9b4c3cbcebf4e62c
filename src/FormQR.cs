/*
 * Turns the text read from a card's QR code into filled-in form fields and saved check-in or
 * check-out records. Text arrives four ways: webcam frames and browsed image files go through
 * workerDetect, which calls Program.scanner.Scan, while HoneywellReader serial messages and Zebra
 * barcode events hand their text over directly. All four paths end in DisplayResult and then, when
 * Program.autoSave is set, in Save. The static isWorkerRunning flag, guarded by _workerLock,
 * allows only one decode at a time and is cleared only when the worker completes. Showing the form
 * starts the cameras and the serial reader, and hiding or closing it stops them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using AForge;
using AForge.Video;
using AForge.Video.DirectShow;
using AltoControls;
using CitizenIDScanner.UC;
using Newtonsoft.Json.Linq;
using RelayLib;
using Scanner_SDK_Sample_Application;
using TGMTcs;
using static Scanner_SDK_Sample_Application.FormZebra;

namespace CitizenIDScanner
{
    public partial class FormQR : Form
    {
        private static Random random = new Random();
        /// <summary>
        /// Claimed by whoever starts workerDetect and cleared only in
        /// WorkerDetect_RunWorkerCompleted. It is read and written only under _workerLock, and
        /// being static it is shared by every FormQR instance.
        /// </summary>
        private static bool isWorkerRunning = false;
        private static readonly object _workerLock = new object();

        /// <summary>
        /// Holds the single form handed out by GetInstance.
        /// </summary>
        private static FormQR m_instance;

        /// <summary>
        /// Frames from this camera are decoded for QR codes. Frames from m_webcamPicture only feed
        /// the snapshot preview.
        /// </summary>
        VideoCaptureDevice m_webcamQR = null;
        VideoCaptureDevice m_webcamPicture = null;

        /// <summary>
        /// Index i in cb_group.Items is always m_personGroups[i], because LoadPersonGroup fills
        /// both together. Save and DisplayExistPerson depend on that alignment.
        /// </summary>
        private List<PersonGroup> m_personGroups = new List<PersonGroup>();
        private BackgroundWorker workerDetect = new BackgroundWorker();
        /// <summary>
        /// _bitmapLock guards the clone of the QR frame and g_bmp. g_bmp holds the newest
        /// picture-webcam frame, which the snapshot buttons copy.
        /// </summary>
        private object _bitmapLock = new object();
        Bitmap g_bmpMicro = null;
        Bitmap g_bmp = null;

        /// <summary>
        /// Created by ConnectCOMPort and set back to null by DisconnectHoneywell.
        /// </summary>
        HoneywellReader m_honeywellReader = null;

        Person m_person = null;
        /// <summary>
        /// Stored record for the current CCCD, or null. Save updates this object in place instead
        /// of creating a new Person.
        /// </summary>
        Person m_existPerson = null;

        /// <summary>
        /// These flags are read on the camera capture threads, so frames arriving after the form is
        /// hidden or closed are dropped.
        /// </summary>
        bool m_formClosed = false;
        bool m_formVisible = false;

        /// <summary>
        /// Starts at construction time, so a Save call within the first second after the form is
        /// created is also ignored.
        /// </summary>
        DateTime m_lastSaveTime = DateTime.Now;
        /// <summary>
        /// Counts the successful saves since this form was created. It numbers the summary cards.
        /// </summary>
        int m_count = 0;

        public FormQR()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Creates the form on the first call. Every later call returns that same object.
        /// </summary>
        public static FormQR GetInstance()
        {
            if (m_instance == null)
            {
                m_instance = new FormQR();
            }

            return m_instance;
        }

        /// <summary>
        /// Copies the startup settings into the controls and wires the worker handlers. Load fires
        /// once per form, so the handlers are attached only once even when the form is shown and
        /// hidden many times.
        /// </summary>
        private void FormQR_Load(object sender, EventArgs e)
        {
            panelWebcam.Visible = Program.showPanelWebcam;
            panelPicture.Visible = Program.showPanelPicture;
            chk_autoSave.Checked = Program.autoSave;

            cb_cardType.SelectedIndex = 0;

            workerDetect.WorkerReportsProgress = true;
            workerDetect.WorkerSupportsCancellation = true;
            workerDetect.DoWork += WorkerDetect_DoWork;
            workerDetect.RunWorkerCompleted += WorkerDetect_RunWorkerCompleted;

            if (Program.enableZebra)
            {
                // Zebra barcode text goes through OnBarcodeEvent. The scanner is then given LED
                // code 1 and two beeps, and ZebraWarning and ZebraSuccess also return it to LED
                // code 1.
                FormZebra.GetInstance().onBarcodeEvent += OnBarcodeEvent;
                FormZebra.GetInstance().performGetScanner();

                FormZebra.GetInstance().PerformLEDAction(true, 1);
                FormZebra.GetInstance().BeepAsync(2);
            }
        }

        /// <summary>
        /// m_formVisible is set first, so the frame handlers see the new state before any device is
        /// started or stopped.
        /// </summary>
        private void FormQR_VisibleChanged(object sender, EventArgs e)
        {
            m_formVisible = Visible;
            if (m_formVisible)
            {
                ClearControl();
                LoadPersonGroup();

                StartWebcams();

                if (Program.enableComPort)
                {
                    ConnectCOMPort();
                }
                // The snapshot controls only make sense when the picture webcam runs, because only
                // OnCameraFrame fills g_bmp.
                btnSnapshotFront.Visible = picWebcam.Visible = btnSnapshotBack.Visible = lbl_webcam.Visible = Program.enableWebcamPicture;
            }
            else
            {
                // CancelAsync only sets CancellationPending, and WorkerDetect_DoWork never reads
                // it. A scan already running therefore completes, and the completion handler still
                // clears isWorkerRunning.
                workerDetect.CancelAsync();
                StopAllWebcam();
                DisconnectHoneywell();
            }
        }

        private void FormQR_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Set before the cameras stop, so frames that arrive during shutdown are ignored.
            m_formClosed = true;
            if (workerDetect != null)
            {
                workerDetect.CancelAsync();
            }
            StopAllWebcam();
            DisconnectHoneywell();
        }

        /// <summary>
        /// Decodes a chosen image file with the same worker and the same single-scan flag as the
        /// webcam path.
        /// </summary>
        private void btn_browse_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "Image file |*.jpg;*.JPG;*.png;*.PNG;*.bmp;*.BMP";
            openFileDialog.ShowDialog();

            // FileName stays empty when the dialog is cancelled without picking a file.
            if (openFileDialog.FileName == "")
            {
                return;
            }

            String fileName = openFileDialog.FileName;

            // Polls in 10 ms steps until no scan is running, then claims the flag inside the same
            // lock, so a webcam frame cannot start a scan in between. A scan started by an earlier
            // browse completes on this UI thread, so its messages are handled while waiting.
            while (true)
            {
                lock (_workerLock)
                {
                    if (isWorkerRunning)
                    {
                        Thread.Sleep(10);
                    }
                    else
                    {
                        isWorkerRunning = true;
                        break;
                    }
                }
                Application.DoEvents();
            }

            Bitmap bitmap = TGMTimage.LoadBitmapWithoutLock(fileName);
            // The bitmap becomes e.Argument in WorkerDetect_DoWork.
            workerDetect.RunWorkerAsync(bitmap);
        }

        /// <summary>
        /// Does nothing unless the webcam panel is enabled. Otherwise it stops any running cameras
        /// and opens each enabled camera by its configured device index. An index outside
        /// 0..count-1 leaves that camera off: with two devices, wcQRIdx 2 starts no QR camera.
        /// </summary>
        private void StartWebcams()
        {
            if (!Program.showPanelWebcam)
            {
                return;
            }

            // The old device object is stopped before its field is replaced, so it does not keep
            // capturing alongside the new one.
            if (m_webcamQR != null)
            {
                m_webcamQR.Stop();
            }

            if (m_webcamPicture != null)
            {
                m_webcamPicture.Stop();
            }

            FilterInfoCollection filterInfo = new FilterInfoCollection(FilterCategory.VideoInputDevice);
            if (Program.enableWebcamQR && Program.wcQRIdx > -1 && Program.wcQRIdx < filterInfo.Count)
            {
                m_webcamQR = new VideoCaptureDevice(filterInfo[Program.wcQRIdx].MonikerString);
                m_webcamQR.NewFrame += OnMicroCameraFrame;
                m_webcamQR.VideoResolution = TGMTwebcam.SelectResolution(m_webcamQR, Program.resolutionQRIdx);
                m_webcamQR.Start();
            }

            if (Program.enableWebcamPicture && Program.wcPictureIdx > -1 && Program.wcPictureIdx < filterInfo.Count)
            {
                m_webcamPicture = new VideoCaptureDevice(filterInfo[Program.wcPictureIdx].MonikerString);
                m_webcamPicture.NewFrame += OnCameraFrame;
                m_webcamPicture.VideoResolution = TGMTwebcam.SelectResolution(m_webcamPicture, Program.resolutionPictureIdx);
                m_webcamPicture.Start();
            }
        }

        /// <summary>
        /// Runs on the capture thread. Every frame refreshes the preview, but a frame is decoded
        /// only if it can claim isWorkerRunning; otherwise it is dropped. The flag must be claimed
        /// before RunWorkerAsync, because that call throws InvalidOperationException while the
        /// worker is busy.
        /// </summary>
        private void OnMicroCameraFrame(object sender, NewFrameEventArgs eventArgs)
        {
            // Frames are also ignored while Program.formTestVisible is set.
            if (m_formClosed || !m_formVisible || Program.formTestVisible)
            {
                return;
            }

            if (eventArgs.Frame == null)
            {
                return;
            }
            // AForge owns eventArgs.Frame only for the length of this handler, so the preview and
            // the scan each get their own clone. The preview it replaces is disposed.
            Image preview = picQR.Image;
            picQR.Image = (Bitmap)eventArgs.Frame.Clone();
            preview?.Dispose();

            Bitmap bmp;
            lock (_workerLock)
            {
                if (isWorkerRunning)
                {
                    return;
                }
                isWorkerRunning = true;
            }

            lock (_bitmapLock)
            {
                bmp = (Bitmap)eventArgs.Frame.Clone();
            }
            workerDetect.RunWorkerAsync(bmp);
        }

        /// <summary>
        /// Keeps only the newest frame in g_bmp and disposes the previous one and the previous
        /// preview, so frames do not pile up in memory.
        /// </summary>
        private void OnCameraFrame(object sender, NewFrameEventArgs eventArgs)
        {
            if (m_formClosed || !m_formVisible)
            {
                return;
            }

            if (eventArgs.Frame == null)
            {
                return;
            }

            lock (_bitmapLock)
            {
                if (g_bmp != null)
                {
                    g_bmp.Dispose();
                }
                g_bmp = (Bitmap)eventArgs.Frame.Clone();
            }
            Image preview = picWebcam.Image;
            picWebcam.Image = (Bitmap)eventArgs.Frame.Clone();
            preview?.Dispose();
        }

        /// <summary>
        /// Reads the fields of the '|'-separated text by position: 0 CCCD, 1 CMND, 2 name, 3
        /// birthday, 4 gender, 5 address, 6 issue date, with both dates in ddMMyyyy. Fewer than 7
        /// fields only prints an error. A date that does not match throws FormatException out of
        /// this method. Example: field 3 "01021990" shows as "01/02/1990".
        /// </summary>
        private void DisplayResult(String text)
        {
            String[] arrField = text.Split('|');
            if (arrField.Length < 7)
            {
                FormMain.GetInstance().PrintError("Không đúng định dạng:" + text);
                return;
            }

            String CCCD = arrField[0];
            String CMND = arrField[1];

            // Keeps the first five characters, so "012345678901" becomes "01234". The shortened
            // CCCD is only what the text box shows: the whole CCCD, kept in txt_cccd.Tag, is what
            // DisplayExistPerson looks up and Save stores.
            txt_cccd.Tag = Program.hideText ? CCCD : null;
            if (Program.hideText)
            {
                CCCD = CCCD.Length > 5 ? CCCD.Substring(0, 5) : CCCD;
                CMND = CMND.Length > 5 ? CMND.Substring(0, 5) : CMND;
            }

            cb_cardType.SelectedIndex = 0;

            txt_cccd.Text = CCCD;
            txt_cmnd.Text = CMND;
            txt_name.Text = arrField[2];

            DateTime birthday = DateTime.ParseExact(arrField[3], "ddMMyyyy", System.Globalization.CultureInfo.InvariantCulture);
            txt_birthday.Text = birthday.ToString("dd/MM/yyyy");

            // Any value other than exactly "Nam" selects rd_female.
            if (arrField[4] == "Nam")
            {
                rd_male.Checked = true;
            }
            else
            {
                rd_female.Checked = true;
            }
            txt_address.Text = arrField[5];
            DateTime issueDate = DateTime.ParseExact(arrField[6], "ddMMyyyy", System.Globalization.CultureInfo.InvariantCulture);
            txt_issueDate.Text = issueDate.ToString("dd/MM/yyyy");

            DisplayExistPerson(arrField[0]);
        }

        /// <summary>
        /// Looks up the person on the calling thread, then updates the controls through Invoke. If
        /// the person's group name matches a loaded group, it selects that group and shows
        /// panel_warning only for warning groups. It then starts a short-lived thread for the Zebra
        /// and relay signals, so their one-second sleeps do not block the UI.
        /// </summary>
        private void DisplayExistPerson(String CCCD)
        {
            m_existPerson = PersonMgr.FindPerson(CCCD);
            this.Invoke(new Action(() =>
            {
                if (m_existPerson == null)
                {
                    // An unknown CCCD shows a count of 0 and no phone, group or warning.
                    DisplayNoPerson();
                    return;
                }
                else
                {
                    txt_phone.Text = m_existPerson.phone;
                    txt_count.Text = m_existPerson.count.ToString();
                }

                // Only the first group with a matching name is used. A name that matches no group
                // leaves cb_group and panel_warning as they were.
                if (m_existPerson.personGroup != null && m_existPerson.personGroup != "")
                {
                    for (int i = 0; i < m_personGroups.Count; i++)
                    {
                        if (m_personGroups[i].name == m_existPerson.personGroup)
                        {
                            cb_group.SelectedIndex = i;
                            panel_warning.Visible = m_personGroups[i].warning;
                            lbl_warning.Text = "Nhóm: " + m_existPerson.personGroup;

                            if (Program.enableZebra)
                            {
                                if (m_personGroups[i].warning)
                                {
                                    new Thread(() => { ZebraWarning(); }).Start();
                                }
                                else
                                {
                                    new Thread(() => { ZebraSuccess(); }).Start();
                                }
                            }

                            if (Program.enableRelay)
                            {
                                if (m_personGroups[i].warning)
                                {
                                    new Thread(() => { RelayWarning(); }).Start();
                                }
                                else
                                {
                                    new Thread(() => { RelaySuccess(); }).Start();
                                }
                            }
                            break;
                        }
                    }
                }
            }));
        }

        /// <summary>
        /// Forgets the person looked up before, so a save does not carry over its phone or group.
        /// </summary>
        private void DisplayNoPerson()
        {
            m_existPerson = null;
            txt_phone.Text = "";
            txt_count.Text = "0";
            cb_group.SelectedIndex = -1;
            panel_warning.Visible = false;
        }

        /// <summary>
        /// Handlers are unsubscribed before Stop, so no late frame writes into the cleared picture
        /// boxes. The device objects stay in their fields and are stopped again or replaced by the
        /// next StartWebcams.
        /// </summary>
        public void StopAllWebcam()
        {
            picQR.Image = null;
            picWebcam.Image = null;

            if (m_webcamQR != null)
            {
                m_webcamQR.NewFrame -= OnMicroCameraFrame;
                m_webcamQR.Stop();
            }

            if (m_webcamPicture != null)
            {
                m_webcamPicture.NewFrame -= OnCameraFrame;
                m_webcamPicture.Stop();
            }
        }

        private void btn_clear_Click(object sender, EventArgs e)
        {
            ClearControl();
        }

        private void btnSnapshotFront_Click(object sender, EventArgs e)
        {
            // Does nothing until the picture webcam has delivered a frame into g_bmp. The clone,
            // taken under _bitmapLock, keeps the snapshot from being disposed when the next frame
            // arrives.
            lock (_bitmapLock)
            {
                if (g_bmp != null)
                {
                    picFront.Image = (Bitmap)g_bmp.Clone();
                }
            }
        }

        private void btnSnapshotBack_Click(object sender, EventArgs e)
        {
            lock (_bitmapLock)
            {
                if (g_bmp != null)
                {
                    picBack.Image = (Bitmap)g_bmp.Clone();
                }
            }
        }

        private void btn_searchCCCD_Click(object sender, EventArgs e)
        {
            SeachPerson();
        }

        /// <summary>
        /// Saves the new setting under the key "autoSave", so the next start restores it through
        /// Program.autoSave.
        /// </summary>
        private void chk_autoSave_Click(object sender, EventArgs e)
        {
            Program.autoSave = chk_autoSave.Checked;
            TGMTregistry.GetInstance().SaveValue("autoSave", Program.autoSave);
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            Save();
        }

        /// <summary>
        /// Validates the form, then updates or creates the Person and flips its state between
        /// States.Vao and States.Ra. It writes a matching Appear record with optional photos, adds
        /// a summary card to panelResult and clears the form. Every early return leaves both
        /// records unchanged.
        /// </summary>
        private void Save()
        {
            // A second call within one second of the last successful save is ignored, for example
            // the same card reported twice with autoSave on. m_lastSaveTime moves only after a
            // save completes.
            if (DateTime.Now - m_lastSaveTime < TimeSpan.FromSeconds(1))
            {
                return;
            }
            if (!Program.isLicensed)
            {
                MessageBox.Show("Vui lòng mua license để sử dụng chức năng này. Liên hệ: 0900.000.000", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            List<String> lstMissingField = new List<string>();

            // CCCD is the only field that is always required. The others are only collected into
            // lstMissingField.
            if (txt_cccd.Text == "")
            {
                MessageBox.Show("Bắt buộc có mã số CCCD", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            if (txt_cmnd.Text == "")
            {
                lstMissingField.Add("CMND");
            }
            if (txt_name.Text == "")
            {
                lstMissingField.Add("Họ tên");

            }
            if (!rd_male.Checked && !rd_female.Checked)
            {
                lstMissingField.Add("Giới tính");
            }
            if (txt_address.Text == "")
            {
                lstMissingField.Add("Địa chỉ");
            }
            if (txt_note.Text == "")
            {
                lstMissingField.Add("Ghi chú");

            }

            // Missing fields prompt only when Program.requireField is set, and Cancel aborts the
            // save. Example: an empty name and note give "Họ tên, Ghi chú".
            if (Program.requireField && lstMissingField.Count > 0)
            {
                String strMissingField = "";
                for (int i = 0; i < lstMissingField.Count; i++)
                {
                    strMissingField += lstMissingField[i];
                    if (i < lstMissingField.Count - 1)
                    {
                        strMissingField += ", ";
                    }
                }

                if (MessageBox.Show("Thiếu 1 hoặc nhiều trường: " + strMissingField + ". Bạn vẫn muốn lưu dữ liệu?", "Nhập thiếu dữ liệu", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                {
                    return;
                }
            }

            if (Program.requireImage)
            {
                if (picFront.Image == null || picBack.Image == null)
                {
                    if (MessageBox.Show("Chụp thiếu ảnh trước hoặc ảnh sau. Bạn vẫn muốn lưu dữ liệu?", "Chưa chụp ảnh", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                    {
                        return;
                    }
                }
            }

            Person person = null;
            Appear appear = null;
            // An existing record keeps its count and state, which drive the toggle below. A new
            // record starts at count 0.
            if (m_existPerson == null)
            {
                person = new Person();
                person.count = 0;
            }
            else
            {
                person = m_existPerson;
            }
            // The whole CCCD of a card read with hideText, unless another one was typed since.
            person.CCCD = txt_cccd.Tag is String CCCD && CCCD.StartsWith(txt_cccd.Text) ? CCCD : txt_cccd.Text;
            person.CMND = txt_cmnd.Text;
            person.cardType = cb_cardType.SelectedItem.ToString();
            person.fullName = txt_name.Text;
            person.fullName_ascii = TGMTutil.RemoveVNaccent(txt_name.Text);

            DateTime time;
            if (txt_birthday.Text != "" && DateTime.TryParseExact(txt_birthday.Text, Dates.ddMMyyyy, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out time))
            {
                person.birthday = time;
            }
            person.gender = rd_male.Checked ? "Nam" : "Nữ";
            person.address = txt_address.Text;

            DateTime issueDate;
            if (txt_issueDate.Text != "" && DateTime.TryParseExact(txt_issueDate.Text, Dates.ddMMyyyy, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out issueDate))
            {
                person.issueDate = issueDate;
            }

            person.phone = txt_phone.Text;
            // Uses the alignment of cb_group with m_personGroups. With no group selected, an
            // existing person keeps its previous personGroup_id.
            if (cb_group.SelectedIndex >= 0)
            {
                person.personGroup_id = m_personGroups[cb_group.SelectedIndex].id;
            }

            // The state flips on every save. An empty state or States.Ra becomes States.Vao, adds
            // 1 to count and starts a new Appear. Any other state becomes States.Ra and closes the
            // last Appear for this CCCD. Example: count 3 in state Ra saves as Vao with count 4,
            // and the next save turns it to Ra with count still 4.
            if (person.state == null || person.state == "" || person.state == States.Ra)
            {
                person.state = States.Vao;
                person.count += 1;

                appear = new Appear();
                appear.timeCheckin = DateTime.Now;
                appear.state = States.Vao;
            }
            else
            {
                person.state = States.Ra;

                appear = AppearMgr.GetLastAppear(person.CCCD);
                // When no earlier appearance exists, the check-out record gets check-in and
                // check-out times that are both now.
                if (appear == null)
                {
                    appear = new Appear();
                    appear.timeCheckin = DateTime.Now;
                }
                appear.timeCheckout = DateTime.Now;
                appear.state = States.Ra;

            }
            person.Save();

            // Today's photo folder, created here when missing, as on a new day since the start.
            // The HH-mm-ss stamp uses a 24-hour clock.
            String path = Util.CreateTodayDir();
            String fileCCCD = ToFileNamePart(txt_cccd.Text);
            String imgFront = path + fileCCCD + "_" + DateTime.Now.ToString("HH-mm-ss") + "_truoc.jpg";
            String imgBack = path + fileCCCD + "_" + DateTime.Now.ToString("HH-mm-ss") + "_sau.jpg";

            // The Appear fields are copied after person.Save, so the appearance carries the
            // updated state, count and group.
            appear.CCCD = person.CCCD;
            appear.CMND = person.CMND;
            appear.cardType = person.cardType;
            appear.fullName = person.fullName;
            appear.fullName_ascii = person.fullName_ascii;
            appear.timeAppear = DateTime.Now;
            appear.birthday = person.birthday;
            appear.gender = person.gender;
            appear.address = person.address;
            appear.issueDate = person.issueDate;
            appear.count = person.count;
            appear.state = person.state;
            appear.phone = person.phone;
            appear.personGroup = person.personGroup;
            appear.personGroup_id = person.personGroup_id;

            // A photo is written, and its path recorded, only when the picture box holds an image.
            if (picFront.Image != null)
            {
                picFront.Image.Save(imgFront, System.Drawing.Imaging.ImageFormat.Jpeg);
                appear.imageFront = imgFront;
            }

            if (picBack.Image != null)
            {
                picBack.Image.Save(imgBack, System.Drawing.Imaging.ImageFormat.Jpeg);
                appear.imageBack = imgBack;
            }
            appear.note = txt_note.Text;
            appear.Save();

            m_lastSaveTime = DateTime.Now;

            m_count++;
            UCCCCD ucCCCD = new UCCCCD();
            ucCCCD.lbl_count.Text = m_count.ToString() + " (" + person.state + ")";
            ucCCCD.lbl_time.Text = "Lúc: " + DateTime.Now.ToString("dd/MM/yyyy HH:mm");
            ucCCCD.lbl_cccd.Text = "CCCD: " + txt_cccd.Text;
            ucCCCD.lbl_cmnd.Text = "CMND: " + txt_cmnd.Text;
            ucCCCD.lbl_name.Text = "Họ tên: " + txt_name.Text;
            ucCCCD.lbl_birthday.Text = "Ngày sinh: " + txt_birthday.Text;
            ucCCCD.lbl_gender.Text = "Giới tính: " + (rd_male.Checked ? "Nam" : "Nữ");
            ucCCCD.lbl_address.Text = "Địa chỉ: " + txt_address.Text;
            ucCCCD.lbl_date.Text = "Ngày cấp: " + txt_issueDate.Text;
            ucCCCD.lbl_phone.Text = "Điện thoại: " + txt_phone.Text;
            ucCCCD.lbl_note.Text = "Ghi chú: " + txt_note.Text;
            // The card reloads each photo from the path built above, even when no photo was
            // written.
            ucCCCD.picFront.Image = TGMTimage.LoadBitmapWithoutLock(imgFront);
            ucCCCD.picBack.Image = TGMTimage.LoadBitmapWithoutLock(imgBack);

            // When neither photo loads, the card shrinks to its text group: the 190 px group plus
            // 5 px gives a height of 195.
            if (ucCCCD.picFront.Image == null && ucCCCD.picBack.Image == null)
            {
                ucCCCD.group1.Height = 190;
                ucCCCD.Height = ucCCCD.group1.Height + 5;
            }

            panelResult.Controls.Add(ucCCCD);

            FormMain.GetInstance().PrintSuccess("Lưu thành công");

            ClearControl();
        }

        /// <summary>
        /// Swaps every character that the OS forbids in file names for '_', so "01/23" becomes
        /// "01_23".
        /// </summary>
        private static String ToFileNamePart(String text)
        {
            char[] invalid = System.IO.Path.GetInvalidFileNameChars();
            return new String(text.Select(c => invalid.Contains(c) ? '_' : c).ToArray());
        }

        /// <summary>
        /// Resetting cb_group to -1 means the next Save leaves personGroup_id as it was unless a
        /// group is chosen. The person looked up before is forgotten, so the next Save does not
        /// write over its record.
        /// </summary>
        private void ClearControl()
        {
            m_existPerson = null;
            txt_cccd.Tag = null;
            txt_cccd.Text = "";
            txt_cmnd.Text = "";
            txt_name.Text = "";
            rd_male.Checked = false;
            rd_female.Checked = false;
            txt_birthday.Text = "";
            txt_address.Text = "";
            txt_issueDate.Text = "";
            txt_phone.Text = "";
            txt_note.Text = "";
            txt_count.Text = "";
            cb_group.SelectedIndex = -1;
            browseFileFront.Text = "";
            browseFileBack.Text = "";
            picFront.Image = null;
            picBack.Image = null;
            panel_warning.Visible = false;
        }

        private void ConnectCOMPort()
        {
            // An empty port name leaves the serial reader off. Each message from the reader goes
            // through OnMessageReceivedHandler.
            if (Program.COMport != "")
            {
                m_honeywellReader = new HoneywellReader(Program.COMport, Program.baudrate);
                m_honeywellReader.onMessageReceived += OnMessageReceivedHandler;
            }
        }

        private void OnMessageReceivedHandler(object sender, ArduinoEventArgs e)
        {
            // Invoke marshals the work to the UI thread, because DisplayResult and Save both touch
            // controls.
            this.Invoke(new Action(() =>
            {
                DisplayResult(e.message);

                if (Program.autoSave)
                {
                    Save();
                }
            }));
        }

        private void browseFileFront_TextChanged(object sender, EventArgs e)
        {
            // Setting ImageLocation makes the PictureBox load that file into picFront.Image, which
            // Save then writes out.
            picFront.ImageLocation = browseFileFront.Text;
        }

        private void browseFileBack_TextChanged(object sender, EventArgs e)
        {
            picBack.ImageLocation = browseFileBack.Text;
        }

        /// <summary>
        /// On Enter, strips CR LF from the typed CCCD and looks it up. When Program.online is true
        /// it shows the stored person through DisplayExistPerson, as a card read does. Otherwise it
        /// calls PersonMgr.FindPersonAPI with OnFindPersonResponse as the callback.
        /// </summary>
        private void txt_cccd_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (txt_cccd == null || txt_cccd.Text == "")
                {
                    return;
                }

                String CCCD = txt_cccd.Text.Replace("\r\n", "");
                if (Program.online)
                {
                    DisplayExistPerson(CCCD);
                }
                else
                {
                    PersonMgr.FindPersonAPI(CCCD, OnFindPersonResponse);
                }
            }
        }

        /// <summary>
        /// Does the same lookup as pressing Enter in txt_cccd.
        /// </summary>
        private void SeachPerson()
        {

            if (txt_cccd == null || txt_cccd.Text == "")
            {
                return;
            }

            String CCCD = txt_cccd.Text.Replace("\r\n", "");
            if (Program.online)
            {
                DisplayExistPerson(CCCD);
            }
            else
            {
                PersonMgr.FindPersonAPI(CCCD, OnFindPersonResponse);
            }
        }

        /// <summary>
        /// Safe to call repeatedly, because the field is set to null after the first disconnect.
        /// </summary>
        private void DisconnectHoneywell()
        {
            if (m_honeywellReader != null)
            {
                m_honeywellReader.Disconnect();
                m_honeywellReader = null;
            }
        }

        /// <summary>
        /// Clears and refills both lists together, so their indexes stay aligned. A group's warning
        /// is true only when the column is non-null and converts to 1. When the table is null or
        /// empty, both lists stay empty and an error is printed.
        /// </summary>
        public void LoadPersonGroup()
        {
            cb_group.Items.Clear();
            m_personGroups.Clear();

            DataTable oTable = PersonGroupMgr.LoadPersonGroup();

            if (oTable == null || oTable.Rows.Count == 0)
            {
                FormMain.GetInstance().PrintError("Không load được phân nhóm");
                return;
            }

            foreach (DataRow oRow in oTable.Rows)
            {
                PersonGroup personGroup = new PersonGroup
                {
                    id = int.Parse(oRow["id"].ToString()),
                    name = oRow["name"].ToString(),
                    warning = oRow["warning"] != DBNull.Value && Convert.ToInt32(oRow["warning"]) == 1,
                };
                m_personGroups.Add(personGroup);
                cb_group.Items.Add(personGroup.name);
            }
        }

        /// <summary>
        /// Expects a JSON body with an "objects" array and uses only its first element.
        /// JObject.Parse throws on text that is not JSON.
        /// </summary>
        private void OnFindPersonResponse(int statusCode, String response)
        {
            circle1.Visible = false;

            JObject joResult = JObject.Parse(response);

            JArray jaObjects = (JArray)joResult["objects"];
            if (jaObjects == null || jaObjects.Count == 0)
            {
                FormMain.GetInstance().PrintError("Không tìm thấy");
                DisplayNoPerson();
                return;
            }

            m_existPerson = new Person(jaObjects[0] as JObject);

            txt_count.Text = m_existPerson.count.ToString();

            // The first group whose name equals the stored group name, as in DisplayExistPerson.
            int index = m_personGroups.FindIndex(group => group.name == m_existPerson.personGroup);
            if (index != -1)
            {
                cb_group.SelectedIndex = index;
            }
        }

        /// <summary>
        /// Runs on a pool thread. e.Result is set only when Scan returns at least one code, so a
        /// null Result means nothing was found, the form was closed, or the scan threw. An
        /// exception is shown in a message box from this worker thread.
        /// </summary>
        private void WorkerDetect_DoWork(object sender, DoWorkEventArgs e)
        {
            Bitmap bitmap = (Bitmap)e.Argument;
            if (bitmap == null)
            {
                return;
            }

            if (m_formClosed)
            {
                return;
            }

            try
            {
                SOLLENEX.QR[] results = Program.scanner.Scan(bitmap);
                if (results != null && results.Length > 0)
                {
                    if (Program.enableBeep) {
                        TGMTsound.PlaySoundAsync(@"sound\DING.mp3");
                    }
                    e.Result = results;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Có lỗi xảy ra");
            }
            bitmap.Dispose();
        }

        /// <summary>
        /// Runs on the context that called RunWorkerAsync, which is a pool thread when the capture
        /// thread started the scan, so the UI work goes through Invoke. It always clears
        /// isWorkerRunning in the end: after 100 ms when nothing was found, or after Program.delay
        /// ms after a read. With a delay of 2000, no new frame is decoded for two seconds after a
        /// card is read.
        /// </summary>
        private void WorkerDetect_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (!m_formClosed)
            {
                this.Invoke(new Action(() => circle1.Next()));
            }

            if (e.Result == null)
            {
                Thread.Sleep(100);
                lock (_workerLock)
                {
                    isWorkerRunning = false;
                }
                return;
            }

            // Only the first decoded code in the frame is used.
            SOLLENEX.QR[] results = (SOLLENEX.QR[])e.Result;

            if (!m_formClosed && m_formVisible && results.Length > 0)
            {
                this.Invoke(new Action(() =>
                {
                    DisplayResult(results[0].text);

                    if (Program.autoSave)
                    {
                        Save();
                    }
                }));
            }

            if (Program.delay > 0)
            {
                Thread.Sleep(Program.delay);
            }

            lock (_workerLock)
            {
                isWorkerRunning = false;
            }
        }

        /// <summary>
        /// The Zebra barcode text is used as the card text without any scan step.
        /// </summary>
        private void OnBarcodeEvent(object sender, String text)
        {
            this.Invoke(new Action(() =>
            {
                DisplayResult(text);

                if (Program.autoSave)
                {
                    Save();
                }
            }));
        }

        /// <summary>
        /// Sets scanner LED code 2 for one second, then returns it to code 1. It runs on its own
        /// thread because of the sleep.
        /// </summary>
        private void ZebraWarning()
        {
            FormZebra.GetInstance().PerformLEDAction(true, 2);
            Thread.Sleep(1000);
            FormZebra.GetInstance().PerformLEDAction(true, 1);
        }

        /// <summary>
        /// Same as ZebraWarning but with LED code 0.
        /// </summary>
        private void ZebraSuccess()
        {
            FormZebra.GetInstance().PerformLEDAction(true, 0);
            Thread.Sleep(1000);
            FormZebra.GetInstance().PerformLEDAction(true, 1);
        }

        /// <summary>
        /// Calls Open(0, 1) and Close(0, 2), then Close(0, 1) after one second, so the (0, 1) relay
        /// is pulsed while the (0, 2) relay is held closed.
        /// </summary>
        private void RelaySuccess()
        {
            RelayManager.Open(0, 1);
            RelayManager.Close(0, 2);
            Thread.Sleep(1000);
            RelayManager.Close(0, 1);
        }

        /// <summary>
        /// The mirror of RelaySuccess, with the (0, 2) and (0, 1) relays swapped.
        /// </summary>
        private void RelayWarning()
        {
            RelayManager.Open(0, 2);
            RelayManager.Close(0, 1);
            Thread.Sleep(1000);
            RelayManager.Close(0, 2);
        }
    }
}
