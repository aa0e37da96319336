using System;
using System.IO;
using System.Reflection;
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
    }
}
