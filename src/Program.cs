/*
 * Start of the program: it holds the settings that FormMain_Load reads from the registry (the
 * values below are the compiled-in defaults) and the state that the forms share, then runs the
 * main window.
 */
using System;
using System.Windows.Forms;

namespace CitizenIDScanner
{
    static class Program
    {
        public static bool enableWebcamQR = false;
        public static bool enableWebcamPicture = false;
        public static int wcQRIdx = -1;
        public static int resolutionQRIdx = -1;
        public static int wcPictureIdx = -1;
        public static int resolutionPictureIdx = -1;
        public static int delay = 2000;
        public static bool showPanelWebcam = true;
        public static bool showPanelPicture = true;
        public static bool enableBeep = true;
        public static bool requireField = false;
        public static bool requireImage = false;
        public static bool autoSave = false;
        public static bool enableComPort = false;
        public static String COMport = "";
        public static int baudrate = 9600;
        public static bool online = true;
        public static String host = "";
        public static String port = "";
        public static String secretKey = "";
        public static bool enableZebra = false;
        public static bool enableRelay = false;
        public static bool enableDailyReport = false;
        public static int rerportHour = 18;
        public static int rerportMinute = 0;
        public static String outputDir = "output";
        public static bool hideText = false;

        public static QrScanner scanner;
        /// <summary>
        /// Set only by License.CheckLicense.
        /// </summary>
        public static bool isLicensed = false;
        /// <summary>
        /// True while the test image dialog is open; webcam frames are ignored then.
        /// </summary>
        public static bool formTestVisible = false;

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(FormMain.GetInstance());
        }
    }
}
