/*
 * Builds OLE DB connections for the Access databases, dBASE folders and Excel workbooks the
 * application reads, and runs SQL text through them. The connection factories return unopened
 * connections. ExecuteNonQuery, ExecuteQuery and GetSchema open a closed connection on first use
 * and bind positional parameters in array order. The first two then keep the connection open or
 * close it, as the caller's flag says, while GetSchema always closes it. Errors in these helpers
 * go to the console and come back as 0 or null results, except in CompactAccessDB, which lets
 * exceptions through.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Runtime.InteropServices;
using System.Reflection;

namespace OPRefer
{
    public class DBManager
    {      
        /// <summary>
        /// Uses the database file in Session.OPReferDB with the main password. The connection comes
        /// back unopened, and null if building it throws.
        /// </summary>
        public static OleDbConnection getDBConnection()
        {           
            try
            {
                String connString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Session.OPReferDB + ";Jet OLEDB:Database Password=MAIN_DB_PASSWORD;";
                
                return new OleDbConnection(connString);
            }
            catch (Exception e)
            {
                Console.WriteLine("DBManager.getDBConnection -> " + e.Message);
            }
            return null;
        }

        public static OleDbConnection getDBConnection(String dataFile)
        {
            try
            {
                String dbpass = "";
                // The password depends on the last backslash-separated segment, matched exactly
                // and case-sensitively against OPRefer.mdb. For example C:\data\OPRefer.mdb gets
                // the main password. C:\data\oprefer.mdb gets the second one. So does a path
                // written with forward slashes, because there the whole string is the last
                // segment. A null path throws inside the try and yields null.
                String[] arrSpl = dataFile.Split('\\');
                if(arrSpl[arrSpl.Length - 1].Equals("OPRefer.mdb")){
                    dbpass = "MAIN_DB_PASSWORD";
                } else {
                    dbpass = "OTHER_DB_PASSWORD";
                }                

                String connString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + dataFile + ";Jet OLEDB:Database Password=" + dbpass + ";";

                return new OleDbConnection(connString);
            }
            catch (Exception e)
            {
                Console.WriteLine("DBManager.getDBConnection -> " + e.Message);
            }
            return null;
        }        

        /// <summary>
        /// The data source is a folder, not a file: Jet's dBASE IV driver exposes the .dbf files in
        /// it as tables. No password is set.
        /// </summary>
        public static OleDbConnection getDBFConnection(String FolderPath)
        {
            try
            {
                String connString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source = " + FolderPath + ";Extended Properties =dBASE IV;";

                return new OleDbConnection(connString);
            }
            catch (Exception e)
            {
                Console.WriteLine("DBManager.getDBConnection -> " + e.Message);
            }
            return null;
        }        

        public static OleDbConnection getExcelConnection(String dataFile)
        {
            try
            {
                String connString = "";
                // The test is case-sensitive, so only a lowercase xlsx ending selects the ACE
                // provider. Everything else, including .xls and .XLSX, goes to Jet with Excel 8.0.
                if (dataFile.EndsWith("xlsx"))
                {
                    connString = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source="
                        + dataFile
                            + ";Extended Properties=Excel 12.0;";
                }
                else
                {
                    connString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source="
                        + dataFile
                            + ";Extended Properties=Excel 8.0;";
                }

                return new OleDbConnection(connString);
            }
            catch (Exception e)
            {
                Console.WriteLine("DBManager.getExcelConnection -> " + e.Message);
            }
            return null;
        }

        /// <summary>
        /// A null connection is skipped. Close on a connection that is already closed does not
        /// throw.
        /// </summary>
        public static void closeConnection(OleDbConnection conn)
        {
            try
            {
                if (conn != null)
                {
                    conn.Close();
                }
                conn = null;
            }
            catch (Exception e)
            {
                Console.WriteLine("DBManager.closeConnection -> " + e.Message);
            }
        }

        /// <summary>
        /// Returns the affected row count, or 0 when anything throws, so a 0 result looks the same
        /// whether the statement failed or matched no rows. For example, a null conn from
        /// getDBConnection throws at conn.State, is logged, and gives 0.
        /// </summary>
        public static int ExecuteNonQuery(OleDbConnection conn, Boolean closeAfterQuery, String sql,
            params OleDbParameter[] args)
        {
            OleDbCommand cmd = new OleDbCommand(sql, conn);
            try
            {                      
                
                // Only a Closed connection is opened. An open one passed in with closeAfterQuery
                // false is reused as it is, so several statements can run on one connection.
                if (conn.State == ConnectionState.Closed)
                {
                    conn.Open();
                }                

                cmd.CommandType = CommandType.Text;

                // OLE DB binds parameters by position, not by name, so args must follow the order
                // of the ? placeholders in sql.
                foreach (OleDbParameter oleDbParameter in args)
                {
                    cmd.Parameters.Add(oleDbParameter);
                }

                return cmd.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                Console.WriteLine("DBManager.ExecuteNonQuery -> " + e.Message);
            }
            finally {
                if (cmd != null)
                {
                    // An OleDbParameter can sit in only one collection at a time, so the caller's
                    // objects are removed before the command is disposed.
                    cmd.Parameters.Clear();
                    cmd.Dispose();
                }
                
                if (conn != null)
                {
                    // With closeAfterQuery false the connection stays open, and the caller must
                    // close it, for example with closeConnection.
                    if (closeAfterQuery)
                    {
                        conn.Close();
                    }
                }

                cmd = null;
                if (closeAfterQuery)
                {
                    conn = null;
                }
            }
            return 0;
        }

        public static int ExecuteNonQuery(String sql, params OleDbParameter[] args)
        {
            OleDbConnection conn = DBManager.getDBConnection();
            return DBManager.ExecuteNonQuery(conn, true, sql, args);           
        }

        /// <summary>
        /// Copies the whole result into a detached DataTable, so the reader, and the connection
        /// when closeAfterQuery is true, can close before the caller uses the data. Returns null if
        /// opening, executing or reading fails.
        /// </summary>
        public static DataTable ExecuteQuery(OleDbConnection conn, Boolean closeAfterQuery, String sql,
            params OleDbParameter[] args)
        {
            OleDbCommand cmd = new OleDbCommand(sql, conn);
            OleDbDataReader reader = null;

            try
            {
                if (conn.State == ConnectionState.Closed)
                {
                    conn.Open();
                }

                cmd.CommandType = CommandType.Text;

                foreach (OleDbParameter oleDbParameter in args)
                {
                    // Null entries are skipped here but not in ExecuteNonQuery. The remaining
                    // parameters bind to placeholders in array order with the nulls taken out.
                    if (oleDbParameter != null)
                        cmd.Parameters.Add(oleDbParameter);
                }
                reader = cmd.ExecuteReader();
                // toDataTable catches its own read errors and returns null, and that null is
                // passed straight back. The finally below still runs after the copy is complete.
                return DBManager.toDataTable(reader);
            }
            catch (Exception e)
            {
                Console.WriteLine("DBManager.ExecuteQuery -> " + e.Message);
            }
            finally
            {
                if (reader != null)
                {
                    reader.Dispose();
                }
                if (cmd != null)
                {
                    // Detaches the parameters, as ExecuteNonQuery does, so the caller can add them
                    // to another command.
                    cmd.Parameters.Clear();
                    cmd.Dispose();
                }

                if (conn != null)
                {
                    if (closeAfterQuery)
                    {
                        conn.Close();
                    }
                }
                
                reader = null;
                cmd = null;                

                if (closeAfterQuery)
                {
                    conn = null;
                }
            }
            return null;
        }

        public static DataTable ExecuteQuery(String sql, params OleDbParameter[] args)
        {
            OleDbConnection conn = DBManager.getDBConnection();
            return DBManager.ExecuteQuery(conn, true, sql, args);           
        }

        /// <summary>
        /// Builds the columns first, named and typed as the reader reports them, then adds one row
        /// per Read, filled by column name. For example, SELECT A, B over three rows gives two
        /// columns and three rows, and an empty result gives the columns with no rows. Two result
        /// columns with the same name make Columns.Add throw, and then null is returned.
        /// </summary>
        public static DataTable toDataTable(OleDbDataReader reader)
        {
            DataTable dt = new DataTable();           
            
            try
            {
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    dt.Columns.Add(reader.GetName(i), reader.GetFieldType(i));
                }

                while (reader.Read())
                {
                    DataRow row = dt.NewRow();
                    for (int i = 0; i < reader.FieldCount; i++)
                    {
                        row[reader.GetName(i)] = reader.GetValue(i);
                    }                    
                    dt.Rows.Add(row);
                }

            }
            catch (Exception e)
            {
                Console.WriteLine("DBManager.toDataTable -> " + e.Message);
                dt = null;
            }
            
            return dt;
        }

        /// <summary>
        /// Uses SchemaOnly, so no rows are read. Each row of the returned table describes one
        /// result column, with its name, type and size. The finally closes the connection in every
        /// case, whatever its state on entry.
        /// </summary>
        public static DataTable GetSchema(OleDbConnection conn, String sql)
        {
            OleDbCommand cmd = new OleDbCommand(sql, conn);
            OleDbDataReader reader = null;

            try
            {                
                if (conn.State == ConnectionState.Closed)
                {
                    conn.Open();
                }

                cmd.CommandType = CommandType.Text;
                reader = cmd.ExecuteReader(CommandBehavior.SchemaOnly);
                return reader.GetSchemaTable();
            }
            catch (Exception e)
            {
                Console.WriteLine("DBManager.GetSchema -> " + e.Message);
            }
            finally
            {
                if (reader != null)
                {
                    reader.Dispose();
                }
                if (cmd != null)
                {
                    cmd.Dispose();
                }
                if (conn != null)
                {
                    conn.Close();
                }
                reader = null;
                cmd = null;
                conn = null;      
            }
            return null;
        }

        /// <summary>
        /// Compacts an Access file through the JRO JetEngine COM object. It writes a compacted copy
        /// to pathTempFile under the same password, then replaces the original with that copy.
        /// Nothing here is caught: a COM failure comes out of InvokeMember wrapped in a
        /// TargetInvocationException.
        /// </summary>
        public static void CompactAccessDB(String pathDataSource, String pathTempFile)
        {
            String dbpass = "";
            String[] arrSpl = pathDataSource.Split('\\');
            if (arrSpl[arrSpl.Length - 1].Equals("OPRefer.mdb"))
            {
                dbpass = "MAIN_DB_PASSWORD";
            }
            else
            {
                dbpass = "OTHER_DB_PASSWORD";
            }

            String srcConnStr = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + pathDataSource +
                                                ";Jet OLEDB:Database Password=" + dbpass + ";";
            // Engine Type=5 gives the compacted copy the Jet 4.0 file format.
            String destConnStr = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + pathTempFile +
                                    ";Jet OLEDB:Engine Type=5;Jet OLEDB:Database Password=" + dbpass + ";";
            
            Object olejrobject;
            Object[] myJROValue;

            // JRO.JetEngine IDispatch
            olejrobject = System.Activator.CreateInstance(Type.GetTypeFromProgID("JRO.JetEngine"));
            myJROValue = new Object[] { srcConnStr, destConnStr };

            try
            {
                // CompactDatabase takes the source and destination connection strings in that
                // order. It is reached by reflection on the COM object, so no JRO types are needed
                // at compile time.
                olejrobject.GetType().InvokeMember("CompactDatabase",BindingFlags.InvokeMethod,null, olejrobject, myJROValue );

                // The original is deleted only after compaction has succeeded, so a failed
                // compaction leaves it untouched. If Delete or Move fails, the compacted copy
                // stays at pathTempFile.
                System.IO.File.Delete(pathDataSource);
                System.IO.File.Move(pathTempFile, pathDataSource);
            }
            finally
            {
                // Releases the COM object now, also after a failure, so the JRO engine does not
                // stay loaded until a later garbage collection.
                Marshal.ReleaseComObject(olejrobject);
                olejrobject = null;
            }
        }
}
}
