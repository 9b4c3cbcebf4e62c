/*
 * Covers the person and visit records behind the scanner's main form: saving a scanned card
 * without a licence, the check-in and check-out records, looking a CCCD up locally or from a
 * person server process, and warning groups. Tests drive the QR form by calling its handlers by
 * name through App.Call and read its controls back through App.Get and App.Field. The database is
 * checked by counting rows in the person and appear tables with Count. The offline lookup starts a
 * Python stub on a free loopback port and sets Program.online back to true in a finally block, so
 * later tests look up locally again.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using TGMT;
using Xunit;

namespace CitizenIDScanner.Tests
{
    public class PersonTests
    {
        public PersonTests()
        {
            // xUnit builds a new instance of the class for each test, so this runs before every
            // test.
            App.Start();
        }

        static int Count(String sql, params object[] values)
        {
            // Returns how many rows the query yields; the values fill the ? placeholders in order.
            return TGMTsqlite.GetInstance().ExecuteQuery(sql, values).Rows.Count;
        }

        [Fact]
        public void Save_Unlicensed_ShowsLicenceMessageAndWritesNothing()
        {
            // Seven pipe-separated card fields: CCCD, CMND, name, birthday as ddMMyyyy, sex,
            // address and issue date, as DisplayResult_Rules traces with its own inputs.
            App.UI(() => App.Call(App.QR, "DisplayResult", "001099077777|1|Lê Văn Cường|01011980|Nam|Đà Nẵng|01012020"));
            // Save ignores a call within a second of the form's creation or of the last save.
            Thread.Sleep(1000);
            // CloseMessageBox runs the click, closes the message box the save raises and returns
            // that box's caption.
            String caption = App.CloseMessageBox(() => App.Call(App.QR, "btn_save_Click", App.QR, EventArgs.Empty));
            Assert.Equal("Thông báo", caption);
            // Tests run unlicensed, so the save stops at the licence check and neither table gets
            // a row for this CCCD.
            Assert.False(Program.isLicensed);
            Assert.Equal(0, Count("SELECT * FROM person WHERE CCCD = ?", "001099077777"));
            Assert.Equal(0, Count("SELECT * FROM appear WHERE CCCD = ?", "001099077777"));
        }

        /// <summary>
        /// Behind the licence gate: the records Save writes for a check-in and the check-out after it.
        /// </summary>
        [Fact]
        public void Records_CheckInThenCheckOut()
        {
            Person person = new Person { CCCD = "001099088888", fullName = "Phạm Thị Dung", state = States.Vao, count = 1, birthday = new DateTime(1991, 3, 4) };
            person.Save();
            Appear visit = new Appear { CCCD = person.CCCD, fullName = person.fullName, state = States.Vao, count = 1, timeAppear = DateTime.Now, timeCheckin = DateTime.Now };
            visit.Save();

            // FindPerson reads the record back by CCCD, and the birthday must come back as the
            // same date that was saved.
            Person stored = PersonMgr.FindPerson("001099088888");
            Assert.Equal(States.Vao, stored.state);
            Assert.Equal(1, stored.count);
            Assert.Equal(new DateTime(1991, 3, 4), stored.birthday);
            Appear last = AppearMgr.GetLastAppear("001099088888");
            // Save gave visit its id, so matching ids shows GetLastAppear returns this very visit,
            // still without a check-out time.
            Assert.Equal(visit.id, last.id);
            Assert.Null(last.timeCheckout);

            // Check-out updates the stored records in place: the person keeps count 1 and the
            // single visit gets timeCheckout, so each table still has exactly one row for this
            // CCCD.
            stored.state = States.Ra;
            stored.Save();
            last.state = States.Ra;
            last.timeCheckout = DateTime.Now;
            last.Save();

            Assert.Equal(1, Count("SELECT * FROM person WHERE CCCD = ?", "001099088888"));
            Assert.Equal(States.Ra, PersonMgr.FindPerson("001099088888").state);
            Assert.Equal(1, PersonMgr.FindPerson("001099088888").count);
            Assert.Equal(1, Count("SELECT * FROM appear WHERE CCCD = ?", "001099088888"));
            Assert.NotNull(AppearMgr.GetLastAppear("001099088888").timeCheckout);
        }

        [Fact]
        public void Records_CheckOutWithNoEarlierVisit_FindsNone()
        {
            // A CCCD that was never saved yields null from both lookups rather than throwing.
            Assert.Null(AppearMgr.GetLastAppear("009999999999"));
            Assert.Null(PersonMgr.FindPerson("009999999999"));
        }

        [Fact]
        public void LookUp_Online_UsesLocalDatabase()
        {
            // The group is saved first so that its id exists for the person's personGroup_id.
            PersonGroup drivers = new PersonGroup { name = "Tài xế" };
            drivers.Save();
            new Person { CCCD = "001099066666", fullName = "Đỗ Văn Em", phone = "0987000111", count = 5, state = States.Ra, personGroup_id = drivers.id }.Save();
            App.UI(() =>
            {
                // LoadPersonGroup re-reads the groups, so cb_group already lists the new group
                // when the lookup tries to select it.
                App.QR.LoadPersonGroup();
                Program.online = true;
                App.Get<Control>(App.QR, "txt_cccd").Text = "001099066666";
                // Enter in the CCCD box starts the lookup; with online true it reads the local
                // database, and the fields are filled by the time App.UI returns.
                App.Call(App.QR, "txt_cccd_KeyUp", App.QR, new KeyEventArgs(Keys.Return));
            });
            Assert.Equal("0987000111", App.Field("txt_phone"));
            Assert.Equal("5", App.Field("txt_count"));
            Assert.Equal("Tài xế", App.UI(() => App.Get<ComboBox>(App.QR, "cb_group").SelectedItem));
        }

        static Process StartPersonServer(int port)
        {
            // One person is written as JSON for the stub to serve; its group is given by name, not
            // id, so the form has to match it to a loaded group.
            String persons = Path.Combine(App.Dir, "persons.json");
            File.WriteAllText(persons, "[{\"CCCD\":\"001099055555\",\"fullName\":\"Vũ Thị Giang\",\"phone\":\"0901234567\",\"personGroup\":\"Khách\",\"count\":3,\"state\":\"Ra\"}]");
            // The stub answers only when Program.secretKey equals the key passed here, which the
            // test later breaks on purpose.
            Process server = Process.Start(new ProcessStartInfo("python3", Path.Combine(App.Repo, "stubs", "person_server.py") + " " + persons + " --port " + port + " --key s3cret") { UseShellExecute = false });
            // Opens and closes a TCP connection until one succeeds or five seconds pass.
            SpinWait.SpinUntil(() => { try { new TcpClient("127.0.0.1", port).Close(); return true; } catch (SocketException) { return false; } }, 5000);
            return server;
        }

        static int FreePort()
        {
            // Port 0 lets the OS choose an unused port; the listener is stopped so the stub server
            // can bind it.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        [Fact]
        public void LookUp_Offline_AsksPersonServer()
        {
            // A group whose name starts with the person's group name comes first.
            new PersonGroup { name = "Khách mời" }.Save();
            // Saved after the longer "Khách mời", so a prefix match would pick that one; the
            // assertion below expects the exact name.
            new PersonGroup { name = "Khách" }.Save();
            int port = FreePort();
            Process server = StartPersonServer(port);
            try
            {
                App.UI(() =>
                {
                    App.QR.LoadPersonGroup();
                    // With online false the lookup goes to the person server at Program.host and
                    // Program.port, sending Program.secretKey.
                    Program.online = false;
                    Program.host = "127.0.0.1";
                    Program.port = port.ToString();
                    Program.secretKey = "s3cret";
                    App.Get<Control>(App.QR, "txt_cccd").Text = "001099055555";
                    App.Call(App.QR, "btn_searchCCCD_Click", App.QR, EventArgs.Empty);
                });
                // The server lookup finishes after the click returns, so the test waits for the
                // count of 3 from the JSON.
                App.WaitUntil(() => App.Get<Control>(App.QR, "txt_count").Text == "3");
                Assert.Equal("Khách", App.UI(() => App.Get<ComboBox>(App.QR, "cb_group").SelectedItem));

                // A wrong key finds nothing, and the person found before is forgotten.
                App.UI(() =>
                {
                    Program.secretKey = "wrong";
                    App.Call(App.QR, "btn_searchCCCD_Click", App.QR, EventArgs.Empty);
                });
                // The failed lookup resets the count to 0 rather than leaving the earlier 3.
                App.WaitUntil(() => App.Get<Control>(App.QR, "txt_count").Text == "0");
                Assert.Contains("Không tìm thấy", App.Status);
                Assert.Null(App.UI(() => App.Get<Person>(App.QR, "m_existPerson")));
                // SelectedIndex -1 means no group stays selected from the earlier person.
                Assert.Equal(-1, App.UI(() => App.Get<ComboBox>(App.QR, "cb_group").SelectedIndex));
            }
            finally
            {
                App.UI(() => { Program.online = true; });
                server.Kill();
            }
        }

        [Fact]
        public void Groups_WarningGroupShowsPanelAndSignals()
        {
            // With every group deleted, LoadPersonGroup reports its load failure in the status.
            TGMTsqlite.GetInstance().ExecuteNonQuery("DELETE FROM person_group");
            App.UI(() => App.QR.LoadPersonGroup());
            Assert.Contains("Không load được phân nhóm", App.Status);

            new PersonGroup { name = "Nhân viên" }.Save();
            PersonGroup banned = new PersonGroup { name = "Cấm vào", warning = true };
            banned.Save();
            new Person { CCCD = "001099044444", phone = "0912000111", count = 2, state = States.Ra, personGroup_id = banned.id }.Save();
            App.UI(() => App.QR.LoadPersonGroup());
            // The combo lists the groups in the order they were saved.
            Assert.Equal(new object[] { "Nhân viên", "Cấm vào" }, App.UI(() => App.Get<ComboBox>(App.QR, "cb_group").Items.Cast<object>().ToArray()));

            // The CCCD belongs to the person saved in the warning group, so showing this card
            // brings up panel_warning and that person's stored phone and count.
            App.UI(() => App.Call(App.QR, "DisplayResult", "001099044444|1|Hồ Văn Khải|01011970|Nam|Vinh|01012020"));
            Assert.True(App.UI(() => App.Get<Panel>(App.QR, "panel_warning").Visible));
            Assert.Equal("Cấm vào", App.UI(() => App.Get<ComboBox>(App.QR, "cb_group").SelectedItem));
            Assert.Equal("0912000111", App.Field("txt_phone"));
            Assert.Equal("2", App.Field("txt_count"));
            // Waits up to three seconds for the relay to close again; the open line and the LED
            // line must be in App.Output by then.
            SpinWait.SpinUntil(() => App.Output.ToString().Contains("Relay close board=0 relay=2"), 3000);
            Assert.Contains("Relay open board=0 relay=2", App.Output.ToString());
            Assert.Contains("Zebra LED on=True code=2", App.Output.ToString());

            // An unknown card right after keeps nothing of the warning-group person.
            App.UI(() => App.Call(App.QR, "DisplayResult", "001099043210|1|Lý Văn Long|01011975|Nam|Vinh|01012020"));
            Assert.False(App.UI(() => App.Get<Panel>(App.QR, "panel_warning").Visible));
            Assert.Equal(-1, App.UI(() => App.Get<ComboBox>(App.QR, "cb_group").SelectedIndex));
            // Phone and count are cleared rather than kept from the previous card.
            Assert.Equal("", App.Field("txt_phone"));
            Assert.Equal("0", App.Field("txt_count"));
        }
    }
}
