namespace OPRefer
{
    /// <summary>
    /// Paths and values of the running program. Program sets AssemblyDirectory; frmMain fills the
    /// rest at start-up from OPRefer.ini and the login.
    /// </summary>
    public static class Session
    {
        /// <summary>
        /// Folder of OPRefer.exe; OPRefer.ini, template and temp are beside it.
        /// </summary>
        public static string AssemblyDirectory;

        /// <summary>
        /// The working folder chosen in frmWorkingDir (ini key work_dir).
        /// </summary>
        public static string WorkingDir;

        /// <summary>
        /// Full paths of WorkingDir\OPRefer.mdb, master.mdb and log.mdb.
        /// </summary>
        public static string OPReferDB;
        public static string MasterDB;
        public static string LogDB;

        /// <summary>
        /// The hospital's 5-character code (ini key hcode).
        /// </summary>
        public static string HCode;

        /// <summary>
        /// The computer number (ini key com_no), part of every new TXID.
        /// </summary>
        public static string ComputerNumber;

        /// <summary>
        /// Base URL of the claims office's service, without a trailing slash (ini key server).
        /// </summary>
        public static string Server;

        /// <summary>
        /// The user who logged in.
        /// </summary>
        public static USERS LoggedUser;
    }
}
