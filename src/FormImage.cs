/*
 * Test dialog: decodes the QR codes of a chosen image file with the program's scanner and shows
 * their text. While it is open FormQR ignores webcam frames (Program.formTestVisible).
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using TGMTcs;

namespace CitizenIDScanner
{
    public partial class FormImage : Form
    {
        static FormImage m_instance;

        public FormImage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A modal dialog closed by the user is only hidden, so the same form is reused; a new one
        /// is made once it has been disposed.
        /// </summary>
        public static FormImage GetInstance()
        {
            if (m_instance == null || m_instance.IsDisposed)
            {
                m_instance = new FormImage();
            }
            return m_instance;
        }

        private void btn_browse_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                openFileDialog.Filter = "Image file |*.jpg;*.JPG;*.png;*.PNG;*.bmp;*.BMP";
                if (openFileDialog.ShowDialog() != DialogResult.OK || openFileDialog.FileName == "")
                {
                    return;
                }
                ScanFile(openFileDialog.FileName);
            }
        }

        /// <summary>
        /// Shows the image and the text of every code found in it, one per line.
        /// </summary>
        private void ScanFile(String fileName)
        {
            Bitmap bitmap = TGMTimage.LoadBitmapWithoutLock(fileName);
            if (bitmap == null)
            {
                FormMain.GetInstance().PrintError("Không đọc được ảnh: " + fileName);
                return;
            }

            Image oldImage = picImage.Image;
            picImage.Image = bitmap;
            if (oldImage != null)
            {
                oldImage.Dispose();
            }

            SOLLENEX.QR[] results = Program.scanner.Scan(bitmap);
            if (results == null || results.Length == 0)
            {
                txt_result.Text = "Không tìm thấy mã QR";
                return;
            }

            String text = "";
            foreach (SOLLENEX.QR result in results)
            {
                text += result.text + "\r\n";
            }
            txt_result.Text = text;
        }
    }
}
