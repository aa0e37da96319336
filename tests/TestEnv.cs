using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace OPRefer.Tests
{
    /// <summary>
    /// A fresh working folder for one test: the three databases copied from the program's
    /// template folder, and Session pointed at them as frmMain's start-up does.
    /// </summary>
    static class TestEnv
    {
        public const string HCODE = "10001";

        public static string NewWorkingDir()
        {
            // CodeBase, not Location: the xunit runner may run a shadow copy of the assemblies,
            // away from the template folder the build put beside them.
            Session.AssemblyDirectory = Path.GetDirectoryName(new Uri(typeof(Session).Assembly.CodeBase).LocalPath);
            string dir = Path.Combine(Path.GetTempPath(), "oprefer-test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string template = Path.Combine(Session.AssemblyDirectory, Const.FOLDER_TEMPLATE);
            foreach (string name in new string[] { "OPRefer.mdb", "master.mdb", "log.mdb" })
                File.Copy(Path.Combine(template, name), Path.Combine(dir, name));
            Directory.CreateDirectory(Path.Combine(Session.AssemblyDirectory, "temp"));
            Session.WorkingDir = dir;
            Session.OPReferDB = Path.Combine(dir, "OPRefer.mdb");
            Session.MasterDB = Path.Combine(dir, "master.mdb");
            Session.LogDB = Path.Combine(dir, "log.mdb");
            Session.HCode = HCODE;
            MasterManager.Clear();
            return dir;
        }

        /// <summary>
        /// A private field of a form or screen, as the tests drive it.
        /// </summary>
        public static T field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        /// <summary>
        /// Runs run while a timer hands the topmost visible window to act; act runs after the tick
        /// returns, so the tick also reaches a dialog that the answer opens; one that never goes
        /// away is disposed after 10 seconds.
        /// </summary>
        public static void answer(Action<Form> act, Action run)
        {
            Timer t = new Timer();
            t.Interval = 100;
            int ticks = 0;
            t.Tick += delegate
            {
                for (int i = Application.OpenForms.Count - 1; i >= 0; i--)
                {
                    Form f = Application.OpenForms[i];
                    if (f.Visible)
                    {
                        if (++ticks > 100) f.Dispose();
                        else f.BeginInvoke(act, f);
                        return;
                    }
                }
            };
            t.Start();
            try { run(); } finally { t.Dispose(); }
        }
    }
}
