/*
 * Runs frmMain as a single instance, guarded by a mutex named after the product; a second launch
 * only shows an error box. The first command-line argument goes into the static windowState,
 * shared through windowCmd.
 */
using System;
using System.Windows.Forms;
using System.Threading;

namespace HID_Test_Application
{
    public class MainCode
    {
        public static string windowState = "";

        public MainCode()
        {

        }

        public string windowCmd
        {
            get { return windowState; }
            set { windowState = value; }
        }

        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]


        static void Main(string[] args)
        {
            if (args.Length > 0)
            {
                windowState = args[0];
            }

            Application.EnableVisualStyles();

            bool isStarted;
            // isStarted is false when another process already owns this mutex name.
            Mutex m = new Mutex(true, Application.ProductName, out isStarted);
            if (isStarted)
            {
                Application.SetCompatibleTextRenderingDefault(false);
                Application.Run(new frmMain());
                // Keeps the mutex reachable while the form runs, so collection cannot release it
                // early.
                GC.KeepAlive(m);
            }
            else
            {
                MessageBox.Show("Program has been started...\r\nAction is cancel!", "cap", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
