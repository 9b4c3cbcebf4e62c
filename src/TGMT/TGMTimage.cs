/*
 * Image loading that leaves the file free: the bitmap is copied out of the file's stream, so the
 * file can be written or deleted while the picture is shown.
 */
using System;
using System.Drawing;
using System.IO;

namespace TGMTcs
{
    public static class TGMTimage
    {
        /// <summary>
        /// Null when the file does not exist or is not an image.
        /// </summary>
        public static Bitmap LoadBitmapWithoutLock(String path)
        {
            if (!File.Exists(path))
            {
                return null;
            }
            try
            {
                using (MemoryStream stream = new MemoryStream(File.ReadAllBytes(path)))
                using (Image image = Image.FromStream(stream))
                {
                    return new Bitmap(image);
                }
            }
            catch (ArgumentException)
            {
                return null;
            }
        }
    }
}
