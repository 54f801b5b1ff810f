/*
 * Lets only one copy run: it tries to take a named system mutex without waiting, and either shows
 * a message and exits or runs the main form.
 */
using System;
using System.Windows.Forms;

namespace VoiceRPA
{
    internal sealed class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            string appName = "VoiceRPA";
            System.Threading.Mutex mutex = new System.Threading.Mutex(false, appName);
            bool hasHandle = false;

            try
            {
                // A zero timeout returns at once, giving false while another process owns the
                // mutex.
                hasHandle = mutex.WaitOne(0, false);
            }
            catch (System.Threading.AbandonedMutexException)
            {
                // An abandoned mutex still passes ownership to this call, so startup continues.
                hasHandle = true;
            }

            if (!hasHandle)
            {
                MessageBox.Show("多重起動はできません。", appName);
            }
            else
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
            
                Application.Run(new frmMain());
                // Keeps the mutex reachable until the form closes, so collection cannot release it
                // early.
                GC.KeepAlive(mutex);
            }
        }
    }
}
