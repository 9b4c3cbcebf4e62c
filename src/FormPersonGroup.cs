/*
 * Editor of the person groups: add, rename or delete a group and set whether its members raise a
 * warning. FormMain reloads FormQR's group list when this dialog closes.
 */
using System;
using System.Windows.Forms;

namespace CitizenIDScanner
{
    public partial class FormPersonGroup : Form
    {
        static FormPersonGroup m_instance;

        public FormPersonGroup()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A modal dialog closed by the user is only hidden, so the same form is reused; a new one
        /// is made once it has been disposed.
        /// </summary>
        public static FormPersonGroup GetInstance()
        {
            if (m_instance == null || m_instance.IsDisposed)
            {
                m_instance = new FormPersonGroup();
            }
            return m_instance;
        }

        /// <summary>
        /// Load runs only once per form, so the list is refreshed each time the dialog is shown.
        /// </summary>
        private void FormPersonGroup_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible)
            {
                LoadPersonGroup();
            }
        }

        private void LoadPersonGroup()
        {
            dgv_group.DataSource = PersonGroupMgr.LoadPersonGroup();
        }

        /// <summary>
        /// The selected group, or null when no row is selected.
        /// </summary>
        private DataGridViewRow SelectedRow()
        {
            return dgv_group.SelectedRows.Count == 0 ? null : dgv_group.SelectedRows[0];
        }

        private void dgv_group_SelectionChanged(object sender, EventArgs e)
        {
            DataGridViewRow row = SelectedRow();
            if (row == null)
            {
                return;
            }
            txt_name.Text = Convert.ToString(row.Cells["name"].Value);
            object warning = row.Cells["warning"].Value;
            chk_warning.Checked = warning != null && warning != DBNull.Value && Convert.ToInt32(warning) == 1;
        }

        /// <summary>
        /// Shows a message and returns false when the name is empty.
        /// </summary>
        private bool CheckName()
        {
            if (txt_name.Text.Trim() == "")
            {
                MessageBox.Show("Chưa nhập tên nhóm", "Phân nhóm");
                return false;
            }
            return true;
        }

        private void btn_add_Click(object sender, EventArgs e)
        {
            if (!CheckName())
            {
                return;
            }
            new PersonGroup { name = txt_name.Text.Trim(), warning = chk_warning.Checked }.Save();
            LoadPersonGroup();
        }

        private void btn_edit_Click(object sender, EventArgs e)
        {
            DataGridViewRow row = SelectedRow();
            if (row == null || !CheckName())
            {
                return;
            }
            new PersonGroup { id = Convert.ToInt32(row.Cells["id"].Value), name = txt_name.Text.Trim(), warning = chk_warning.Checked }.Save();
            LoadPersonGroup();
        }

        private void btn_delete_Click(object sender, EventArgs e)
        {
            DataGridViewRow row = SelectedRow();
            if (row == null)
            {
                return;
            }
            PersonGroupMgr.DeletePersonGroup(Convert.ToInt32(row.Cells["id"].Value));
            LoadPersonGroup();
        }
    }
}
