/*
 * Summary card of one saved check-in or check-out: FormQR.Save fills the labels and photos and adds
 * the card to its result list.
 */
using System.Windows.Forms;

namespace CitizenIDScanner.UC
{
    public partial class UCCCCD : UserControl
    {
        public UCCCCD()
        {
            InitializeComponent();
        }
    }
}
