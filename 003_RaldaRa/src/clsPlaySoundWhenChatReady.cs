using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace RaldaRa
{
    /// <summary>
    /// This class is to play a sound when chart generation is completed
    /// </summary>
    internal class clsPlaySoundWhenChatReady
    {
      
        #region imports the winmm.dll to play sounds

        /// <summary>
        /// The return value of this import is never read, so a missing file fails silently.
        /// </summary>
        [DllImport("winmm.dll", SetLastError = true)]
        static extern bool PlaySound(string pszSound, IntPtr hMod, SoundFlags sf);

        [Flags]
        public enum SoundFlags
        {
            SND_ASYNC = 0x0001,
            SND_FILENAME = 0x00020000
        }
        #endregion

        public void PlaySoundChartGenerationCompleted()
        {
            // winmm.dll is Windows' own; elsewhere (Mono) the sound goes through SoundPlayer.
            if (Environment.OSVersion.Platform != PlatformID.Win32NT)
            {
                new System.Media.SoundPlayer(AppDomain.CurrentDomain.BaseDirectory + @"Windows XP Startup.wav").Play();
                return;
            }
            // The file path is built from the application base directory, so the wav file must sit
            // beside the executable. The flags passed are SND_FILENAME and SND_ASYNC.
            PlaySound(AppDomain.CurrentDomain.BaseDirectory + @"Windows XP Startup.wav", IntPtr.Zero, SoundFlags.SND_FILENAME | SoundFlags.SND_ASYNC);

        }

    }
}
