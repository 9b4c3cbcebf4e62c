/*
 * Opens the main form's other screens through their menu handlers and checks each: the person
 * list, the visit history with filter, order and Excel export, the group editor whose changes
 * reach the QR form's group box, settings written to Program and the registry, the about box and
 * the test image dialog. Modal dialogs go through OpenDialog, which posts the menu handler with
 * BeginInvoke and waits until the dialog shows, so the test thread is not held by ShowDialog.
 * Controls are reached by name with App.Get and clicked with PerformClick through App.UI. The
 * settings test writes delay 100 and online back in finally.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using MiniExcelLibs;
using TGMTcs;
using Xunit;

namespace CitizenIDScanner.Tests
{
    public class ScreenTests
    {
        public ScreenTests()
        {
            App.Start();
        }

        static T OpenDialog<T>(String menuHandler, Func<T> instance) where T : Form
        {
            // A dialog closed just before may still be in its modal loop, where ShowDialog fails.
            App.WaitUntil(() => !instance().Visible);
            // Posted with BeginInvoke because the handler shows a modal dialog and would not
            // return until it closes.
            App.Main.BeginInvoke(new Action(() => App.Call(App.Main, menuHandler, App.Main, EventArgs.Empty)));
            App.WaitUntil(() => instance().Visible);
            return App.UI(instance);
        }

        static void Click(Form form, String button)
        {
            // PerformClick runs the button's Click handler as a user click would.
            App.UI(() => App.Get<Button>(form, button).PerformClick());
        }

        static void Visit(String CCCD, String fullName, DateTime time)
        {
            // fullName_ascii is the name without Vietnamese accents, which lets the history filter
            // "Bui Van" match it.
            new Appear { CCCD = CCCD, fullName = fullName, fullName_ascii = TGMTutil.RemoveVNaccent(fullName), state = States.Vao, count = 1, timeAppear = time, timeCheckin = time }.Save();
        }

        [Fact]
        public void PersonList_ShowsStoredPersons()
        {
            new Person { CCCD = "001099033333", fullName = "Ngô Thị Lan" }.Save();
            App.UI(() => App.Call(App.Main, "btn_person_Click", App.Main, EventArgs.Empty));
            // The person list is held in the main form's m_formPerson field and checked once it is
            // visible.
            FormPerson form = App.Get<FormPerson>(App.Main, "m_formPerson");
            App.WaitUntil(() => form.Visible);
            DataTable table = App.UI(() => (DataTable)App.Get<DataGridView>(form, "dgv_person").DataSource);
            Assert.Contains(table.Rows.Cast<DataRow>(), row => (String)row["CCCD"] == "001099033333");
            App.UI(() => form.Close());
        }

        [Fact]
        public void History_FiltersOrdersAndExportsToExcel()
        {
            Visit("001099022222", "Bùi Văn Minh", DateTime.Today.AddHours(8));
            Visit("001099022222", "Bùi Văn Minh", DateTime.Today.AddHours(9));
            // Yesterday's visit and the other person are left out of the expected rows: the search
            // keeps today's visits matching the filter, newest first for "desc".
            Visit("001099022222", "Bùi Văn Minh", DateTime.Today.AddDays(-1));
            Visit("001099011111", "Mai Thị Nga", DateTime.Today.AddHours(10));

            App.UI(() => App.Call(App.Main, "btn_appear_Click", App.Main, EventArgs.Empty));
            FormAppear form = App.Get<FormAppear>(App.Main, "m_formAppear");
            App.WaitUntil(() => form.Visible);
            App.UI(() =>
            {
                App.Get<TextBox>(form, "txt_filter").Text = "Bui Van";
                App.Get<ComboBox>(form, "cb_order").SelectedItem = "desc";
            });
            Click(form, "btn_search");
            DataTable table = App.UI(() => (DataTable)App.Get<DataGridView>(form, "dgv_appear").DataSource);
            // timeAppear comes back as a string, so it is parsed before comparing.
            Assert.Equal(new[] { DateTime.Today.AddHours(9), DateTime.Today.AddHours(8) }, table.Rows.Cast<DataRow>().Select(r => DateTime.Parse((String)r["timeAppear"])));

            Click(form, "btn_export");
            // The export is named by today's date in Program.outputDir, and its path is shown in
            // the status.
            String path = Path.Combine(Program.outputDir, "bao_cao_ngay_" + DateTime.Now.ToString("yyyy-MM-dd") + ".xlsx");
            Assert.Contains(path, App.Status);
            List<IDictionary<String, object>> rows = MiniExcel.Query(path, useHeaderRow: true).Cast<IDictionary<String, object>>().ToList();
            // The sheet holds just the two filtered rows, both for this CCCD.
            Assert.Equal(2, rows.Count);
            Assert.All(rows, row => Assert.Equal("001099022222", row["CCCD"].ToString()));
            App.UI(() => form.Close());
        }

        static void SelectGroup(FormPersonGroup form, String name)
        {
            App.UI(() =>
            {
                DataGridView grid = App.Get<DataGridView>(form, "dgv_group");
                // Makes the row with this name current; Single throws unless exactly one row has
                // it.
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => (String)r.Cells["name"].Value == name).Cells[0];
            });
        }

        static void AddGroup(FormPersonGroup form, String name)
        {
            // Every group added here is marked as a warning group.
            App.UI(() => { App.Get<TextBox>(form, "txt_name").Text = name; App.Get<CheckBox>(form, "chk_warning").Checked = true; });
            Click(form, "btn_add");
        }

        [Fact]
        public void GroupEditor_AddChangeDelete_ReloadedInFormQR()
        {
            FormPersonGroup form = OpenDialog("btn_userGroup_Click", FormPersonGroup.GetInstance);
            AddGroup(form, "Khách VIP");
            DataRow added = PersonGroupMgr.LoadPersonGroup().Rows.Cast<DataRow>().Single(r => (String)r["name"] == "Khách VIP");
            // The warning flag is stored as the integer 1, read back as a long.
            Assert.Equal(1L, added["warning"]);

            SelectGroup(form, "Khách VIP");
            App.UI(() => App.Get<TextBox>(form, "txt_name").Text = "Đối tác");
            Click(form, "btn_edit");
            // Edit renames the selected group and keeps its id.
            Assert.Equal("Đối tác", PersonGroupMgr.LoadPersonGroup().Rows.Cast<DataRow>().Single(r => Equals(r["id"], added["id"]))["name"]);

            AddGroup(form, "Tạm");
            SelectGroup(form, "Tạm");
            Click(form, "btn_delete");

            App.UI(() => form.Close());
            // Closing the editor makes the QR form reload its groups: the renamed group appears
            // and the deleted one is gone.
            App.WaitUntil(() => App.Get<ComboBox>(App.QR, "cb_group").Items.Contains("Đối tác"));
            Assert.False(App.UI(() => App.Get<ComboBox>(App.QR, "cb_group").Items.Contains("Tạm")));
        }

        [Fact]
        public void Settings_SavedToProgramAndRegistry_GroupMenuOnlyOnline()
        {
            FormOption form = OpenDialog("btn_option_Click", FormOption.GetInstance);
            // Auto save has one switch only, on the main form.
            Assert.DoesNotContain(App.UI(() => App.Descendants(form).ToList()), c => c.Name == "chk_autoSave");
            // A delay of 250 and online off are saved; online off should hide the group menu.
            App.UI(() => { App.Get<NumericUpDown>(form, "num_delay").Value = 250; App.Get<CheckBox>(form, "chk_online").Checked = false; });
            Click(form, "btn_save");
            try
            {
                Assert.Equal(250, Program.delay);
                Assert.Equal(250, TGMTregistry.GetInstance().ReadInt("delay", 0));
                Assert.False(TGMTregistry.GetInstance().ReadBool("online", true));
                Assert.False(App.UI(() => App.Get<ToolStripMenuItem>(App.Main, "btn_userGroup").Visible));
            }
            finally
            {
                // Writes delay 100 and online on back through the same dialog.
                form = OpenDialog("btn_option_Click", FormOption.GetInstance);
                App.UI(() => { App.Get<NumericUpDown>(form, "num_delay").Value = 100; App.Get<CheckBox>(form, "chk_online").Checked = true; });
                Click(form, "btn_save");
            }
            Assert.True(App.UI(() => App.Get<ToolStripMenuItem>(App.Main, "btn_userGroup").Visible));
        }

        [Fact]
        public void About_ShowsNameAndVersion()
        {
            FormAbout form = OpenDialog("btn_about_Click", FormAbout.GetInstance);
            String text = App.UI(() => String.Join(" ", App.Descendants(form).Select(c => c.Text)));
            Assert.Contains("Kiểm soát ra, vào bằng CCCD", text);
            Assert.Contains(TGMTutil.GetVersion(), text);
            Click(form, "btn_ok");
        }

        [Fact]
        public void TestImageDialog_ShowsScannedTextAndPausesWebcam()
        {
            FormImage form = OpenDialog("btn_test_Click", FormImage.GetInstance);
            // Opening the dialog sets Program.formTestVisible, which makes the QR webcam ignore
            // frames until it closes.
            Assert.True(Program.formTestVisible);
            String png = App.SaveQr(Path.Combine(App.Dir, "cameras", "test-card.png"), App.Card);
            // ScanFile reads the image directly, without the file dialog, and shows the decoded
            // text in txt_result.
            App.UI(() => App.Call(form, "ScanFile", png));
            Assert.Contains(App.Card, App.UI(() => App.Get<TextBox>(form, "txt_result").Text));
            App.UI(() => form.Close());
            Assert.False(Program.formTestVisible);
        }
    }
}
