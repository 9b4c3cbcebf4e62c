/*
 * Feeds the same card, App.Card, through each input the QR form reads — a file chosen in a dialog,
 * the QR webcam, a serial reader, the Zebra scanner and DisplayResult itself — and checks the
 * filled fields with AssertCardShown. Tests that switch on a camera or port set the Program flag,
 * call App.RestartQR to apply it, and in finally switch the flag off and restart again, so later
 * tests get the form without that input. Other tests cover the masking done by hideText, photo
 * snapshots, the auto-save switch kept in the registry and what Clear resets. Reads that finish
 * later than the handler call are awaited with App.WaitUntil.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace CitizenIDScanner.Tests
{
    public class ReadCardTests
    {
        public ReadCardTests()
        {
            App.Start();
        }

        static void AssertCardShown()
        {
            // The fields App.Card holds; both dates are shown as dd/MM/yyyy.
            Assert.Equal("001099012345", App.Field("txt_cccd"));
            Assert.Equal("123456789", App.Field("txt_cmnd"));
            Assert.Equal("Nguyễn Văn An", App.Field("txt_name"));
            Assert.Equal("01/02/1990", App.Field("txt_birthday"));
            Assert.True(App.UI(() => App.Get<RadioButton>(App.QR, "rd_male").Checked));
            Assert.Equal("Số 1 Tràng Tiền, Hà Nội", App.Field("txt_address"));
            Assert.Equal("15/08/2021", App.Field("txt_issueDate"));
        }

        static void Clear()
        {
            // Clearing first means a wait for non-empty text can only pass once the new read has
            // filled the form.
            App.UI(() => App.Call(App.QR, "btn_clear_Click", App.QR, EventArgs.Empty));
        }

        [Fact]
        public void ImageFile_ChosenInDialog_FillsForm()
        {
            Clear();
            // Not in the dialog's first folder: Mono's file view can deadlock making thumbnails.
            String png = App.SaveQr(Path.Combine(Directory.CreateDirectory(Path.Combine(App.Dir, "cards")).FullName, "card.png"), App.Card);
            // ChooseFile runs the browse handler and picks the given path in the dialog it opens.
            App.ChooseFile(() => App.Call(App.QR, "btn_browse_Click", App.QR, EventArgs.Empty), png);
            // The file is read after the handler returns, so the test waits for the CCCD to
            // appear.
            App.WaitUntil(() => App.Get<Control>(App.QR, "txt_cccd").Text != "");
            AssertCardShown();
            // A successful read plays a sound, which shows up as a line in App.Output.
            Assert.Contains("Play sound: sound\\DING.mp3", App.Output.ToString());

            // A card chosen while the slow scan of a big photo still runs is read after it, and
            // the screen keeps answering meanwhile.
            Clear();
            String photo = Path.Combine(App.Dir, "cards", "photo.png");
            // A blank 5000 by 5000 image is slow to scan and holds no code, so only the second
            // file can fill the form.
            using (Bitmap bitmap = new Bitmap(5000, 5000))
            {
                bitmap.Save(photo);
            }
            App.ChooseFile(() => App.Call(App.QR, "btn_browse_Click", App.QR, EventArgs.Empty), photo);
            App.ChooseFile(() => App.Call(App.QR, "btn_browse_Click", App.QR, EventArgs.Empty), png);
            Thread.Sleep(1000);
            // Posts an empty action and waits up to ten seconds for it to run; it runs only when
            // the UI thread is free while the big scan goes on.
            Assert.True(App.Main.BeginInvoke(new Action(() => { })).AsyncWaitHandle.WaitOne(10000), "the screen hangs");
            App.WaitUntil(() => App.Get<Control>(App.QR, "txt_cccd").Text != "");
            AssertCardShown();
        }

        /// <summary>
        /// Waits until the picture box shows a second image and checks that the one it replaced
        /// was disposed.
        /// </summary>
        static void AssertPreviewDisposed(String pictureBox)
        {
            // Captured inside the wait so it holds the first image the box showed.
            Image first = null;
            App.WaitUntil(() => (first = App.Get<PictureBox>(App.QR, pictureBox).Image) != null);
            App.WaitUntil(() => App.Get<PictureBox>(App.QR, pictureBox).Image != first);
            // A disposed System.Drawing image throws ArgumentException when its size is read.
            Assert.Throws<ArgumentException>(() => first.Width);
        }

        /// <summary>
        /// Runs the check with the QR camera on and a card in front of it.
        /// </summary>
        static void WithCardOnQrWebcam(bool formTestVisible, Action check)
        {
            Clear();
            // formTestVisible set to true stands for an open test dialog; wcQRIdx 0 goes with the
            // cameras/cam0 folder below, as wcPictureIdx 1 goes with cam1.
            App.UI(() => { Program.enableWebcamQR = true; Program.wcQRIdx = 0; Program.formTestVisible = formTestVisible; });
            App.RestartQR();
            String png = App.SaveQr(Path.Combine(App.Dir, "cameras", "cam0", "card.png"), App.Card);
            try
            {
                check();
            }
            finally
            {
                // The card file is removed before the restart so the camera no longer shows it to
                // later tests.
                File.Delete(png);
                App.UI(() => { Program.enableWebcamQR = false; Program.formTestVisible = false; });
                App.RestartQR();
            }
        }

        [Fact]
        public void QrWebcam_FramesFillFormAndPreview()
        {
            WithCardOnQrWebcam(false, () =>
            {
                App.WaitUntil(() => App.Get<Control>(App.QR, "txt_name").Text != "" && App.Get<PictureBox>(App.QR, "picQR").Image != null);
                AssertCardShown();
                // Each new frame must replace and dispose the previous preview image.
                AssertPreviewDisposed("picQR");
            });
        }

        [Fact]
        public void QrWebcam_FramesIgnoredWhileTestDialogOpen()
        {
            WithCardOnQrWebcam(true, () =>
            {
                // Gives the camera a second to deliver frames; an empty CCCD box then shows they
                // were ignored.
                Thread.Sleep(1000);
                Assert.Equal("", App.Field("txt_cccd"));
            });
        }

        [Fact]
        public void HoneywellSerialReader_MessageFillsForm()
        {
            Clear();
            // socat joins two pseudo-terminals: bytes written to ttyB arrive at ttyA, the port the
            // app opens; old links are deleted so the existence check waits for new ones.
            String ttyA = "/tmp/cccd-ttyA", ttyB = "/tmp/cccd-ttyB";
            File.Delete(ttyA);
            File.Delete(ttyB);
            Process socat = Process.Start("socat", "pty,raw,echo=0,link=" + ttyA + " pty,raw,echo=0,link=" + ttyB);
            try
            {
                SpinWait.SpinUntil(() => File.Exists(ttyA) && File.Exists(ttyB), 5000);
                App.UI(() => { Program.enableComPort = true; Program.COMport = ttyA; });
                App.RestartQR();
                // The card is written to the other end of the link, followed by a carriage return.
                Process.Start("sh", "-c \"printf '" + App.Card + "\\r' > " + ttyB + "\"").WaitForExit();
                App.WaitUntil(() => App.Get<Control>(App.QR, "txt_issueDate").Text != "");
                AssertCardShown();
            }
            finally
            {
                App.UI(() => { Program.enableComPort = false; });
                App.RestartQR();
                socat.Kill();
            }
        }

        [Fact]
        public void ZebraScanner_BarcodeFillsForm()
        {
            Clear();
            // The Zebra scanner has logged two beeps by the time this test runs.
            Assert.Contains("Zebra beep x2", App.Output.ToString());
            // A line appended to zebra.txt arrives as a scanned barcode; UTF-8 without a byte
            // order mark keeps extra bytes off the front of the text.
            File.AppendAllText(Path.Combine(App.Dir, "zebra.txt"), App.Card + "\n", new UTF8Encoding(false));
            App.WaitUntil(() => App.Get<Control>(App.QR, "txt_issueDate").Text != "");
            AssertCardShown();
        }

        [Fact]
        public void DisplayResult_Rules()
        {
            Clear();
            // Six fields instead of seven: the input is rejected, echoed in the status, and no
            // field is filled.
            App.UI(() => App.Call(App.QR, "DisplayResult", "1|2|3|4|5|6"));
            Assert.Contains("Không đúng định dạng:1|2|3|4|5|6", App.Status);
            Assert.Equal("", App.Field("txt_cccd"));

            App.UI(() => App.Call(App.QR, "DisplayResult", "079088000111|987654321|Trần Thị Bình|31121988|Nữ|Huế|01012022"));
            Assert.Equal("31/12/1988", App.Field("txt_birthday"));
            Assert.Equal("01/01/2022", App.Field("txt_issueDate"));
            Assert.True(App.UI(() => App.Get<RadioButton>(App.QR, "rd_female").Checked));
            // A CCCD with no stored person shows a count of 0.
            Assert.Equal("0", App.Field("txt_count"));

            // With hideText the box shows five digits, but the person is found by the whole CCCD.
            new Person { CCCD = "001088000333", count = 7 }.Save();
            App.UI(() => Program.hideText = true);
            try
            {
                App.UI(() => App.Call(App.QR, "DisplayResult", "001088000333|123456789|Ngô Văn Minh|01011985|Nam|Huế|01012022"));
                Assert.Equal("00108", App.Field("txt_cccd"));
                Assert.Equal("12345", App.Field("txt_cmnd"));
                // A count of 7 proves the lookup used the whole CCCD, not the five digits on
                // screen.
                Assert.Equal("7", App.Field("txt_count"));
            }
            finally
            {
                App.UI(() => Program.hideText = false);
            }
        }

        [Fact]
        public void Photos_SnapshotFromPictureWebcamAndBrowsedFile()
        {
            Clear();
            String frame = Path.Combine(App.Dir, "cameras", "cam1", "desk.png");
            using (Bitmap bitmap = new Bitmap(64, 48))
            {
                bitmap.Save(frame);
            }
            // Before the picture webcam has given a frame, a snapshot takes nothing.
            App.UI(() => App.Call(App.QR, "btnSnapshotFront_Click", App.QR, EventArgs.Empty));
            Assert.Null(App.UI(() => App.Get<PictureBox>(App.QR, "picFront").Image));
            App.UI(() => { Program.enableWebcamPicture = true; Program.wcPictureIdx = 1; });
            App.RestartQR();
            try
            {
                // g_bmp holds the picture webcam's latest frame; a snapshot needs one to exist.
                App.WaitUntil(() => App.Get<Bitmap>(App.QR, "g_bmp") != null);
                App.UI(() => App.Call(App.QR, "btnSnapshotFront_Click", App.QR, EventArgs.Empty));
                // The snapshot copies the 64 by 48 frame into picFront.
                Assert.Equal(new Size(64, 48), App.UI(() => App.Get<PictureBox>(App.QR, "picFront").Image.Size));
                AssertPreviewDisposed("picWebcam");

                // Setting the text of browseFileBack loads that file into picBack, which the test
                // waits to see.
                App.UI(() => App.Get<Control>(App.QR, "browseFileBack").Text = frame);
                App.WaitUntil(() => App.Get<PictureBox>(App.QR, "picBack").Image?.Size == new Size(64, 48));
            }
            finally
            {
                App.UI(() => { Program.enableWebcamPicture = false; });
                App.RestartQR();
            }
        }

        [Fact]
        public void AutoSaveSwitch_SavedInRegistry()
        {
            Control chk = App.UI(() => App.Get<Control>(App.QR, "chk_autoSave"));
            // OnClick acts like a user click and flips the switch, so the second click in finally
            // turns it back off; the test expects it off at the start.
            Action click = () => App.Call(chk, "OnClick", EventArgs.Empty);
            App.UI(click);
            try
            {
                Assert.True(Program.autoSave);
                // The value is stored as the string "True" under Software\CitizenIDScanner in the
                // current user's hive.
                Assert.Equal("True", Registry.CurrentUser.OpenSubKey("Software\\CitizenIDScanner").GetValue("autoSave"));
            }
            finally
            {
                App.UI(click);
            }
            Assert.False(Program.autoSave);
            Assert.Equal("False", Registry.CurrentUser.OpenSubKey("Software\\CitizenIDScanner").GetValue("autoSave"));
        }

        [Fact]
        public void Clear_EmptiesEveryField()
        {
            new Person { CCCD = "001088000444", count = 2 }.Save();
            App.UI(() => App.Call(App.QR, "DisplayResult", "001088000444|1|Lâm Văn Nam|01011985|Nam|Huế|01012022"));
            // The stored person is found and kept in m_existPerson until Clear.
            Assert.NotNull(App.UI(() => App.Get<Person>(App.QR, "m_existPerson")));
            Clear();
            // A save after Clear makes a new record and does not write over the person shown before.
            Assert.Null(App.UI(() => App.Get<Person>(App.QR, "m_existPerson")));
            foreach (String name in new[] { "txt_cccd", "txt_cmnd", "txt_name", "txt_birthday", "txt_address", "txt_issueDate", "txt_phone", "txt_note", "txt_count" })
            {
                Assert.Equal("", App.Field(name));
            }
            // Neither sex button stays checked after Clear.
            Assert.False(App.UI(() => App.Get<RadioButton>(App.QR, "rd_male").Checked));
        }
    }
}
