// Stands in for the Jet OLE DB provider (System.Data.OleDb) over SQLite: a command, with the Access SQL forms SQLite lacks rewritten.
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbCommand
    {
        private const RegexOptions IC = RegexOptions.IgnoreCase;
        private static readonly Regex ALTER_COLUMN = new Regex(@"^\s*ALTER\s+TABLE\s+(\w+)\s+ALTER\s+COLUMN\s+(\w+)\s+(.+?)\s*$", IC | RegexOptions.Singleline);

        private string fSql;
        private OleDbConnection fConn;
        private SqliteCommand fCmd;
        private List<OleDbParameter> fParameters = new List<OleDbParameter>();

        public OleDbCommand(string sql, OleDbConnection conn)
        {
            fSql = sql;
            fConn = conn;
        }

        public CommandType CommandType { get; set; }

        public List<OleDbParameter> Parameters
        {
            get { return fParameters; }
        }

        public int ExecuteNonQuery()
        {
            Match vAlter = ALTER_COLUMN.Match(fSql);
            if (vAlter.Success)
            {
                alterColumn(vAlter.Groups[1].Value, vAlter.Groups[2].Value, vAlter.Groups[3].Value);
                return 0;
            }
            return prepare(fSql).ExecuteNonQuery();
        }

        public OleDbDataReader ExecuteReader()
        {
            return ExecuteReader(CommandBehavior.Default);
        }

        public OleDbDataReader ExecuteReader(CommandBehavior behavior)
        {
            if (fConn.IsDBase || fConn.IsExcel)
                return new OleDbDataReader(FileTables.Read(fConn, fSql).CreateDataReader());
            return new OleDbDataReader(prepare(fSql).ExecuteReader(behavior));
        }

        public void Dispose()
        {
            if (fCmd != null) fCmd.Dispose();
            fCmd = null;
        }

        private SqliteCommand prepare(string sql)
        {
            Dispose();
            fCmd = new SqliteCommand(rewrite(sql), fConn.fSqlite);
            foreach (OleDbParameter vParam in fParameters)
            {
                SqliteParameter vBound = new SqliteParameter();
                vBound.Value = vParam.fValue;
                fCmd.Parameters.Add(vBound);
            }
            return fCmd;
        }

        /// <summary>
        /// Access forms to SQLite: LEFT(x,n) and MID(x,s,n) to substr, + between texts to ||, and in
        /// CREATE/ALTER TABLE the Jet types to ones that keep Jet's meaning (text columns compare
        /// without case, as Jet's do).
        /// </summary>
        private static string rewrite(string sql)
        {
            if (Regex.IsMatch(sql, @"^\s*(CREATE|ALTER)\s+TABLE\b", IC)) return jetTypes(sql);
            sql = Regex.Replace(sql, @"\bLEFT\s*\(\s*([^,()]+?)\s*,", "substr($1, 1,", IC);
            sql = Regex.Replace(sql, @"\bMID\s*\(", "substr(", IC);
            // A bracketed expression holding a text literal and + joins texts, as in
            // (FNAME + ' ' + LNAME): every + outside the literals becomes ||.
            return Regex.Replace(sql, @"\(([^()]*'[^()]*\+[^()]*|[^()]*\+[^()]*'[^()]*)\)", m =>
            {
                string[] vPart = m.Value.Split('\'');
                for (int i = 0; i < vPart.Length; i += 2) vPart[i] = vPart[i].Replace("+", "||");
                return String.Join("'", vPart);
            });
        }

        private static string jetTypes(string sql)
        {
            sql = Regex.Replace(sql, @"\bAUTOINCREMENT\s+PRIMARY\s+KEY\b", "INTEGER PRIMARY KEY AUTOINCREMENT", IC);
            sql = Regex.Replace(sql, @"\bMEMO\b", "LONGTEXT COLLATE NOCASE", IC);
            sql = Regex.Replace(sql, @"\bNUMBER\b", "INTEGER", IC);
            return Regex.Replace(sql, @"\bTEXT\s*\(\s*\d+\s*\)", "$0 COLLATE NOCASE", IC);
        }

        /// <summary>
        /// SQLite cannot retype a column: the table is made again from its own CREATE text with
        /// the one column's definition replaced, and the rows are copied over.
        /// </summary>
        private void alterColumn(string table, string column, string type)
        {
            string vCreate;
            using (SqliteCommand vCmd = new SqliteCommand("SELECT sql FROM sqlite_master WHERE type = 'table' AND name = ? COLLATE NOCASE", fConn.fSqlite))
            {
                vCmd.Parameters.Add(new SqliteParameter { Value = table });
                vCreate = vCmd.ExecuteScalar() as string;
            }
            if (vCreate == null) throw new InvalidOperationException("Table '" + table + "' does not exist.");

            // Split the column list at the commas outside brackets, as in DECIMAL(10,2).
            int vOpen = vCreate.IndexOf('(');
            List<string> vDefs = new List<string>();
            int vDepth = 0, vStart = vOpen + 1;
            for (int i = vStart; i < vCreate.Length; i++)
            {
                char c = vCreate[i];
                if (c == '(') vDepth++;
                else if ((c == ',' && vDepth == 0) || (c == ')' && vDepth-- == 0))
                {
                    string vDef = vCreate.Substring(vStart, i - vStart);
                    string vName = vDef.Trim().Split(' ', '\t', '\r', '\n')[0].Trim('[', ']', '"', '`');
                    vDefs.Add(vName.Equals(column, StringComparison.OrdinalIgnoreCase) ? column + " " + jetTypes(type) : vDef);
                    vStart = i + 1;
                    if (c == ')') break;
                }
            }

            string vNew = table + "_ALTER";
            string vSql = "CREATE TABLE " + vNew + " (" + String.Join(",", vDefs.ToArray()) + ")"
                + "; INSERT INTO " + vNew + " SELECT * FROM " + table
                + "; DROP TABLE " + table
                + "; ALTER TABLE " + vNew + " RENAME TO " + table;
            using (SqliteTransaction vTrans = fConn.fSqlite.BeginTransaction())
            using (SqliteCommand vCmd = new SqliteCommand(vSql, fConn.fSqlite, vTrans))
            {
                vCmd.ExecuteNonQuery();
                vTrans.Commit();
            }
        }
    }
}
