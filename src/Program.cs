using System;
using System.Windows.Forms;
using System.Reflection;
using System.Threading;
using System.IO;

namespace OPRefer
{
    static class Program
    {
        /// <summary>
        /// Kept in a static field so the mutex stays referenced for the whole run.
        /// </summary>
        private static Mutex mutex = null;

        [STAThread]
        static void Main()
        {
            bool blnIsRun = false;
            // The mutex is named after the assembly, so only the first process that creates it
            // gets true and starts the main form.
            mutex = new Mutex(true, Assembly.GetExecutingAssembly().GetName().Name, out blnIsRun);

            // A later instance gets false and exits without showing a window.
            if (blnIsRun == true)
            {
                Session.AssemblyDirectory = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Application.Run(new frmMain());
            }
        }
    }
}
