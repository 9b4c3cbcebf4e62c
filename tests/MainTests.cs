/*
 * Tests FormMain's startup and housekeeping against the single program that App.Start launches in
 * a temp folder. Each test class instance calls App.Start, which only launches the program on its
 * first call. Tests then read form state through App.UI (Invoke) and reflection, and check files
 * the program writes in the current folder. All tests share that program and its static Program
 * settings, so a test that changes a setting switches it off again in a finally block.
 */
using System;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using TGMT;
using TGMTcs;
using Xunit;

namespace CitizenIDScanner.Tests
{
    public class MainTests
    {
        public MainTests()
        {
            App.Start();
        }

        [Fact]
        public void Start_ReadsSettingsOpensDatabaseAndEmbedsFormQR()
        {
            Assert.Equal("Kiểm soát ra, vào bằng CCCD " + TGMTutil.GetVersion() + " (No license)", App.UI(() => App.Main.Text));
            // 100 is the delay that App.StartProgram saved to the registry before launch, so this
            // proves the setting was read back.
            Assert.Equal(100, Program.delay);
            Assert.True(Program.enableZebra);
            Assert.Equal("EXAMPLE LICENSEE LTD", Program.scanner.Licensee);
            // FormQR counts as embedded when its parent is FormMain's panelDesktop panel.
            Assert.Same(App.UI(() => App.Get<Panel>(App.Main, "panelDesktop")), App.UI(() => App.QR.Parent));
            Assert.True(Directory.Exists("input"));
            Assert.True(Directory.Exists(Util.CreateTodayDir()));
            Assert.Equal(License.GetUdid(), File.ReadAllText("udid.txt"));
            Assert.NotNull(TGMTsqlite.GetInstance().ExecuteQuery("SELECT * FROM appear"));
            Assert.Contains("Relay init", App.Output.ToString());
        }

        [Fact]
        public void License_KeyNotSignedForThisMachine_StaysUnlicensed()
        {
            // Two keys are tried in turn: a base64 block and then the machine's UDID as plain
            // text. After both, isLicensed must still be false.
            File.WriteAllText("license.key", Convert.ToBase64String(new byte[256]));
            try
            {
                License.CheckLicense();
                File.WriteAllText("license.key", License.GetUdid());
                License.CheckLicense();
            }
            finally
            {
                // license.key is removed even if a check throws, so later tests never find a key
                // on disk.
                File.Delete("license.key");
            }
            Assert.False(Program.isLicensed);
        }

        [Fact]
        public void StatusBar_MessageClearedAfterTwoSeconds()
        {
            App.UI(() => App.Main.PrintSuccess("Lưu thành công"));
            Assert.Equal(Color.Green, App.UI(() => App.Get<ToolStripStatusLabel>(App.Main, "lblMessage").ForeColor));
            Assert.EndsWith("Lưu thành công", App.Status);
            // Allows up to 3.5 s, which gives a margin over the two-second clear.
            App.WaitUntil(() => App.Get<ToolStripStatusLabel>(App.Main, "lblMessage").Text == "", 3500);
        }

        [Fact]
        public void WindowPlace_KeptForNextStart()
        {
            App.UI(() => { App.Main.Location = new Point(40, 30); App.Main.Size = new Size(1100, 800); });
            // The main form is never closed, so this passes only if FormMain's place is stored
            // while it is still open. The fresh form with the same Name loads that stored place.
            Form next = new Form { Name = "FormMain" };
            TGMTform.LoadFormLocation(next);
            Assert.Equal(new Point(40, 30), next.Location);
            Assert.Equal(new Size(1100, 800), next.Size);
        }

        [Fact]
        public void DailyReport_WrittenOnceAtSetMinute()
        {
            String path = Path.Combine("output", "bao_cao_ngay_" + DateTime.Now.ToString("yyyy-MM-dd") + ".xlsx");
            DateTime now = DateTime.Now;
            Program.enableDailyReport = true;
            // Sets the report time to the current hour and minute, so the first ReportDaily call
            // falls on the set minute.
            Program.rerportHour = now.Hour;
            Program.rerportMinute = now.Minute;
            try
            {
                App.Call(App.Main, "ReportDaily");
                // Midnight can't be chosen: an hour of 0 turns the report off.
                Assert.Equal(now.Hour > 0, File.Exists(path));
                // This marker shows whether the second call in the same minute writes the file
                // again.
                File.WriteAllText(path, "written before");
                App.Call(App.Main, "ReportDaily");
                Assert.Equal("written before", File.ReadAllText(path));
                // Moves the set minute one ahead and wraps at the hour, so 59 becomes 0. The
                // current minute then no longer matches, and no file may appear.
                Program.rerportMinute = (now.Minute + 1) % 60;
                File.Delete(path);
                App.Call(App.Main, "ReportDaily");
                Assert.False(File.Exists(path));
            }
            finally
            {
                // Only the on/off switch is reset here; the hour and minute stay at the values
                // this test set.
                Program.enableDailyReport = false;
            }
        }
    }
}
