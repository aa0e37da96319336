/*
 * Brings the program's Access databases up to the schema the rest of the code reads and writes. It
 * adds missing columns and tables, and widens or retypes existing columns. Each step first reads
 * column metadata with a query filtered by 0 = 1, which returns no data rows but still describes
 * the columns. It issues an ALTER TABLE or CREATE TABLE only when that metadata shows the change
 * has not been made. Most steps apply to both the default connection and the one for
 * Session.LogDB; a few touch only the default database or the mschema.mdb and master.mdb files.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.OleDb;

namespace OPRefer
{
    /// <summary>
    /// Holds no state; all work is done by the static fix().
    /// </summary>
    public class DBFixer
    {
        /// <summary>
        /// Returns true when every step finishes without an exception. The first exception ends the
        /// run: it is printed, false is returned and the remaining steps are skipped. Nothing here
        /// undoes changes already applied by earlier steps.
        /// </summary>
        public static bool fix()
        {
            try
            {
                // Add OPD.REFER_DOC (9-FEB-2015)

                string vTableName = "REFER_DOC";
                // Filtering by 0 = 1 yields OPD's column list without reading any rows. vTableName
                // holds the column name being added here, not a table name.
                string vQry = "select * from OPD where 0 = 1";
                string vAddCol = "ALTER TABLE OPD ADD COLUMN " + vTableName + " TEXT(50)";

                // The same check and change run separately against the default connection and the
                // Session.LogDB connection. One database can be altered while the other is already
                // current.
                foreach (OleDbConnection vConn in new OleDbConnection[] { DBManager.getDBConnection(), DBManager.getDBConnection(Session.LogDB) })
                {
                    // When GetSchema returns null, this database is left untouched for this step
                    // and the loop moves on.
                    DataTable vCol = DBManager.GetSchema(vConn, vQry);
                    if (vCol != null)
                    {
                        bool isColumnExist = false;
                        // Each schema row describes one OPD column. Every row is compared with ==,
                        // so the match is case-sensitive and the name must appear exactly as
                        // REFER_DOC to count as present.
                        foreach (DataRow r in vCol.Rows)
                        {
                            string vColName = r["ColumnName"].ToString();
                            if (vColName == vTableName)
                            {
                                isColumnExist = true;
                            }
                        }
                        if (!isColumnExist)
                        {
                            DBManager.ExecuteNonQuery(vConn, true, vAddCol);
                        }
                    }
                }

                // Modify ICD10.ICD_NAME (19 mar 2015)

                vQry = "select ICD_NAME from ICD10 where 0 = 1";
                // Widens ICD_NAME to 255 characters only in the template mschema.mdb beside the
                // assembly, not in the working databases.
                vAddCol = "ALTER TABLE ICD10 ALTER COLUMN ICD_NAME TEXT(255)";

                // The path is Session.AssemblyDirectory followed by \template\mschema.mdb.
                string vMasterDir = Session.AssemblyDirectory + "\\template\\mschema.mdb";
                OleDbConnection vMschema = DBManager.getDBConnection(vMasterDir);

                DataTable vCol1 = DBManager.GetSchema(vMschema, vQry);
                int maxLength = 0;
                if (vCol1 != null)
                {
                    // The query selects only ICD_NAME, so the schema's single row is that column's
                    // metadata. An empty schema would make Rows[0] throw, and the outer catch
                    // turns that into a false result.
                    maxLength = Convert.ToInt32(vCol1.Rows[0]["ColumnSize"]);
                    // For example, a reported size of 100 triggers the widening, while 255 or more
                    // skips it.
                    if (maxLength < 255)
                    {
                        // The ALTER runs on a fresh connection to the same file rather than on
                        // vMschema.
                        DBManager.ExecuteNonQuery(DBManager.getDBConnection(vMasterDir), true, vAddCol);
                    }
                }

                // Add OPD.REFER_NHSO (26 mar 2015)
                string[] vColName2 = { "REFER_NHSO", "OPD_MEMO", };
                // Kept parallel to vColName2: index i pairs a column name with its type, so both
                // arrays must stay the same length.
                string[] vColType = { "TEXT(5)", "MEMO", };

                // For i = 0 this builds ALTER TABLE OPD ADD COLUMN REFER_NHSO TEXT(5). For i = 1
                // it adds OPD_MEMO as MEMO.
                for (int i = 0; i < vColName2.Count(); i++)
                {
                    vQry = "select * from OPD where 0 = 1";
                    vAddCol = "ALTER TABLE OPD ADD COLUMN " + vColName2[i] + " " + vColType[i];

                    foreach (OleDbConnection vConn in new OleDbConnection[] { DBManager.getDBConnection(), DBManager.getDBConnection(Session.LogDB) })
                    {
                        // The OPD schema is reread for every column and connection, so a column
                        // added at i = 0 is already visible when i = 1 is checked.
                        DataTable vCol2 = DBManager.GetSchema(vConn, vQry);
                        if (vCol2 != null)
                        {
                            bool isColumnExist = false;
                            foreach (DataRow r in vCol2.Rows)
                            {
                                string vColName = r["ColumnName"].ToString();
                                if (vColName == vColName2[i])
                                {
                                    isColumnExist = true;
                                }
                            }
                            if (!isColumnExist)
                            {
                                DBManager.ExecuteNonQuery(vConn, true, vAddCol);
                            }
                        }
                    }
                }

                // Modify OPD.CLINIC_APPROVED_BY, OPD.NHSO_APPROVED_BY (27 mar 2015)
                vTableName = "OPD";
                string[] vColumnName = { "CLINIC_APPROVED_BY", "NHSO_APPROVED_BY" };
                string[] vType = { "TEXT(100)", "TEXT(100)" };
                // Both columns become TEXT(100) when their reported size is below 100. A size of
                // exactly 100 counts as already done.
                for (int i = 0; i < vColumnName.Count(); i++)
                {
                    // Selecting one named column makes Rows[0] that column's metadata.
                    vQry = "select " + vColumnName[i] + " from " + vTableName + " where 0 = 1";
                    vAddCol = "ALTER TABLE " + vTableName + " ALTER COLUMN " + vColumnName[i] + " " + vType[i];

                    foreach (OleDbConnection vConn in new OleDbConnection[] { DBManager.getDBConnection(), DBManager.getDBConnection(Session.LogDB) })
                    {
                        // vCol1 and maxLength are reused from the ICD10 step and overwritten on
                        // every pass.
                        vCol1 = DBManager.GetSchema(vConn, vQry);
                        if (vCol1 != null)
                        {
                            maxLength = Convert.ToInt32(vCol1.Rows[0]["ColumnSize"]);
                            if (maxLength < 100)
                            {
                                DBManager.ExecuteNonQuery(vConn, true, vAddCol);
                            }
                        }
                    }
                }

                // Modify CHA.AMOUNT, CHA9.AMOUNT to double (30 mar 2015)
                string[] vTableName3 = { "CHA", "CHA9", };
                string[] vColName3 = { "AMOUNT", };
                string[] vColType3 = { "DOUBLE", };
                // Two tables times one column times two connections gives four checks, each
                // building a statement such as ALTER TABLE CHA ALTER COLUMN AMOUNT DOUBLE.
                for (int i = 0; i < vTableName3.Count(); i++)
                {
                    for (int j = 0; j < vColName3.Count(); j++)
                    {
                        vQry = "select " + vColName3[j] + " from " + vTableName3[i] + " where 0 = 1";
                        vAddCol = "ALTER TABLE " + vTableName3[i] + " ALTER COLUMN " + vColName3[j] + " " + vColType3[j];

                        foreach (OleDbConnection vConn in new OleDbConnection[] { DBManager.getDBConnection(), DBManager.getDBConnection(Session.LogDB) })
                        {
                            DataTable vCol3 = DBManager.GetSchema(vConn, vQry);
                            if (vCol3 != null)
                            {
                                // DataType holds the column's .NET type. Its string form is
                                // compared in lower case with system.double, so any other type
                                // triggers the conversion.
                                string vDataType = Convert.ToString(vCol3.Rows[0]["DataType"]);
                                if (vDataType.ToLower() != "system.double")
                                {
                                    DBManager.ExecuteNonQuery(vConn, true, vAddCol);
                                }
                            }
                        }
                    }
                }

                // Add OPD.REQUIRE_DOC_APPEAL (3 เม.ย. 2015)
                string[] vColName4 = { "REQUIRE_DOC_APPEAL" };
                // Added as a Number column; vColType4[i] pairs with vColName4[i].
                string[] vColType4 = { "Number" };
                // Same add-if-missing pattern as the REFER_NHSO step, here for a single Number
                // column.
                for (int i = 0; i < vColName4.Count(); i++)
                {
                    vQry = "select * from OPD where 0 = 1";
                    vAddCol = "ALTER TABLE OPD ADD COLUMN " + vColName4[i] + " " + vColType4[i];


                    foreach (OleDbConnection vConn in new OleDbConnection[] { DBManager.getDBConnection(), DBManager.getDBConnection(Session.LogDB) })
                    {
                        DataTable vCol4 = DBManager.GetSchema(vConn, vQry);
                        if (vCol4 != null)
                        {
                            bool isColumnExist = false;
                            foreach (DataRow r in vCol4.Rows)
                            {
                                string vColName = r["ColumnName"].ToString();
                                if (vColName == vColName4[i])
                                {
                                    isColumnExist = true;
                                }
                            }
                            if (!isColumnExist)
                            {
                                DBManager.ExecuteNonQuery(vConn, true, vAddCol);
                            }
                        }
                    }
                }

                // Modify ***.TXID to txt(50) (15 เม.ย. 2015)
                string[] vTableName5 = { "OPD", "ODX", "OOP", "CHA", "CHA9", "ATTACH_FILE" };
                string[] vColName5 = {"TXID"};
                string[] vColType5 = { "TEXT(50)" };
                // Six tables with one column each, over two connections, make twelve checks. TXID
                // is widened to TEXT(50) wherever its reported size is under 50.
                for (int i = 0; i < vTableName5.Count(); i++)
                {
                    for (int j = 0; j < vColName5.Count(); j++)
                    {
                        vQry = "select " + vColName5[j] + " from " + vTableName5[i] + " where 0 = 1";
                        vAddCol = "ALTER TABLE " + vTableName5[i] + " ALTER COLUMN " + vColName5[j] + " " + vColType5[j];

                        foreach (OleDbConnection vConn in new OleDbConnection[] { DBManager.getDBConnection(), DBManager.getDBConnection(Session.LogDB) })
                        {
                            DataTable vCol5 = DBManager.GetSchema(vConn, vQry);
                            if (vCol5 != null)
                            {
                                int maxLength5 = Convert.ToInt32(vCol5.Rows[0]["ColumnSize"]);
                                if (maxLength5 < 50)
                                {
                                    DBManager.ExecuteNonQuery(vConn, true, vAddCol);
                                }
                            }
                        }
                    }
                }

                // Modify OPD.CLINIC_REASON, OPD.NHSO_REASON to memo  (15 เม.ย. 2015)
                string[] vTableName6 = { "OPD" };
                string[] vColName6 = { "CLINIC_REASON", "NHSO_REASON" };
                string[] vColType6 = { "MEMO", "MEMO" };
                for (int i = 0; i < vTableName6.Count(); i++)
                {
                    for (int j = 0; j < vColName6.Count(); j++)
                    {
                        vQry = "select " + vColName6[j] + " from " + vTableName6[i] + " where 0 = 1";
                        vAddCol = "ALTER TABLE " + vTableName6[i] + " ALTER COLUMN " + vColName6[j] + " " + vColType6[j];

                        foreach (OleDbConnection vConn in new OleDbConnection[] { DBManager.getDBConnection(), DBManager.getDBConnection(Session.LogDB) })
                        {
                            DataTable vCol6 = DBManager.GetSchema(vConn, vQry);
                            if (vCol6 != null)
                            {
                                int maxLength6 = Convert.ToInt32(vCol6.Rows[0]["ColumnSize"]);
                                // The test is <= 100, so a column reporting exactly 100 is
                                // converted to MEMO. A later run skips it only if the converted
                                // column reports a size above 100.
                                if (maxLength6 <= 100)
                                {
                                    DBManager.ExecuteNonQuery(vConn, true, vAddCol);
                                }
                            }
                        }
                    }
                }

                // Add OPD.EDIT_REFERENCE as number (15 เม.ย. 2015)
                string[] vColName7 = { "EDIT_REFERENCE" };
                string[] vColType7 = { "Number" };
                for (int i = 0; i < vColName7.Count(); i++)
                {
                    // vColType7 has one entry, so this inner loop runs once and pairs
                    // EDIT_REFERENCE with Number.
                    for (int j = 0; j < vColType7.Count(); j++)
                    {
                        vQry = "select * from OPD where 0 = 1";
                        vAddCol = "ALTER TABLE OPD ADD COLUMN " + vColName7[i] + " " + vColType7[j];

                        foreach (OleDbConnection vConn in new OleDbConnection[] { DBManager.getDBConnection(), DBManager.getDBConnection(Session.LogDB) })
                        {
                            DataTable vCol7 = DBManager.GetSchema(vConn, vQry);
                            if (vCol7 != null)
                            {
                                bool isColumnExist = false;
                                foreach (DataRow r in vCol7.Rows)
                                {
                                    string vColName = r["ColumnName"].ToString();
                                    if (vColName == vColName7[i])
                                    {
                                        isColumnExist = true;
                                    }
                                }
                                if (!isColumnExist)
                                {
                                    DBManager.ExecuteNonQuery(vConn, true, vAddCol);
                                }
                            }
                        }
                    }
                }

                // Add OPD.REQUIRE_DOC_MEMO, OPD.CHA_TEMP, OPD.CHA9_TEMP as memo (8 มิ.ย 2015)
                string[] vColName8 = { "REQUIRE_DOC_MEMO", "CHA_TEMP", "CHA9_TEMP" };
                // The single MEMO type applies to all three columns in vColName8.
                string[] vColType8 = { "MEMO" };
                // Every name in vColName8 is combined with the single MEMO type, so up to three
                // ALTERs run per connection.
                for (int i = 0; i < vColName8.Count(); i++)
                {
                    for (int j = 0; j < vColType8.Count(); j++)
                    {
                        vQry = "select * from OPD where 0 = 1";
                        vAddCol = "ALTER TABLE OPD ADD COLUMN " + vColName8[i] + " " + vColType8[j];

                        foreach (OleDbConnection vConn in new OleDbConnection[] { DBManager.getDBConnection(), DBManager.getDBConnection(Session.LogDB) })
                        {
                            DataTable vCol8 = DBManager.GetSchema(vConn, vQry);
                            if (vCol8 != null)
                            {
                                bool isColumnExist = false;
                                foreach (DataRow r in vCol8.Rows)
                                {
                                    string vColName = r["ColumnName"].ToString();
                                    if (vColName == vColName8[i])
                                    {
                                        isColumnExist = true;
                                    }
                                }
                                if (!isColumnExist)
                                {
                                    DBManager.ExecuteNonQuery(vConn, true, vAddCol);
                                }
                            }
                        }
                    }
                }

                // Add DRUG,DRUG_CODE (1 ก.ย. 2015)
                vQry = "select * from DRUG where 0 = 1";
                // From here on, a null schema means the table is absent, so null triggers creation
                // instead of a skip. DRUG's ten columns are the ones Drug.insert fills, in the
                // same order.
                vAddCol = " CREATE TABLE DRUG ( TXID TEXT(50) NOT NULL, STD_CODE_ID NUMBER, DRUG_CODE TEXT(50), DRUG_NAME TEXT(250), TYPE NUMBER, QTY Number, PRICE DECIMAL(10,2), STATUS_ID Number, LAST_UPDATE TEXT(14),USER_UPDATE Number ) ";

                foreach (OleDbConnection vConn in new OleDbConnection[] { DBManager.getDBConnection(), DBManager.getDBConnection(Session.LogDB) })
                {
                    // The DRUG table is checked and created separately in the default database and
                    // the Session.LogDB database.
                    DataTable vTableCode = DBManager.GetSchema(vConn, vQry);
                    if (vTableCode == null)
                    {
                        DBManager.ExecuteNonQuery(vConn, true, vAddCol);
                    }
                }

                vQry = "select * from DRUG_CODE where 0 = 1";
                // DRUG_CODE, with an autoincrement DRUG_ID key, is created only in the default
                // database.
                vAddCol = " CREATE TABLE DRUG_CODE (DRUG_ID AUTOINCREMENT PRIMARY KEY, DRUG_CODE TEXT(50), DRUG_NAME TEXT(250), PRICE DECIMAL(10,2), STATUS_ID Number, LAST_UPDATE TEXT(14),USER_UPDATE Number ) ";
                OleDbConnection vConnDrugCode = DBManager.getDBConnection();
                // A null schema means DRUG_CODE is absent and must be created.
                DataTable vTableCode1 = DBManager.GetSchema(vConnDrugCode, vQry);
                if (vTableCode1 == null)
                {
                    DBManager.ExecuteNonQuery(vConnDrugCode, true, vAddCol);
                }

                vQry = "select * from STD_DRUG_PRICE where 0 = 1";
                // STD_DRUG_PRICE, like DRUG_CODE, is created only in the default database.
                vAddCol = " CREATE TABLE STD_DRUG_PRICE ( STD_CODE_ID NUMBER, PRICE DECIMAL(10,2), STATUS_ID Number, LAST_UPDATE TEXT(14),USER_UPDATE Number ) ";
                OleDbConnection vConnStdDrugPrice = DBManager.getDBConnection();
                DataTable vTableCode2 = DBManager.GetSchema(vConnStdDrugPrice, vQry);
                if (vTableCode2 == null)
                {
                    DBManager.ExecuteNonQuery(vConnStdDrugPrice, true, vAddCol);
                }


                            // ทั้ง 2 master.mdb, mschema.mdb ต้องมี STD_DRUGCODE ถ้าไม่มี ให้ create table ให้ (18 ก.ย. 2015)
            vQry = "select * from STD_DRUGCODE where 0 = 1";

            // STD_DRUGCODE is checked and created in two separate files: first the template
            // mschema.mdb beside the assembly, then master.mdb.
            vAddCol = " CREATE TABLE STD_DRUGCODE ( STD_CODE_ID NUMBER NOT NULL PRIMARY KEY, T_CODE TEXT(50), STD_CODE TEXT(50), TRADE_NAME TEXT(250) ) ";

            string vMasterDir2 = Session.AssemblyDirectory + "\\template\\mschema.mdb";
            OleDbConnection vMschema2 = DBManager.getDBConnection(vMasterDir2);
            DataTable vDrugCode2 = DBManager.GetSchema(vMschema2, vQry);
            
            if (vDrugCode2 == null)
            {
                DBManager.ExecuteNonQuery(DBManager.getDBConnection(vMasterDir2), true, vAddCol);
            }

            // master.mdb
            vQry = "select * from STD_DRUGCODE where 0 = 1";

            vAddCol = " CREATE TABLE STD_DRUGCODE ( STD_CODE_ID NUMBER NOT NULL PRIMARY KEY, T_CODE TEXT(50), STD_CODE TEXT(50), TRADE_NAME TEXT(250) ) ";

            // master.mdb is found under Session.WorkingDir rather than under the assembly
            // directory.
            string vMasterDir3 = Session.WorkingDir + "\\master.mdb";
            OleDbConnection vMschema3 = DBManager.getDBConnection(vMasterDir3);
            DataTable vDrugCode3 = DBManager.GetSchema(vMschema3, vQry);

            if (vDrugCode3 == null)
            {
                DBManager.ExecuteNonQuery(DBManager.getDBConnection(vMasterDir3), true, vAddCol);
            }
            }
            catch (Exception ex)
            {
                // Only the exception text reaches the console; callers see nothing but false.
                Console.WriteLine(ex.ToString());
                return false;
            }
            return true;
        }
    }
}
