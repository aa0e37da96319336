/*
 * Runs frmMain.startUp against its real dialogs, answered by TestEnv.answer with a callback that
 * reacts to each modal form by its type. The first test starts with no ini file and expects the
 * working-folder dialog and the first-user login to install the databases, log in and record
 * settings. The second starts with an existing user and remembered settings, and expects a wrong
 * password to be refused before the right one succeeds.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;
using static OPRefer.Tests.TestEnv;

namespace OPRefer.Tests
{
    /// <summary>
    /// frmMain's start-up with its real dialogs, answered through their own fields by a timer
    /// that runs inside their modal loops.
    /// </summary>
    public class MainTests
    {
        private static void login(Form f, string user, string pwd)
        {
            field<TextBox>(f, "txtUserName").Text = user;
            field<TextBox>(f, "txtPassword").Text = pwd;
            field<Button>(f, "btnLogin").PerformClick();
        }

        [Fact]
        public void StartUp_FromEmptyIni_InstallsDatabasesAndLogsInTheFirstUser()
        {
            // Points Session at the folder of the assembly that holds it and deletes the ini
            // there, so start-up finds no settings.
            Session.AssemblyDirectory = Path.GetDirectoryName(new Uri(typeof(Session).Assembly.CodeBase).LocalPath);
            File.Delete(Path.Combine(Session.AssemblyDirectory, Const.OPREFER_INI));
            // A new folder per run, named by a GUID, so no earlier database is found in it.
            string dir = Path.Combine(Path.GetTempPath(), "oprefer-main-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            Session.LoggedUser = null;
            bool ok = false;
            frmMain main = new frmMain();
            // The working-folder dialog is set to network mode with the new folder. The login
            // dialog, with no users stored yet, takes a first and last name and creates admin.
            answer(f =>
            {
                if (f is frmWorkingDir)
                {
                    field<CheckBox>(f, "rdoNetwork").Checked = true;
                    field<CheckBox>(f, "rdoStandalone").Checked = false;
                    field<TextBox>(f, "txtWorkDir").Text = dir;
                    field<Button>(f, "btnSave").PerformClick();
                }
                else if (f is frmLogin)
                {
                    field<TextBox>(f, "txtFName").Text = "สมชาย";
                    field<TextBox>(f, "txtLName").Text = "ใจดี";
                    login(f, "admin", "pw");
                }
            }, () => ok = main.startUp());

            Assert.True(ok);
            // Start-up is expected to create a temp folder beside the assembly, write the chosen
            // folder and last user to the ini, and install OPRefer.mdb in the working folder.
            Assert.True(Directory.Exists(Path.Combine(Session.AssemblyDirectory, "temp")));
            Assert.Equal(dir, IniFile.ReadValue("OPRefer", "work_dir"));
            Assert.True(File.Exists(Path.Combine(dir, "OPRefer.mdb")));
            Assert.Equal("สมชาย", Session.LoggedUser.FName);
            Assert.True(Session.LoggedUser.UserID > 0);
            Assert.Equal("admin", IniFile.ReadValue("OPRefer", "lastuser"));
            Assert.False(new USERS().empty());
        }

        [Fact]
        public void StartUp_WrongPassword_IsRefusedAndTheDialogStays()
        {
            string dir = TestEnv.NewWorkingDir();
            USERS u = new USERS();
            u.FName = "ก";
            u.LName = "ข";
            u.UserName = "nurse";
            u.Password = "right";
            u.insert(0);
            // The ini already names the working folder and the last user, so the login dialog is
            // expected to open with nurse filled in.
            IniFile.WriteValue("OPRefer", "work_dir", dir);
            IniFile.WriteValue("OPRefer", "lastuser", "nurse");
            Session.LoggedUser = null;
            string prefilled = null, message = null;
            bool loggedInEarly = false, ok = false;
            answer(f =>
            {
                if (f is MyMessageBox)
                {
                    message = field<Label>(f, "lblMessage").Text;
                    // The error must appear before anyone is logged in.
                    loggedInEarly = Session.LoggedUser != null;
                    f.Close();
                }
                else if (f is frmLogin)
                {
                    prefilled = prefilled ?? field<TextBox>(f, "txtUserName").Text;
                    // The first attempt uses the wrong password. Once the error is recorded, the
                    // same dialog gets the right one, which only works if a refusal leaves it
                    // open.
                    login(f, "nurse", message == null ? "wrong" : "right");
                }
            }, () => ok = new frmMain().startUp());

            Assert.Equal("nurse", prefilled);
            Assert.Equal("ชื่อผู้ใช้หรือรหัสผ่านไม่ถูกต้อง", message);
            Assert.False(loggedInEarly);
            Assert.True(ok);
            Assert.Equal("nurse", Session.LoggedUser.UserName);
        }
    }
}
