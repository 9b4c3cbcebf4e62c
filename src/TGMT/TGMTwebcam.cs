/*
 * Picks one of a camera's frame sizes by its index in the device's list.
 */
using AForge.Video.DirectShow;

namespace TGMTcs
{
    public static class TGMTwebcam
    {
        /// <summary>
        /// An index outside the list (-1 when none was chosen) gives null: the device keeps its
        /// own default size.
        /// </summary>
        public static VideoCapabilities SelectResolution(VideoCaptureDevice device, int index)
        {
            VideoCapabilities[] capabilities = device.VideoCapabilities;
            if (index < 0 || index >= capabilities.Length)
            {
                return null;
            }
            return capabilities[index];
        }
    }
}
