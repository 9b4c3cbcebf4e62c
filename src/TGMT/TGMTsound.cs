/*
 * Plays a sound file on its own thread through winmm's MCI. Where winmm does not exist (Mono on
 * Linux) it writes the file it would have played to the console instead.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;

namespace TGMTcs
{
    public static class TGMTsound
    {
        [DllImport("winmm.dll", CharSet = CharSet.Unicode)]
        static extern int mciSendString(String command, StringBuilder returnValue, int returnLength, IntPtr callback);

        public static void PlaySoundAsync(String path)
        {
            new Thread(() =>
            {
                String alias = "sound" + Thread.CurrentThread.ManagedThreadId;
                try
                {
                    mciSendString("open \"" + path + "\" type mpegvideo alias " + alias, null, 0, IntPtr.Zero);
                    mciSendString("play " + alias + " wait", null, 0, IntPtr.Zero);
                    mciSendString("close " + alias, null, 0, IntPtr.Zero);
                }
                catch (DllNotFoundException)
                {
                    Console.WriteLine("Play sound: " + path);
                }
            }) { IsBackground = true }.Start();
        }
    }
}
