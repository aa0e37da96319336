// Stands in for the Jet OLE DB provider (System.Data.OleDb) over SQLite: the connection.
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    /// <summary>
    /// A Jet connection string. Data Source is an SQLite database file; with Extended Properties
    /// "dBASE IV" it is a folder of .DBF files, with "Excel 8.0" or "Excel 12.0" a workbook. The
    /// password part is not used.
    /// </summary>
    public class OleDbConnection
    {
        internal string fDataSource = "";
        internal string fExtended = "";
        internal SqliteConnection fSqlite;
        private ConnectionState fState = ConnectionState.Closed;

        public OleDbConnection(string connectionString)
        {
            foreach (string vPart in connectionString.Split(';'))
            {
                int vEqual = vPart.IndexOf('=');
                if (vEqual < 0) continue;
                string vKey = vPart.Substring(0, vEqual).Trim().ToLowerInvariant();
                // SQLite does not see MONO_IOMAP, so the code's backslash paths are turned here.
                if (vKey == "data source") fDataSource = vPart.Substring(vEqual + 1).Trim().Replace('\\', '/');
                if (vKey == "extended properties") fExtended = vPart.Substring(vEqual + 1).Trim();
            }
        }

        public ConnectionState State
        {
            get { return fState; }
        }

        internal bool IsDBase
        {
            get { return fExtended.StartsWith("dBASE", StringComparison.OrdinalIgnoreCase); }
        }

        internal bool IsExcel
        {
            get { return fExtended.StartsWith("Excel", StringComparison.OrdinalIgnoreCase); }
        }

        /// <summary>
        /// Like Jet, a missing file or folder is an error: no empty database is made in its place.
        /// </summary>
        public void Open()
        {
            if (IsDBase)
            {
                if (!Directory.Exists(fDataSource)) throw new DirectoryNotFoundException("'" + fDataSource + "' is not a valid path.");
            }
            else if (IsExcel)
            {
                if (!File.Exists(fDataSource)) throw new FileNotFoundException("Could not find file '" + fDataSource + "'.");
            }
            else
            {
                fSqlite = new SqliteConnection("Data Source=" + fDataSource + ";Version=3;FailIfMissing=True");
                fSqlite.Open();
                // Worker threads write the main database while the window reads it: a locked
                // database is waited for instead of failing at once.
                using (SqliteCommand vCmd = new SqliteCommand("PRAGMA busy_timeout = 30000", fSqlite))
                {
                    vCmd.ExecuteNonQuery();
                }
            }
            fState = ConnectionState.Open;
        }

        public void Close()
        {
            if (fSqlite != null)
            {
                fSqlite.Dispose();
                fSqlite = null;
            }
            fState = ConnectionState.Closed;
        }
    }
}
