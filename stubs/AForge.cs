// Stand-in for the camera device library (AForge.Video / AForge.Video.DirectShow): each subfolder
// of ./cameras is one camera, and a camera plays that folder's images in name order, in a loop.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;

namespace AForge.Video
{
    public class NewFrameEventArgs : EventArgs
    {
        public NewFrameEventArgs(Bitmap frame)
        {
            Frame = frame;
        }

        public Bitmap Frame { get; }
    }

    public delegate void NewFrameEventHandler(object sender, NewFrameEventArgs eventArgs);
}

namespace AForge.Video.DirectShow
{
    public static class FilterCategory
    {
        public static readonly Guid VideoInputDevice = new Guid("0c6e0a57-5b1e-4c55-9a3e-6e6f0a1d2b01");
    }

    public class FilterInfo
    {
        public FilterInfo(string monikerString)
        {
            MonikerString = monikerString;
            // The name is the folder's name here; in AForge it is the device's friendly name.
            Name = Path.GetFileName(monikerString);
        }

        public string Name { get; }

        public string MonikerString { get; }
    }

    public class FilterInfoCollection : ReadOnlyCollectionBase
    {
        /// <summary>
        /// The category is ignored here: the folders under ./cameras in the working directory are
        /// listed whatever is asked, where AForge lists the system's DirectShow devices of that
        /// category.
        /// </summary>
        public FilterInfoCollection(Guid category)
        {
            string root = Path.Combine(Directory.GetCurrentDirectory(), "cameras");
            if (!Directory.Exists(root))
            {
                return;
            }
            foreach (string dir in Directory.GetDirectories(root).OrderBy(d => Path.GetFileName(d), StringComparer.Ordinal))
            {
                InnerList.Add(new FilterInfo(Path.GetFullPath(dir)));
            }
        }

        public FilterInfo this[int index]
        {
            get { return (FilterInfo)InnerList[index]; }
        }
    }

    public class VideoCapabilities
    {
        public VideoCapabilities(Size frameSize)
        {
            FrameSize = frameSize;
        }

        public Size FrameSize { get; }
    }

    public class VideoCaptureDevice
    {
        private static readonly string[] s_extensions = { ".png", ".jpg", ".bmp" };

        private readonly string m_folder;
        private readonly object m_lock = new object();
        private VideoCapabilities[] m_capabilities;
        private Thread m_thread;
        private ManualResetEvent m_stop;

        public VideoCaptureDevice(string moniker)
        {
            m_folder = moniker;
        }

        public event AForge.Video.NewFrameEventHandler NewFrame;

        public VideoCapabilities[] VideoCapabilities
        {
            get
            {
                if (m_capabilities == null)
                {
                    List<Size> sizes = new List<Size>();
                    foreach (string file in ListImages())
                    {
                        using (Bitmap image = ReadImage(file))
                        {
                            // A file that is no readable image offers no resolution.
                            if (image != null && !sizes.Contains(image.Size))
                            {
                                sizes.Add(image.Size);
                            }
                        }
                    }
                    // Capabilities here are the distinct sizes of the folder's readable images,
                    // sorted by width then height, and carry only a frame size, where AForge
                    // reports the modes the device offers.
                    m_capabilities = sizes.OrderBy(s => s.Width).ThenBy(s => s.Height)
                        .Select(s => new VideoCapabilities(s)).ToArray();
                }
                return m_capabilities;
            }
        }

        public VideoCapabilities VideoResolution { get; set; }

        public bool IsRunning
        {
            get
            {
                Thread thread = m_thread;
                return thread != null && thread.IsAlive;
            }
        }

        public void Start()
        {
            lock (m_lock)
            {
                if (IsRunning)
                {
                    return;
                }
                m_stop = new ManualResetEvent(false);
                ManualResetEvent stop = m_stop;
                m_thread = new Thread(() => Play(stop));
                m_thread.IsBackground = true;
                m_thread.Name = "VideoCaptureDevice stand-in " + Path.GetFileName(m_folder);
                m_thread.Start();
            }
        }

        public void Stop()
        {
            Thread thread;
            lock (m_lock)
            {
                thread = m_thread;
                if (thread == null)
                {
                    return;
                }
                m_stop.Set();
                m_thread = null;
            }
            if (thread != Thread.CurrentThread)
            {
                thread.Join(2000);
            }
        }

        private string[] ListImages()
        {
            if (!Directory.Exists(m_folder))
            {
                return new string[0];
            }
            return Directory.GetFiles(m_folder)
                .Where(f => s_extensions.Contains(Path.GetExtension(f).ToLowerInvariant()))
                .OrderBy(f => Path.GetFileName(f), StringComparer.Ordinal)
                .ToArray();
        }

        private void Play(ManualResetEvent stop)
        {
            string last = null;
            // Frames come here after a fixed pause of 200 ms, not at a rate the camera sets.
            while (!stop.WaitOne(200))
            {
                string[] files = ListImages();
                if (files.Length == 0)
                {
                    continue;
                }
                // The next file after the last one played, by name, so new files join the loop.
                string file = files.FirstOrDefault(f => last == null || string.CompareOrdinal(Path.GetFileName(f), last) > 0) ?? files[0];
                last = Path.GetFileName(file);

                Bitmap frame = LoadFrame(file);
                if (frame == null)
                {
                    continue;
                }
                try
                {
                    NewFrame?.Invoke(this, new AForge.Video.NewFrameEventArgs(frame));
                }
                catch (Exception ex)
                {
                    Console.Error.WriteLine("VideoCaptureDevice stand-in: NewFrame handler failed: " + ex);
                }
                finally
                {
                    frame.Dispose();
                }
            }
        }

        /// <summary>
        /// The image copied out of its file, so the file stays free; null for an unreadable or
        /// half-written file.
        /// </summary>
        private static Bitmap ReadImage(string file)
        {
            try
            {
                using (MemoryStream ms = new MemoryStream(File.ReadAllBytes(file)))
                using (Image image = Image.FromStream(ms))
                {
                    return new Bitmap(image);
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        private Bitmap LoadFrame(string file)
        {
            Bitmap image = ReadImage(file);
            VideoCapabilities resolution = VideoResolution;
            if (image == null || resolution == null || resolution.FrameSize == image.Size
                || resolution.FrameSize.Width <= 0 || resolution.FrameSize.Height <= 0)
            {
                return image;
            }
            using (image)
            {
                // Frames are stretched to the chosen size here, whereas AForge asks the device for
                // that mode.
                return new Bitmap(image, resolution.FrameSize);
            }
        }
    }
}
