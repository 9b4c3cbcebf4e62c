/*
 * The stored persons, with the name of each one's group, read once when the window opens.
 */
using System;
using System.Windows.Forms;

namespace CitizenIDScanner
{
    public partial class FormPerson : Form
    {
        public FormPerson()
        {
            InitializeComponent();
        }

        private void FormPerson_Load(object sender, EventArgs e)
        {
            dgv_person.DataSource = PersonMgr.LoadPersons();
        }
    }
}
