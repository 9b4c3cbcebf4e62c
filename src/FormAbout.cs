/*
 * About dialog: the program's name and version.
 */
using System;
using System.Windows.Forms;
using TGMTcs;

namespace CitizenIDScanner
{
    public partial class FormAbout : Form
    {
        static FormAbout m_instance;

        public FormAbout()
        {
            InitializeComponent();
            lbl_version.Text = "Phiên bản " + TGMTutil.GetVersion();
        }

        /// <summary>
        /// A modal dialog closed by the user is only hidden, so the same form is reused; a new one
        /// is made once it has been disposed.
        /// </summary>
        public static FormAbout GetInstance()
        {
            if (m_instance == null || m_instance.IsDisposed)
            {
                m_instance = new FormAbout();
            }
            return m_instance;
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
