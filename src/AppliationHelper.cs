/*
 * Changes the UI language through a numeric culture ID on the command line. Restart relaunches the
 * executable with the ID as its only argument, and SetupCultureInfo applies that ID to the current
 * thread at startup.
 */
using System;
using System.Windows.Forms;
using System.Globalization;

namespace DalvoDor
{
    public class AppliationHelper
    {
        //此函数必须在主窗体的构造函数里调用
        public static void SetupCultureInfo()
        {
            string[] arr = System.Environment.GetCommandLineArgs();
            if (arr.Length >= 2)
            {
                String cmd = arr[1];
                int lcid;
                // Text such as "abc", "0" or "-1" is ignored, and the default culture stays.
                if (Int32.TryParse(cmd, out lcid) && lcid > 0)
                {
                    try
                    {                        
                        // An unknown culture ID throws here; the empty catch leaves the thread's
                        // cultures unchanged.
                        CultureInfo ci = new CultureInfo(lcid);
                        System.Threading.Thread.CurrentThread.CurrentCulture = System.Threading.Thread.CurrentThread.CurrentUICulture = ci;
                    }
                    catch
                    {
                    }
                }
            }
        }

        //语言改变后重启应用程序
        public static void Restart(int lcid)
        {
            System.Diagnostics.ProcessStartInfo pi = System.Diagnostics.Process.GetCurrentProcess().StartInfo;
            pi.FileName = Application.ExecutablePath;
            pi.Arguments = lcid.ToString();
            // This ends only this thread's message loop, and Process.Start then launches a new
            // instance that reads the ID back as arr[1].
            System.Windows.Forms.Application.ExitThread();
            System.Diagnostics.Process.Start(pi);
        }
    }
}
