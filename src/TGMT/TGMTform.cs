/*
 * Keeps a window's position and size across starts, in the registry under the form's name.
 */
using System.Drawing;
using System.Windows.Forms;
using TGMTcs;

namespace TGMT
{
    public static class TGMTform
    {
        public static void LoadFormLocation(Form form)
        {
            TGMTregistry registry = TGMTregistry.GetInstance();
            int width = registry.ReadInt(form.Name + "_width", 0);
            int height = registry.ReadInt(form.Name + "_height", 0);
            if (width <= 0 || height <= 0)
            {
                return;
            }
            form.StartPosition = FormStartPosition.Manual;
            form.Location = new Point(registry.ReadInt(form.Name + "_x", 0), registry.ReadInt(form.Name + "_y", 0));
            form.Size = new Size(width, height);
        }

        /// <summary>
        /// A minimized window has no useful place, so it is not saved.
        /// </summary>
        public static void SaveFormLocation(Form form)
        {
            if (form.WindowState != FormWindowState.Normal)
            {
                return;
            }
            TGMTregistry registry = TGMTregistry.GetInstance();
            registry.SaveValue(form.Name + "_x", form.Location.X);
            registry.SaveValue(form.Name + "_y", form.Location.Y);
            registry.SaveValue(form.Name + "_width", form.Width);
            registry.SaveValue(form.Name + "_height", form.Height);
        }
    }
}
