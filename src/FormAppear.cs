/*
 * The visit history: the visits between two days whose CCCD or name contains the filter, in time
 * order, shown in a grid and exported to an Excel file on request.
 */
using System;
using System.Windows.Forms;

namespace CitizenIDScanner
{
    public partial class FormAppear : Form
    {
        public FormAppear()
        {
            InitializeComponent();
        }

        private void FormAppear_Load(object sender, EventArgs e)
        {
            dtp_from.Value = DateTime.Today;
            dtp_to.Value = DateTime.Today;
            cb_order.SelectedIndex = 0;
            LoadAppear();
        }

        private void LoadAppear()
        {
            dgv_appear.DataSource = AppearMgr.LoadAppear(dtp_from.Value, dtp_to.Value, txt_filter.Text, cb_order.Text);
        }

        private void btn_search_Click(object sender, EventArgs e)
        {
            LoadAppear();
        }

        /// <summary>
        /// Exports the same range, filter and order as the search. A file kept open by another
        /// program can't be overwritten, so the error goes to the status bar.
        /// </summary>
        private void btn_export_Click(object sender, EventArgs e)
        {
            try
            {
                String path = AppearMgr.ExportExcel(dtp_from.Value, dtp_to.Value, txt_filter.Text, cb_order.Text);
                FormMain.GetInstance().PrintSuccess("Đã xuất: " + path);
            }
            catch (Exception ex)
            {
                FormMain.GetInstance().PrintError(ex.Message);
            }
        }
    }
}
