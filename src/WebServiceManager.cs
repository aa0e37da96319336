/*
 * Moves referral records between the local database and flat record files, and reports progress
 * and completion to whichever form was set as Callback, always through that form's Invoke.
 * exportData takes a snapshot of the OPD rows still waiting to go out, along with their child
 * rows. It stamps new rows with a lot number, appends every table as typed records to one temp
 * file and compresses that file to a lot-named .opz file. updateSentData must follow on the same
 * instance, because it reads the dtOPD, fLotno and isApproveNew state that exportData leaves
 * behind. UpdateResult reads OPD records from a returned file, overwrites the matching local rows
 * and reconciles charge rows when asked, while UpdateMaster loads code tables into a temp database
 * that is copied over the master database only when every table loaded.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Windows.Forms;

namespace OPRefer 
{
	public class WebServiceManager
	{
		/// <summary>
		/// The form that started the work. Its concrete type picks which delegates receive progress
		/// and completion, which flag isWorking reads, and whether exportData, UpdateMaster or
		/// UpdateResult does anything. Every dispatcher here ignores a callback of any other type.
		/// </summary>
		private object fCallback;
		/// <summary>
		/// Path of the record file that UpdateMaster and UpdateResult read.
		/// </summary>
		private String fDataFile;
        /// <summary>
        /// Path of the temp database that UpdateMaster inserts into and then copies over
        /// Session.MasterDB. It also supplies the column schema for the imported master records.
        /// </summary>
        private String fDataFile2;
        /// <summary>
        /// When true, exportData sends every enabled ATTACH_FILE row instead of only the rows whose
        /// TXID is in the OPD snapshot.
        /// </summary>
        private bool fAllAttachFile;
		/// <summary>
		/// Lot number chosen by exportData. It names the .opz file and is handed back by
		/// notifyComplete after updateSentData when isApproveNew is set.
		/// </summary>
		private String fLotno;
        /// <summary>
        /// Set by updateLotNo when at least one snapshot row had APPROVED_NEW, and decides whether
        /// the sent notification carries the lot number or an empty string. The class only ever
        /// sets it to true, so it stays true for later runs on the same instance.
        /// </summary>
        private bool isApproveNew;
        /// <summary>
        /// OPD snapshot taken by exportData and later marked as sent by updateSentData. It holds
        /// the in-memory LOT_NO values that updateLotNo assigned, and updateSentData writes those
        /// values back.
        /// </summary>
        private DataTable dtOPD;

		/// <summary>
		/// Write-only, like the other settings. exportData, UpdateMaster and UpdateResult log
		/// "Invalid parameter" and return while it is null.
		/// </summary>
		public object Callback {
			set { fCallback = value; }
		}

		/// <summary>
		/// UpdateMaster and UpdateResult check this for null or empty before any work starts.
		/// </summary>
		public String DataFile {
			set { fDataFile = value; }
		}

        /// <summary>
        /// UpdateMaster also refuses to run when this is null or empty.
        /// </summary>
        public String DataFile2
        {
            set { fDataFile2 = value; }
        }

        public bool AllAttachFile
        {
            set { fAllAttachFile = value; }
        }

		/// <summary>
		/// Sends a status text and a progress value, both strings, to the callback form's matching
		/// delegate. Either may be null: the row loops pass only a percentage with null text, and
		/// the error paths pass only a message with a null value.
		/// </summary>
		private void updateCallbackProgress(String text, String value)
		{ 
 			if (fCallback != null) {
				if ((fCallback is frmSendData)) {
					frmSendData parent = (frmSendData) fCallback;
					// Control.Invoke runs the delegate on the form's UI thread and waits for it to
					// finish. Worker code can therefore report without touching controls directly,
					// and each report blocks until the form has handled it.
					parent.Invoke(parent.dProgessChanged, new Object[]{text, value});
				} else if ((fCallback is frmSyncMaster)) {
					frmSyncMaster parent = (frmSyncMaster) fCallback;
					parent.Invoke(parent.dPatchProgressChanged, new Object[]{text, value});
				} else if ((fCallback is frmCheckData)) {	
					frmCheckData parent = (frmCheckData) fCallback;
					parent.Invoke(parent.dUpdateProgressChanged, new Object[]{text, value});
				} else if ((fCallback is frmImportData)) {	
					frmImportData parent = (frmImportData) fCallback;
					parent.Invoke(parent.dImportProgressChanged, new Object[]{text, value});
				}
			}
		}

        /// <summary>
        /// Reads the form's Check or Import flag, and UpdateResult skips any row while this is
        /// false. A null callback, or a form other than frmCheckData and frmImportData, gives
        /// false.
        /// </summary>
        private bool isWorking()
        {
            if (fCallback != null)
            {
                if ((fCallback is frmCheckData))
                {
                    frmCheckData parent = (frmCheckData)fCallback;
                    return parent.Check;
                }
                else if ((fCallback is frmImportData))
                {
                    frmImportData parent = (frmImportData)fCallback;
                    return parent.Import;
                }
            }
            return false;
        }

		/// <summary>
		/// Reports the end of an operation. For frmSendData the arguments decide which end is
		/// reported: no argument means the sent state was written (updateSentData), and one path
		/// means the export file is ready (exportData). The other forms get their single completion
		/// delegate whatever the arguments are.
		/// </summary>
		private void notifyComplete(params string[] arg)
		{ 
 			if (fCallback != null) {
				if ((fCallback is frmSendData)) {
					frmSendData parent = (frmSendData) fCallback;
                    if (arg.Length == 0) {
                        // The lot number is passed on only when this run assigned it to new rows;
                        // otherwise the form gets an empty string.
                        String lot = isApproveNew ? this.fLotno : "";
                        parent.Invoke(parent.dUpdateCompleted, new Object[] { lot });
                    }
                    else {
                        // Only the first argument is used, and exportData passes the .opz path.
                        parent.Invoke(parent.dExportCompleted, new Object[]{arg[0]});
                    }
				} else if ((fCallback is frmSyncMaster)) {
					frmSyncMaster parent = (frmSyncMaster) fCallback;
					parent.Invoke(parent.dPatchCompleted);
                } else if ((fCallback is frmCheckData)) {
                    frmCheckData parent = (frmCheckData)fCallback;
                    parent.Invoke(parent.dUpdateCompleted);
                } else if ((fCallback is frmImportData)) {
                    frmImportData parent = (frmImportData)fCallback;
                    parent.Invoke(parent.dImportCompleted);
				}
			}
		}

        /// <summary>
        /// Table names. exportDataTableToFile compares a DataTable's TableName with these to choose
        /// the record type, so the snapshot methods must name their tables with exactly these
        /// values.
        /// </summary>
        private String TABLE_OPD = "OPD";
        private String TABLE_ODX = "ODX";
        private String TABLE_OOP = "OOP";
        private String TABLE_CHA = "CHA";
        private String TABLE_CHA9 = "CHA9";
        private String TABLE_FILE = "ATTACH_FILE";
        private String TABLE_DIAG = "DIAG";
        private String TABLE_ICD10 = "ICD10";
        private String TABLE_ICD9 = "ICD9";
        private String TABLE_HOSPITAL = "HOSPITAL";
        private String TABLE_MSGERR = "MSGERR";
        private String TABLE_STD_DRUGCODE = "STD_DRUGCODE";
        private String TABLE_DRUG = "DRUG";

        /// <summary>
        /// Record type codes written in front of every record and matched by importFileToDataTable.
        /// A code must stand for the same table on the writing side and the reading side.
        /// </summary>
        private int ROW_OPD = 0x0001;
        private int ROW_ODX = 0x0002;
        private int ROW_OOP = 0x0003;
        private int ROW_CHA = 0x0004;
        private int ROW_CHA9 = 0x0005;
        private int ROW_FILE = 0x0006;
        private int ROW_DIAG = 0x0007;
        private int ROW_ICD10 = 0x0008;
        private int ROW_ICD9 = 0x0009;
        private int ROW_HOSPITAL = 0x000A;
        private int ROW_MSGERR = 0x000B;
        private int ROW_STD_DRUGCODE = 0x000C;
        private int ROW_DRUG = 0x000D;

        /// <summary>
        /// Fills one code table in the masterTemp database from the records of rowType in impFile.
        /// Rows are inserted only; nothing in the table is cleared first. Returns false when the
        /// table cannot be loaded; the exception is logged.
        /// </summary>
        private bool UpdateMaster(String impFile, String masterTemp, String table, int rowType, params String[] column) 
        {
            OleDbConnection dbConn = null;
            try
            {
                // Reads only the records of rowType, shaped by the named columns of the table in
                // masterTemp. A read error is rethrown and lands in the catch below.
                DataTable dt = this.importFileToDataTable(impFile, masterTemp, rowType, table, column);
                // An empty table writes nothing, yet the return below still counts it as success.
                if (dt != null && dt.Rows.Count > 0)
                {
                    int total = dt.Rows.Count;
                    int count = 0;
                    String text = "กำลังดำเนินการปรับปรุงข้อมูล " + table;
                    this.updateCallbackProgress(text, "0");
                    dbConn = DBManager.getDBConnection(masterTemp);

                    // Builds one parameterized statement for all rows. For example, the DIAG_CODE
                    // and DIAG_NAME columns on DIAG give " INSERT INTO DIAG (DIAG_CODE,DIAG_NAME)
                    // VALUES (?,?) ".
                    String sqlStmt = " INSERT INTO " + table;
                    String colStmt = "";
                    String colS = "";
                    foreach (String s in column)
                    {
                        colStmt += (s + " ");
                        colS += "? ";
                    }
                    colStmt = colStmt.Trim();
                    colStmt = colStmt.Replace(" ", ",");
                    colS = colS.Trim();
                    colS = colS.Replace(" ", ",");
                    sqlStmt += (" (" + colStmt + ") VALUES ("+ colS +") ");

                    foreach (DataRow drow in dt.Rows)
                    {
                        // OleDb binds the ? placeholders by position, so the parameters are added
                        // in the same order as the column list.
                        OleDbParameter[] param = new OleDbParameter[column.Length];
                        int i = 0;
                        foreach (String s in column)
                        {
                            // drow[s] looks the value up by column name, so the imported table
                            // must carry every listed column.
                            param[i++] = new OleDbParameter(s, drow[s]);
                        }

                        DBManager.ExecuteNonQuery(dbConn, false, sqlStmt, param);

                        count++;
                        // Integer percentage: 3 of 8 rows gives 300/8 = 37.
                        this.updateCallbackProgress(text, ((count*100)/total).ToString());
                    }

                    // The connection is opened only when there are rows to insert, and it is
                    // closed here after the last insert.
                    DBManager.closeConnection(dbConn);
                }
                // True for any loaded table, even one without rows, so only a read or insert
                // failure stops the chain in the public UpdateMaster.
                return dt != null;
            }
            catch (Exception e)
            {
                // The failure is written only to the console; the caller sees false and stops
                // before the copy.
                Console.WriteLine(e.Message);
                DBManager.closeConnection(dbConn);
                return false;
            }
        }

		/// <summary>
		/// The tables are filled in the temp database, which is then copied over Session.MasterDB.
		/// A table that fails to load stops the update before the copy, so the master database
		/// stays as it was and the form is told why.
		/// </summary>
		public void UpdateMaster()
		{ 
 			// Both the source record file and the temp database path are required.
 			if ((fCallback == null || String.IsNullOrEmpty(fDataFile) || String.IsNullOrEmpty(fDataFile2)))
			{
				Console.WriteLine("Invalid parameter");
				return;
			}
		
			// Only frmSyncMaster starts the load; any other callback type returns without a
			// notice.
			if ((fCallback is frmSyncMaster)) {
                // The && chain stops at the first table that fails, so the later tables are
                // neither read nor inserted.
                bool done = UpdateMaster(fDataFile, fDataFile2, TABLE_DIAG, ROW_DIAG, "DIAG_CODE", "DIAG_NAME")
                    && UpdateMaster(fDataFile, fDataFile2, TABLE_ICD10, ROW_ICD10, "ICD_CODE", "ICD_NAME", "ACCPDX", "CODE_CAT")
                    && UpdateMaster(fDataFile, fDataFile2, TABLE_ICD9, ROW_ICD9, "OPER_CODE", "OPER_NAME")
                    && UpdateMaster(fDataFile, fDataFile2, TABLE_HOSPITAL, ROW_HOSPITAL, "HCODE", "HNAME", "PROVINCE_ID")
                    && UpdateMaster(fDataFile, fDataFile2, TABLE_MSGERR, ROW_MSGERR, "ERR_CODE", "ERR_DETAIL")
                    && UpdateMaster(fDataFile, fDataFile2, TABLE_STD_DRUGCODE, ROW_STD_DRUGCODE, "STD_CODE_ID", "T_CODE", "STD_CODE", "TRADE_NAME");
                if (done)
                {
                    // Overwrites the master database file with the filled temp database.
                    File.Copy(fDataFile2, Session.MasterDB, true);
                }
                // The form is released first, then shown why the update failed.
                this.notifyComplete();
                if (!done)
                {
                    this.updateCallbackProgress("ไม่สามารถปรับปรุงข้อมูลได้", "0");
                }
			}
		}

        /// <summary>
        /// Reads every enabled OPD row that is still due to be sent. These are rows with
        /// APPROVED_NEW or APPROVED_VERIFY_FAIL, APPROVED_REFER_NOT_ACCEPT rows that have an
        /// APPEAL_DATE, and APPROVED_APPEAL rows with REQUIRE_DOC_APPEAL = 1. Returns null and logs
        /// the error when the query fails.
        /// </summary>
        private DataTable snapshotOPD()
        {
            try {
                // The constants are concatenated into the text. The OR groups are bracketed
                // together so that the STATUS_ID test applies to all three cases.
                string sqlStmt = " select * from OPD where "
                    + " ( "
                        + " (APPROVED in ("+ Const.APPROVED_NEW +","+ Const.APPROVED_VERIFY_FAIL +") "
                        + " or "
                        + " (APPROVED = " + Const.APPROVED_REFER_NOT_ACCEPT + " and APPEAL_DATE <> '' and APPEAL_DATE is not null) "
                         + " ) "
                     + " or "
                        + " (APPROVED = " + Const.APPROVED_APPEAL + " and REQUIRE_DOC_APPEAL = 1 )"
                     + " ) " 
                    + " and STATUS_ID = " + Const.STATUS_ENABLE;
                DataTable dt = DBManager.ExecuteQuery(sqlStmt);
                // This name makes exportDataTableToFile write the rows as ROW_OPD records.
                dt.TableName = TABLE_OPD;
                return dt;
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
            return null;
        }

        /// <summary>
        /// Collects the enabled rows of a child table that belong to the OPD snapshot. It queries
        /// once per TXID on one shared connection and merges the results. Returns null when the
        /// snapshot is null or on any error.
        /// </summary>
        private DataTable snapshotChild(DataTable dtOPD, String table)
        {
            try
            {
                if (dtOPD != null)
                {
                    OleDbConnection dbConn = DBManager.getDBConnection();
                    // "1 = 0" returns no rows but gives the table's schema, so Merge below has
                    // columns to merge into even when no TXID matches.
                    String sqlStmt = String.Format(" select * from {0} where 1 = 0 ", table);
                    DataTable dest = DBManager.ExecuteQuery(dbConn, false, sqlStmt);
                    if (dest != null)
                    {
                        sqlStmt = String.Format(" select * from {0} where TXID = ? " + " and STATUS_ID = " + Const.STATUS_ENABLE, table);
                        foreach (DataRow drow in dtOPD.Rows)
                        {
                            String txid = drow["TXID"].ToString();
                            // Rows with an empty TXID are skipped, since they cannot match any
                            // child row.
                            if (!String.IsNullOrEmpty(txid))
                            {
                                OleDbParameter param = new OleDbParameter("TXID", txid);
                                DataTable tbl = DBManager.ExecuteQuery(dbConn, false, sqlStmt, new OleDbParameter[] { param });
                                if (tbl != null)
                                {
                                    // Merge appends the rows for this TXID to dest, which already
                                    // carries the schema.
                                    dest.Merge(tbl);
                                }
                            }
                        }
                        // The name is set after merging, and exportDataTableToFile uses it to pick
                        // the record type.
                        dest.TableName = table;
                    }
                    DBManager.closeConnection(dbConn);
                    return dest;
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
            return null;
        }

        /// <summary>
        /// Returns every enabled row of the table, and is used for attachments when AllAttachFile
        /// is set. A null or empty table name gives null.
        /// </summary>
        private DataTable getAllChild(String table)
        {
            try
            {
                if (!String.IsNullOrEmpty(table))
                {
                    OleDbConnection dbConn = DBManager.getDBConnection();
                    String sqlStmt = String.Format(" select * from {0} where STATUS_ID = " + Const.STATUS_ENABLE, table);
                    DataTable dest = DBManager.ExecuteQuery(dbConn, false, sqlStmt);
                    if (dest != null)
                    {
                        dest.TableName = table;
                    }
                    DBManager.closeConnection(dbConn);
                    return dest;
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
            return null;
        }

        /// <summary>
        /// Builds a new path in the "temp" folder beside the assembly, named by
        /// Environment.TickCount, such as "&lt;dir&gt;\temp\123456.tmp". File.OpenWrite later
        /// creates the file but not the folder.
        /// </summary>
        private String tempFilePath()
        {
            try
            {
                return string.Format("{0}\\{1}\\{2}{3}", 
                    Session.AssemblyDirectory, "temp", Environment.TickCount, ".tmp");
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
            return null;
        }

        /// <summary>
        /// Appends each row of dt to expFile as a record: the record type code, the column count,
        /// then each column value as text, all written with the Util helpers. Returns true when the
        /// table was written, even if it had no rows, and false for a null table or a write error.
        /// </summary>
        private bool exportDataTableToFile(String expFile, DataTable dt, params String[] columns) 
        {
            // The stream is opened before the try, and the finally below closes it on every path
            // inside the try.
            FileStream fos = File.OpenWrite(expFile);
            // A newly opened stream starts at position 0, so seeking forward by its length moves
            // to the end. Each table is therefore appended after the tables already in the file.
            fos.Seek(fos.Length, SeekOrigin.Current);
            try
            {
                if (dt != null && columns != null)
                {
                    int row = 0;
                    // A table name not listed here leaves the record type at 0, which matches none
                    // of the ROW_ codes.
                    if (dt.TableName == TABLE_OPD)
                    {
                        row = ROW_OPD;
                    }
                    else if (dt.TableName == TABLE_ODX)
                    {
                        row = ROW_ODX;
                    }
                    else if (dt.TableName == TABLE_OOP)
                    {
                        row = ROW_OOP;
                    }
                    else if (dt.TableName == TABLE_CHA)
                    {
                        row = ROW_CHA;
                    }
                    else if (dt.TableName == TABLE_CHA9)
                    {
                        row = ROW_CHA9;
                    }
                    else if (dt.TableName == TABLE_FILE)
                    {
                        row = ROW_FILE;
                    }
                    else if (dt.TableName == TABLE_DRUG)
                    {
                        row = ROW_DRUG;
                    }

                    foreach (DataRow drow in dt.Rows)
                    {
                        Util.write2(fos, row);
                        // For attachments the count includes the FILE column, so the reader sees
                        // the full number of fields either way.
                        Util.write2(fos, columns.Length);
                        if (row != ROW_FILE)
                        {
                            for (int i = 0; i < columns.Length; i++)
                            {
                                Util.writeStr(fos, drow[columns[i]].ToString());
                            }
                        }
                        else if (row == ROW_FILE)
                        {
                            // For attachments, every column but the last is written as text, and
                            // the last field is taken from the byte array that attachOLEObject
                            // stored in FILE, whatever the last column is named.
                            for (int i = 0; i < columns.Length - 1; i++)
                            {
                                Util.writeStr(fos, drow[columns[i]].ToString());
                            }
                            Util.writeBytes(fos, (byte[])drow["FILE"]);
                        }
                    }

                    // Also reached for a table with no rows.
                    return true;
                }
            }
            catch(Exception e)
            {
                Console.WriteLine(e.Message);
            }
            finally 
            {
                fos.Close();
            }

            return false;
        }

        /// <summary>
        /// Adds a FILE column and loads each attachment's bytes from
        /// WorkingDir/attach/&lt;TXID&gt;/&lt;FILE_NAME&gt;. Rows whose file is not on disk are
        /// dropped from the table and are therefore not exported. Errors, including a null table,
        /// are only logged.
        /// </summary>
        private void attachOLEObject(DataTable dt)
        {
            try {
                // The column is typed as Object so that it can hold the byte array.
                dt.Columns.Add("FILE", System.Type.GetType("System.Object"));
                ArrayList dels = new ArrayList();
                foreach (DataRow drow in dt.Rows)
                {
                    String txid = drow["TXID"].ToString();
                    String filename = drow["FILE_NAME"].ToString();
                    String filePath = string.Format("{0}/{1}/{2}/{3}", 
                        Session.WorkingDir, "attach", txid, filename);

                    FileInfo fileInfo = new FileInfo(filePath);
                    if (fileInfo.Exists) 
                    {
                        FileStream fis = System.IO.File.OpenRead(filePath);
                        // Reads the whole file into one buffer sized to the file's length.
                        byte[] buff = new byte[fis.Length];
                        fis.Read(buff, 0, buff.Length);
                        fis.Close();

                        drow["FILE"] = buff;
                    }
                    else
                    {
                        // Rows are only collected here and removed after the loop, because
                        // removing from Rows while enumerating it throws
                        // InvalidOperationException.
                        dels.Add(drow);
                    }
                }
                foreach (DataRow drow in dels)
                {                    
                    dt.Rows.Remove(drow);   
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
        }

        /// <summary>
        /// Builds the next lot number for today from Session.HCode, the year and MMdd, followed by
        /// a sequence one above the count of distinct lot numbers that already start with that
        /// prefix. With two such lots the sequence is "03"; with nine it is "10".
        /// </summary>
        private String getLotNo()
        {
            string prefix = Session.HCode + DateTime.Now.Year + DateTime.Now.ToString("MMdd");
            String sqlStmt = " SELECT DISTINCT(LOT_NO) from OPD where LOT_NO like ? ";
            OleDbParameter param = new OleDbParameter("LOT_NO", prefix + "%");
            DataTable dt = DBManager.ExecuteQuery(sqlStmt, new OleDbParameter[] { param });
            // A failed query is not caught here, so the error propagates out of exportData.
            int count = dt.Rows.Count + 1;
            // The "0#" format pads to at least two digits and still grows beyond that, so a count
            // of 100 gives "100".
            return prefix + count.ToString("0#"); 
        }

        /// <summary>
        /// Stamps lotno on the snapshot rows that are APPROVED_NEW, in memory only. updateSentData
        /// later writes LOT_NO back for every row, so the other rows keep the lot number they
        /// already had.
        /// </summary>
        private void updateLotNo(DataTable dt, String lotno)
        {
            try {
                foreach (DataRow drow in dt.Rows)
                {
                    int approve = Util.toInt(drow["APPROVED"]);
                    if (approve == Const.APPROVED_NEW)
                    {
                        drow["LOT_NO"] = lotno;
                        // Records that the lot number belongs to at least one row; notifyComplete
                        // uses this to decide whether to report it.
                        isApproveNew = true;
                    }
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
        }

		/// <summary>
		/// Runs only for frmSendData. Progress moves through 5, 20, 50 and 80 across the stages.
		/// The form hears of completion only with the path of a compressed file that exists, and
		/// each failure is shown to it as a message instead.
		/// </summary>
		public void exportData()
		{
			if (fCallback == null) 
			{
 				Console.WriteLine("Invalid parameter");
				return;
			}

			if ((fCallback is frmSendData)) 
			{	
                // Null only when building the path threw, which leads to the last error message
                // below.
                String expFile = this.tempFilePath();
                this.updateCallbackProgress("กำลังสร้างไฟล์ข้อมูล", "5");

                if (expFile != null)
                {
                    // The snapshot is kept in the field because updateSentData later writes the
                    // sent state for exactly these rows.
                    dtOPD = this.snapshotOPD();
                    DataTable dtODX = this.snapshotChild(dtOPD, TABLE_ODX);
                    DataTable dtOOP = this.snapshotChild(dtOPD, TABLE_OOP);
                    DataTable dtCHA = this.snapshotChild(dtOPD, TABLE_CHA);
                    DataTable dtCHA9 = this.snapshotChild(dtOPD, TABLE_CHA9);
                    // With AllAttachFile set, every enabled attachment goes into the file, whether
                    // or not its TXID is in the snapshot.
                    DataTable dtFile = fAllAttachFile ? this.getAllChild(TABLE_FILE) : this.snapshotChild(dtOPD, TABLE_FILE);
                    DataTable dtDrug = this.snapshotChild(dtOPD, TABLE_DRUG);

                    this.updateCallbackProgress("กำลังสร้างเลขที่เอกสาร", "20");
                    // The lot number is chosen before any table is exported, so the new rows carry
                    // it in the LOT_NO field of their records.
                    fLotno = this.getLotNo();
                    updateLotNo(dtOPD, fLotno);
                    // This must run before the attachment table is exported, because the FILE
                    // column it adds is written as the last field of each attachment record.
                    attachOLEObject(dtFile);

                    this.updateCallbackProgress("กำลังประมวลผลไฟล์", "50");
                    // All seven tables go one after another into the same temp file. The column
                    // lists fix each record's field order, and the reading side must keep that
                    // order.
                    bool ok1 = exportDataTableToFile(expFile, dtOPD, "TXID", "HCODE", "HN", "IS_AE", "REFER", "REFER_DATE",
                        "DATEOPD", "PERSON_ID", "TITLE", "FNAME", "LNAME", "SEX", "DOB", "HOSPMAIN", "HOSPSUB", "DETAIL",
                        "LOT_NO", "CREATE_DATE", "APPEAL_DATE", "REFER_DOC", "OPD_MEMO"
                        );

                    bool ok2 = exportDataTableToFile(expFile, dtODX, "TXID", "DXTYPE", "DIAG", "DRDX");

                    bool ok3 = exportDataTableToFile(expFile, dtOOP, "TXID", "OPER", "DROPID");

                    bool ok4 = exportDataTableToFile(expFile, dtCHA, "TXID", "CHRGITEM", "TYPE", "AMOUNT");

                    bool ok5 = exportDataTableToFile(expFile, dtCHA9, "TXID", "DIAG_CODE", "TYPE", "QTY", "AMOUNT");

                    bool ok6 = exportDataTableToFile(expFile, dtFile, "TXID", "FILE_NAME", "FILE_TYPE", "FILE");

                    bool ok7 = exportDataTableToFile(expFile, dtDrug, "TXID", "STD_CODE_ID", "DRUG_CODE", "DRUG_NAME", "QTY", "PRICE", "TYPE");

                    // Each export runs even if an earlier one failed; only the combined result
                    // decides whether the file is compressed.
                    if (ok1 && ok2 && ok3 && ok4 && ok5 && ok6 && ok7)
                    {
                        this.updateCallbackProgress("กำลังบีบอัดข้อมูล", "80");
                        // The compressed file is named after the lot number and sits in the same
                        // temp folder, as in "<dir>\temp\<lot>.opz".
                        String opzFile = string.Format("{0}\\{1}\\{2}{3}",
                            Session.AssemblyDirectory, "temp", fLotno, ".opz");

                        // The export is reported as complete only after the compression succeeded
                        // and the compressed file is confirmed to exist.
                        bool zipped = GZip.Zip(expFile, opzFile);
                        FileInfo fileInfo = new FileInfo(opzFile);
                        if (zipped && fileInfo.Exists)
                        {
                            this.notifyComplete(new String[] { opzFile });
                        }
                        else
                        {
                            this.updateCallbackProgress("Unable to compress file", null);
                        }
                    }
                    else
                    {
                        this.updateCallbackProgress("Unable to export data", null);
                    }

                }
                else
                {
                    this.updateCallbackProgress("Unable to create file from template", null);
                }
			}
		}

        /// <summary>
        /// Writes the sent state for the rows exportData put in the snapshot. APPROVED_NEW and
        /// APPROVED_VERIFY_FAIL become APPROVED_SENT, APPROVED_REFER_NOT_ACCEPT and APPROVED_APPEAL
        /// become APPROVED_APPEAL, and any other value is written back unchanged. exportData must
        /// run first on this instance; otherwise dtOPD is null and the resulting exception is only
        /// logged.
        /// </summary>
        public void updateSentData()
        {   
            OleDbConnection dbConn = null;
            try
            {
                // Row count for the percentage. With an empty snapshot the loop never runs, so the
                // division below is never reached with a zero count.
                int count = dtOPD.Rows.Count;
                int i = 0;
                dbConn = DBManager.getDBConnection();
                String ref_datetime = Util.Timestamp();

                // One timestamp and one user id serve every row, and REQUIRE_DOC_APPEAL is cleared
                // on each row sent.
                String sqlStmt = " update OPD set "
                    + " APPROVED = ? "
                    + " ,LOT_NO = ? "
                    + " ,LAST_UPDATE = '"+ ref_datetime + "' "
                    + " ,USER_UPDATE = "+ Session.LoggedUser.UserID + " ,REQUIRE_DOC_APPEAL = 0 "
                    + " where TXID = ? ";

                // Only attachments not yet stamped with DATE_SEND get the send time, so an earlier
                // send date is kept.
                String sqlStmt2 = " update ATTACH_FILE set "
                    + " DATE_SEND = '"+ ref_datetime + "' "
                    + " ,LAST_UPDATE = '" + ref_datetime + "' "
                    + " ,USER_UPDATE = " + Session.LoggedUser.UserID + " "
                    + " where "
                    + " TXID = ? "
                    + " and (DATE_SEND = '' or DATE_SEND is null) "
                    ;

                foreach (DataRow drow in dtOPD.Rows)
                {
                    int approved = Util.toInt(drow["APPROVED"]);
                    if (approved == Const.APPROVED_NEW || approved == Const.APPROVED_VERIFY_FAIL)
                    {
                        drow["APPROVED"] = Const.APPROVED_SENT;
                    }
                    else if (approved == Const.APPROVED_REFER_NOT_ACCEPT || approved == Const.APPROVED_APPEAL)
                    {
                        drow["APPROVED"] = Const.APPROVED_APPEAL;
                    }

                    OleDbParameter param1 = new OleDbParameter("APPROVED", drow["APPROVED"]);
                    OleDbParameter param2 = new OleDbParameter("LOT_NO", drow["LOT_NO"]);
                    OleDbParameter param3 = new OleDbParameter("TXID", drow["TXID"]);
                    // OPD is updated first with the new APPROVED value and the in-memory LOT_NO,
                    // then its attachments; param3 supplies the TXID to both statements.
                    DBManager.ExecuteNonQuery(dbConn, false, sqlStmt, new OleDbParameter[] { param1, param2, param3 });

                    DBManager.ExecuteNonQuery(dbConn, false, sqlStmt2, new OleDbParameter[] { param3 });

                    i++;
                    // Only a percentage is sent, with null text; 1 of 4 rows gives 25.
                    updateCallbackProgress(null, ((i * 100) / count).ToString());
                }
                DBManager.closeConnection(dbConn);
                // Without arguments this reaches the form's dUpdateCompleted, which carries the
                // lot number when isApproveNew is set.
                this.notifyComplete();
            }
            catch(Exception e)
            {
                // On failure the form gets no completion notice.
                Console.WriteLine(e.Message);
                DBManager.closeConnection(dbConn);
            }
        }

        /// <summary>
        /// Returns the distinct first 13 characters of LOT_NO for enabled rows whose APPROVED is
        /// neither APPROVED_INVALID nor APPROVED_NEW, joined with commas, so lots "A" and "B" give
        /// "A,B". Returns null when there are none or when the query fails.
        /// </summary>
        public String getCheckLot(bool chkAll)
        {
            try
            {
                String sqlStmt = " select distinct left(LOT_NO,13) AS LOT_NO " 
                    + " from OPD " 
                    + " where STATUS_ID = " + Const.STATUS_ENABLE
                    + " and APPROVED <> " + Const.APPROVED_INVALID + " and APPROVED <> " + Const.APPROVED_NEW;

                // Unless chkAll is set, rows with APPROVED_NHSO_PAID,
                // APPROVED_NHSO_PAID_FROM_APPEAL, APPROVED_NHSO_NOT_APPROVED or APPROVED_NOT_OPD
                // are left out as well.
                if (!chkAll)
                {
                    sqlStmt += " and APPROVED <> " + Const.APPROVED_NHSO_PAID + " and APPROVED <> " + Const.APPROVED_NHSO_PAID_FROM_APPEAL + " and APPROVED <> " + Const.APPROVED_NHSO_NOT_APPROVED + " and APPROVED <> " + Const.APPROVED_NOT_OPD;
                }

                DataTable dt = DBManager.ExecuteQuery(sqlStmt);
                if (dt != null && dt.Rows.Count != 0)
                {
                    String lot = "";
                    foreach (DataRow drow in dt.Rows)
                    {
                        // Values are joined with spaces, then trimmed, and the spaces are turned
                        // into commas, so no trailing separator remains.
                        lot += drow["LOT_NO"].ToString() + " ";
                    }
                    lot = lot.Trim();
                    lot = lot.Replace(" ", ",");

                    return lot;
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
            return null;
        }

        /// <summary>
        /// Reads impFile as a sequence of records and returns a table of the records whose type
        /// equals RowType, with the columns of the table as defined in schemaFile. Each record
        /// holds the type code and the field count, then for each field a length read by Util.read2
        /// and the text read by Util.readStr with that length.
        /// </summary>
        private DataTable importFileToDataTable(String impFile, String schemaFile, int RowType, String table, params String[] columns)
        {
            String colName = "";
            foreach (String s in columns)
            {
                colName += (s + " ");
            }
            colName = colName.Trim();
            colName = colName.Replace(" ", ",");

            // "1 = 2" returns no rows, only the column types, and those types decide below whether
            // a field is stored as text or as a number.
            String sqlStmt = String.Format("SELECT {0} FROM {1} WHERE 1 = 2", colName, table);
            // Opening the connection and running the query happen outside the try, so failures
            // there reach the caller directly.
            DataTable dt = DBManager.ExecuteQuery(DBManager.getDBConnection(schemaFile), true, sqlStmt);
            try
            {
                if (dt != null)
                {
                    // Empties the freshly queried table before it is filled from the file.
                    dt.Clear();
                    FileStream fis = System.IO.File.OpenRead(impFile);
                    byte[] buff = new byte[fis.Length];
                    fis.Read(buff, 0, buff.Length);
                    fis.Close();
                    int cursor = 0;
                    // Every record is parsed in full even when its type is not wanted, because the
                    // cursor has to move past its fields to reach the next record.
                    while (cursor < buff.Length)
                    {
                        int row = Util.read2(buff, ref cursor);
                        int colCount = Util.read2(buff, ref cursor);
                        // The field values go into a fresh array for each record, sized by the
                        // count stored in that record.
                        string[] val = new string[colCount];
                        for (int c = 0; c < colCount; c++)
                        {
                            int colStrLen = Util.read2(buff, ref cursor);
                            val[c] = Util.readStr(buff, ref cursor, colStrLen);
                        }
                        // For example, with RowType ROW_DIAG, an OPD record read first is skipped,
                        // and only the DIAG records that follow become rows.
                        if (row == RowType)
                        {
                            DataRow drow = dt.NewRow();
                            // Fields are placed by position, so the record's field order must
                            // match the columns list. A record with more fields than the table has
                            // columns throws, and the error is rethrown.
                            for (int i = 0; i < colCount; i++)
                            {
                                // Any column that is not a string, whatever its type, gets its
                                // field converted by Util.toInt; string columns take the text as
                                // read.
                                if (dt.Columns[i].DataType != System.Type.GetType("System.String"))
                                {
                                    drow[i] = Util.toInt(val[i]);
                                }
                                else
                                {
                                    drow[i] = val[i];
                                }
                            }
                            dt.Rows.Add(drow);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // A read error goes on to the caller, so no partial table is taken as complete.
                Console.WriteLine("Exception: {0}", e);
                throw;
            }
            return dt;
        }

        /// <summary>
        /// Applies a returned OPD file to the local database for frmCheckData and frmImportData.
        /// Every field of each record overwrites the row with the same TXID. Rows marked with
        /// EDIT_REFERENCE = 1 also have their CHA and CHA9 rows brought in line with the CHA_TEMP
        /// and CHA9_TEMP lists. Errors, including a bad file, reach the form as a message instead
        /// of a completion notice.
        /// </summary>
        public void UpdateResult()
        {
            OleDbConnection dbConn = null;
            try
            {
                if (fCallback == null || String.IsNullOrEmpty(fDataFile))
                {
                    Console.WriteLine("Invalid parameter");
                    return;
                }

                // Other callback types do nothing and get no notice.
                if ((fCallback is frmCheckData || fCallback is frmImportData))
                {
                    // This local table hides the dtOPD field, so an export snapshot on the same
                    // instance is left untouched. Its schema comes from Session.OPReferDB.
                    DataTable dtOPD = this.importFileToDataTable(fDataFile, Session.OPReferDB, ROW_OPD, TABLE_OPD,
                        "TXID", "APPROVED", "ERR_CODE", "HOSPMAIN_NHSO", "HOSPSUB_NHSO", "CLINIC_APPROVED_BY", "NHSO_APPROVED_BY",
                        "CLINIC_REASON", "NHSO_REASON", "DATE_SEND", "CLINIC_APPROVE_DATE", "NHSO_APPROVE_DATE", "APPEAL_DATE",
                        "STMS", "STMA", "STMP", "SEX", "REFER_NHSO", "HN", "REFER", "DATEOPD", "PERSON_ID", "TITLE", "FNAME", "LNAME",
                        "DOB", "HOSPMAIN", "HOSPSUB", "DETAIL", "REFER_DATE", "IS_AE", "REFER_DOC", "OPD_MEMO", "STATUS_ID", "REQUIRE_DOC_APPEAL",
                        "REQUIRE_DOC_MEMO", "LOT_NO", "EDIT_REFERENCE", "CHA_TEMP", "CHA9_TEMP"
                        );

                    // A file without OPD records skips the updates but still reports completion
                    // below.
                    if (dtOPD != null && dtOPD.Rows.Count > 0)
                    {
                        int total = dtOPD.Rows.Count;
                        int count = 0;
                        dbConn = DBManager.getDBConnection();

                        // The statement has 36 placeholders. LAST_UPDATE and USER_UPDATE are
                        // written into the text between NHSO_REASON and DATE_SEND, so the
                        // parameter list below must keep exactly this order.
                        String sqlStmt = " UPDATE OPD SET "
                            + " HOSPMAIN_NHSO = ? "
                            + " ,HOSPSUB_NHSO = ? "
                            + " ,APPROVED = ? "
                            + " ,CLINIC_APPROVED_BY = ? "
                            + " ,NHSO_APPROVED_BY = ? "
                            + " ,ERR_CODE = ? "
                            + " ,CLINIC_REASON = ? "
                            + " ,NHSO_REASON = ? "
                            + " ,LAST_UPDATE = '" + Util.Timestamp() + "' "
                            + " ,USER_UPDATE = " + Session.LoggedUser.UserID
                            + " ,DATE_SEND = ? "
                            + " ,CLINIC_APPROVE_DATE = ? "
                            + " ,NHSO_APPROVE_DATE = ? "
                            + " ,APPEAL_DATE = ? "
                            + " ,STMA = ? "
                            + " ,STMP = ? "
                            + " ,STMS = ? "
                            + " ,SEX = ? "
                            + " ,REFER_NHSO = ? "
                            + " ,HN = ? "
                            + " ,REFER = ? "
                            + " ,DATEOPD = ? "
                            + " ,PERSON_ID = ? "
                            + " ,TITLE = ? "
                            + " ,FNAME = ? "
                            + " ,LNAME = ? "
                            + " ,DOB = ? "
                            + " ,HOSPMAIN = ? "
                            + " ,HOSPSUB = ? "
                            + " ,DETAIL = ? "
                            + " ,REFER_DATE = ? "
                            + " ,IS_AE = ? "
                            + " ,REFER_DOC = ? "
                            + " ,OPD_MEMO = ? "
                            + " ,STATUS_ID = ? "
                            + " ,REQUIRE_DOC_APPEAL = ? "
                            + " ,REQUIRE_DOC_MEMO = ? "
                            + " WHERE TXID = ? "
                            ;

                        foreach (DataRow drow in dtOPD.Rows)
                        {
                            // While the form's flag is off, the row is skipped without being
                            // written or counted. The percentage then stops moving, but the loop
                            // still finishes and completion is still reported.
                            if(!isWorking()) 
                            {
                                continue;
                            }

                            OleDbParameter param1 = new OleDbParameter("HOSPMAIN_NHSO", drow["HOSPMAIN_NHSO"]);
                            OleDbParameter param2 = new OleDbParameter("HOSPSUB_NHSO", drow["HOSPSUB_NHSO"]);
                            OleDbParameter param3 = new OleDbParameter("APPROVED", drow["APPROVED"]);
                            OleDbParameter param4 = new OleDbParameter("CLINIC_APPROVED_BY", drow["CLINIC_APPROVED_BY"]);
                            OleDbParameter param5 = new OleDbParameter("NHSO_APPROVED_BY", drow["NHSO_APPROVED_BY"]);
                            OleDbParameter param6 = new OleDbParameter("ERR_CODE", drow["ERR_CODE"]);
                            OleDbParameter param7 = new OleDbParameter("CLINIC_REASON", drow["CLINIC_REASON"]);
                            OleDbParameter param8 = new OleDbParameter("NHSO_REASON", drow["NHSO_REASON"]);
                            OleDbParameter param9 = new OleDbParameter("DATE_SEND", drow["DATE_SEND"]);
                            OleDbParameter param10 = new OleDbParameter("CLINIC_APPROVE_DATE", drow["CLINIC_APPROVE_DATE"]);
                            OleDbParameter param11 = new OleDbParameter("NHSO_APPROVE_DATE", drow["NHSO_APPROVE_DATE"]);
                            OleDbParameter param12 = new OleDbParameter("APPEAL_DATE", drow["APPEAL_DATE"]);
                            OleDbParameter param13 = new OleDbParameter("STMA", drow["STMA"]);
                            OleDbParameter param14 = new OleDbParameter("STMP", drow["STMP"]);
                            OleDbParameter param15 = new OleDbParameter("STMS", drow["STMS"]);
                            OleDbParameter param16 = new OleDbParameter("SEX", drow["SEX"]);
                            OleDbParameter param17 = new OleDbParameter("REFER_NHSO", drow["REFER_NHSO"]);
                            OleDbParameter param18 = new OleDbParameter("HN", drow["HN"]);
                            OleDbParameter param19 = new OleDbParameter("REFER", drow["REFER"]);
                            OleDbParameter param20 = new OleDbParameter("DATEOPD", drow["DATEOPD"]);
                            OleDbParameter param21 = new OleDbParameter("PERSON_ID", drow["PERSON_ID"]);
                            OleDbParameter param22 = new OleDbParameter("TITLE", drow["TITLE"]);
                            OleDbParameter param23 = new OleDbParameter("FNAME", drow["FNAME"]);
                            OleDbParameter param24 = new OleDbParameter("LNAME", drow["LNAME"]);
                            OleDbParameter param25 = new OleDbParameter("DOB", drow["DOB"]);
                            OleDbParameter param26 = new OleDbParameter("HOSPMAIN", drow["HOSPMAIN"]);
                            OleDbParameter param27 = new OleDbParameter("HOSPSUB", drow["HOSPSUB"]);
                            OleDbParameter param28 = new OleDbParameter("DETAIL", drow["DETAIL"]);
                            OleDbParameter param29 = new OleDbParameter("REFER_DATE", drow["REFER_DATE"]);
                            OleDbParameter param30 = new OleDbParameter("IS_AE", drow["IS_AE"]);
                            OleDbParameter param31 = new OleDbParameter("REFER_DOC", drow["REFER_DOC"]);
                            OleDbParameter param32 = new OleDbParameter("OPD_MEMO", drow["OPD_MEMO"]);
                            OleDbParameter param33 = new OleDbParameter("STATUS_ID", drow["STATUS_ID"]);
                            OleDbParameter param34 = new OleDbParameter("REQUIRE_DOC_APPEAL", drow["REQUIRE_DOC_APPEAL"]);
                            OleDbParameter param35 = new OleDbParameter("REQUIRE_DOC_MEMO", drow["REQUIRE_DOC_MEMO"]);
                            OleDbParameter param36 = new OleDbParameter("TXID", drow["TXID"]);
 
                            // Passed by position: param1 to param35 fill the SET list in order,
                            // and param36 supplies the TXID in WHERE.
                            DBManager.ExecuteNonQuery(dbConn, false, sqlStmt, new OleDbParameter[] { param1, param2, param3, param4, param5, param6, param7, param8, 
                                param9, param10, param11, param12, param13, param14, param15, param16, param17, param18, param19, param20, param21, param22, param23, 
                                param24, param25, param26, param27, param28, param29, param30, param31, param32, param33, param34, param35, param36});

                            // Charge reconciliation runs only for rows that the file marks with
                            // EDIT_REFERENCE equal to 1.
                            if (Util.toInt(drow["EDIT_REFERENCE"]) == 1)
                            {
                                // Loads the row's current CHA rows that are not STATUS_DISABLE and
                                // tags each with a computed STATUS_ID of 4. In this in-memory
                                // table, 4 marks a row no entry has matched yet and 3 marks a
                                // matched row.
                                String chaStmt = "SELECT CHRGITEM, TYPE, AMOUNT, 4 AS STATUS_ID FROM CHA " +
                                    " WHERE TXID = ? " +
                                    " AND STATUS_ID <> ? ";
                                OleDbParameter param37 = new OleDbParameter("TXID", drow["TXID"]);
                                OleDbParameter param38 = new OleDbParameter("STATUS_ID", Const.STATUS_DISABLE);

                                DataTable dt = DBManager.ExecuteQuery(dbConn, false, chaStmt, new OleDbParameter[] { param37, param38 });

                                // CHA_TEMP is a comma list of CHRGITEM:TYPE:AMOUNT entries. For
                                // example, with A (type 1, amount 100) and B stored and CHA_TEMP
                                // "A:1:100,C:2:50", A matches with nothing to write, C is
                                // inserted, and B is disabled after the loop.
                                String[] chas = drow["CHA_TEMP"].ToString().Split(',');
                                foreach (string s in chas)
                                {
                                    String[] vals = s.Split(':');
                                    // Entries without exactly three parts are skipped. An empty
                                    // CHA_TEMP splits into one empty entry, so every stored row
                                    // stays at 4 and is disabled below.
                                    if (vals.Length == 3)
                                    {
                                        bool flag = false;
                                        // Rows already matched are left out, so each stored row
                                        // answers at most one entry. A CHRGITEM listed twice takes
                                        // a second stored row with that item, or is inserted if
                                        // there is none.
                                        DataRow[] ds = dt.Select("STATUS_ID <> 3");
                                        foreach (DataRow dr in ds)
                                        {
                                            if (
                                                dr["CHRGITEM"].ToString() == vals[0]
                                                )
                                            {
                                                dr["STATUS_ID"] = 3;
                                                flag = true;
                                                // Equal TYPE and AMOUNT mean the stored row already
                                                // agrees, so nothing is written.
                                                if (Util.toInt(dr["TYPE"]) == Util.toInt(vals[1])
                                                    && Util.toDouble(dr["AMOUNT"]) == Util.toDouble(vals[2])
                                                    )
                                                {
                                                    break;
                                                }

                                                // Otherwise the stored values are replaced by the
                                                // entry's TYPE and AMOUNT, passed as the text taken
                                                // from CHA_TEMP.
                                                chaStmt =
                                                       " UPDATE CHA SET "
                                                       + " TYPE = ?,"
                                                       + " AMOUNT = ?,"
                                                       + " LAST_UPDATE = ?,"
                                                       + " USER_UPDATE = ? "
                                                       + " WHERE TXID = ? "
                                                       + " AND CHRGITEM = ? ";

                                                OleDbParameter param39 = new OleDbParameter("TYPE", vals[1]);
                                                OleDbParameter param40 = new OleDbParameter("AMOUNT", vals[2]);
                                                OleDbParameter param41 = new OleDbParameter("LAST_UPDATE", Util.Timestamp());
                                                OleDbParameter param42 = new OleDbParameter("USER_UPDATE", Session.LoggedUser.UserID);
                                                OleDbParameter param43 = new OleDbParameter("TXID", drow["TXID"]);
                                                OleDbParameter param44 = new OleDbParameter("CHRGITEM", vals[0]);

                                                DBManager.ExecuteNonQuery(dbConn, false, chaStmt, new OleDbParameter[] { param39, param40, param41, param42, param43, param44 });
                                                break;
                                            }
                                        }
                                        // No stored row had this CHRGITEM, so a new enabled row is
                                        // added.
                                        if (!flag)
                                        {
                                            chaStmt =
                                                       " INSERT INTO CHA ("
                                                       + "  TXID,"
                                                       + "  CHRGITEM,"
                                                       + " TYPE,"
                                                       + " AMOUNT,"
                                                       + " STATUS_ID,"
                                                       + " LAST_UPDATE,"
                                                       + " USER_UPDATE "
                                                       + " )"
                                                       + "VALUES"
                                                       + "( ? , ? , ? , ? , ? , ? , ? ) ";

                                            OleDbParameter param45 = new OleDbParameter("TXID", drow["TXID"]);
                                            OleDbParameter param46 = new OleDbParameter("CHRGITEM", vals[0]);
                                            OleDbParameter param47 = new OleDbParameter("TYPE", vals[1]);
                                            OleDbParameter param48 = new OleDbParameter("AMOUNT", vals[2]);
                                            OleDbParameter param49 = new OleDbParameter("STATUS_ID", Const.STATUS_ENABLE);
                                            OleDbParameter param50 = new OleDbParameter("LAST_UPDATE", Util.Timestamp());
                                            OleDbParameter param51 = new OleDbParameter("USER_UPDATE", Session.LoggedUser.UserID);

                                            DBManager.ExecuteNonQuery(dbConn, false, chaStmt, new OleDbParameter[] { param45, param46, param47, param48, param49, param50, param51 });
                                        }
                                    }
                                }
                                // Stored rows still tagged 4 had no entry in CHA_TEMP, and are set
                                // to STATUS_DISABLE.
                                DataRow[] dels = dt.Select("STATUS_ID = 4");
                                foreach (DataRow del in dels)
                                {
                                    chaStmt =
                                                " UPDATE CHA SET "
                                                + " STATUS_ID = ?,"
                                                + " LAST_UPDATE = ?,"
                                                + " USER_UPDATE = ? "
                                                + " WHERE TXID = ? "
                                                + " AND CHRGITEM = ? ";

                                    OleDbParameter param52 = new OleDbParameter("STATUS_ID", Const.STATUS_DISABLE);
                                    OleDbParameter param53 = new OleDbParameter("LAST_UPDATE", Util.Timestamp());
                                    OleDbParameter param54 = new OleDbParameter("USER_UPDATE", Session.LoggedUser.UserID);
                                    OleDbParameter param55 = new OleDbParameter("TXID", drow["TXID"]);
                                    OleDbParameter param56 = new OleDbParameter("CHRGITEM", del["CHRGITEM"]);

                                    DBManager.ExecuteNonQuery(dbConn, false, chaStmt, new OleDbParameter[] { param52, param53, param54, param55, param56 });
                                }

                                // CHA9 is reconciled the same way, keyed by DIAG_CODE, with
                                // entries of the form DIAG_CODE:TYPE:QTY:AMOUNT.
                                String cha9Stmt = "SELECT DIAG_CODE, TYPE, QTY, AMOUNT, 4 AS STATUS_ID FROM CHA9 " +
                                    " WHERE TXID = ? " +
                                    " AND STATUS_ID <> ? ";
                                OleDbParameter param57 = new OleDbParameter("TXID", drow["TXID"]);
                                OleDbParameter param58 = new OleDbParameter("STATUS_ID", Const.STATUS_DISABLE);

                                DataTable dt2 = DBManager.ExecuteQuery(dbConn, false, cha9Stmt, new OleDbParameter[] { param57, param58 });

                                String[] cha9s = drow["CHA9_TEMP"].ToString().Split(',');
                                foreach (string s in cha9s)
                                {
                                    String[] vals = s.Split(':');
                                    // Entries must have exactly four parts here.
                                    if (vals.Length == 4)
                                    {
                                        bool flag = false;
                                        DataRow[] ds = dt2.Select("STATUS_ID <> 3");
                                        foreach (DataRow dr in ds)
                                        {
                                            if (
                                                dr["DIAG_CODE"].ToString() == vals[0]
                                                )
                                            {
                                                dr["STATUS_ID"] = 3;
                                                flag = true;
                                                // A stored row counts as unchanged only when TYPE,
                                                // QTY and AMOUNT all match.
                                                if (Util.toInt(dr["TYPE"]) == Util.toInt(vals[1])
                                                    && Util.toInt(dr["QTY"]) == Util.toInt(vals[2])
                                                    && Util.toDouble(dr["AMOUNT"]) == Util.toDouble(vals[3])
                                                    )
                                                {
                                                    break;
                                                }

                                                cha9Stmt =
                                                       " UPDATE CHA9 SET "
                                                       + " TYPE = ?,"
                                                       + " QTY = ?,"
                                                       + " AMOUNT = ?,"
                                                       + " LAST_UPDATE = ?,"
                                                       + " USER_UPDATE = ? "
                                                       + " WHERE TXID = ? "
                                                       + " AND DIAG_CODE = ? ";

                                                OleDbParameter param59 = new OleDbParameter("TYPE", vals[1]);
                                                OleDbParameter param60 = new OleDbParameter("QTY", vals[2]);
                                                OleDbParameter param61 = new OleDbParameter("AMOUNT", vals[3]);
                                                OleDbParameter param62 = new OleDbParameter("LAST_UPDATE", Util.Timestamp());
                                                OleDbParameter param63 = new OleDbParameter("USER_UPDATE", Session.LoggedUser.UserID);
                                                OleDbParameter param64 = new OleDbParameter("TXID", drow["TXID"]);
                                                OleDbParameter param65 = new OleDbParameter("DIAG_CODE", vals[0]);

                                                DBManager.ExecuteNonQuery(dbConn, false, cha9Stmt, new OleDbParameter[] { param59, param60, param61, param62, param63, param64, param65 });
                                                break;
                                            }
                                        }
                                        // An entry whose DIAG_CODE matched no stored row becomes a
                                        // new enabled CHA9 row.
                                        if (!flag)
                                        {
                                            cha9Stmt =
                                                       " INSERT INTO CHA9 ("
                                                       + "  TXID,"
                                                       + "  DIAG_CODE,"
                                                       + " TYPE,"
                                                       + " QTY,"
                                                       + " AMOUNT,"
                                                       + " STATUS_ID,"
                                                       + " LAST_UPDATE,"
                                                       + " USER_UPDATE "
                                                       + " )"
                                                       + "VALUES"
                                                       + "( ? , ? , ? , ? , ? , ? , ? , ? ) ";

                                            OleDbParameter param66 = new OleDbParameter("TXID", drow["TXID"]);
                                            OleDbParameter param67 = new OleDbParameter("DIAG_CODE", vals[0]);
                                            OleDbParameter param68 = new OleDbParameter("TYPE", vals[1]);
                                            OleDbParameter param69 = new OleDbParameter("QTY", vals[2]);
                                            OleDbParameter param70 = new OleDbParameter("AMOUNT", vals[3]);
                                            OleDbParameter param71 = new OleDbParameter("STATUS_ID", Const.STATUS_ENABLE);
                                            OleDbParameter param72 = new OleDbParameter("LAST_UPDATE", Util.Timestamp());
                                            OleDbParameter param73 = new OleDbParameter("USER_UPDATE", Session.LoggedUser.UserID);

                                            DBManager.ExecuteNonQuery(dbConn, false, cha9Stmt, new OleDbParameter[] { param66, param67, param68, param69, param70, param71, param72, param73 });
                                        }
                                    }
                                }
                                // Stored CHA9 rows that no entry claimed are disabled.
                                DataRow[] dels2 = dt2.Select("STATUS_ID = 4");
                                foreach (DataRow del in dels2)
                                {
                                    cha9Stmt =
                                                " UPDATE CHA9 SET "
                                                + " STATUS_ID = ?,"
                                                + " LAST_UPDATE = ?,"
                                                + " USER_UPDATE = ? "
                                                + " WHERE TXID = ? "
                                                + " AND DIAG_CODE = ? ";

                                    OleDbParameter param74 = new OleDbParameter("STATUS_ID", Const.STATUS_DISABLE);
                                    OleDbParameter param75 = new OleDbParameter("LAST_UPDATE", Util.Timestamp());
                                    OleDbParameter param76 = new OleDbParameter("USER_UPDATE", Session.LoggedUser.UserID);
                                    OleDbParameter param77 = new OleDbParameter("TXID", drow["TXID"]);
                                    OleDbParameter param78 = new OleDbParameter("DIAG_CODE", del["DIAG_CODE"]);

                                    DBManager.ExecuteNonQuery(dbConn, false, cha9Stmt, new OleDbParameter[] { param74, param75, param76, param77, param78 });
                                }
                            }

                            // Counted after all of a row's writes are done; 2 of 5 rows reports
                            // 40.
                            count++;                 
                            updateCallbackProgress(null, ((count * 100) / total).ToString());
                        }
                        DBManager.closeConnection(dbConn);
                    }

                    // Also reached when the file held no OPD records.
                    this.notifyComplete();
                }
            }
            catch (Exception e)
            {
                // The form gets the error text as the progress message, and no completion notice
                // follows.
                DBManager.closeConnection(dbConn);
                this.updateCallbackProgress("ไม่สามารถปรับปรุงข้อมูลได้ -> " + e.Message, null);
            }
        }
    }
}
