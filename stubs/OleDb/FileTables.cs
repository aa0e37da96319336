// Stands in for the Jet OLE DB provider (System.Data.OleDb) over SQLite: its dBASE IV and Excel tables.
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using ExcelDataReader;

namespace System.Data.OleDb
{
    /// <summary>
    /// "select * from NAME" on a dBASE folder reads NAME.DBF; "select * from [Sheet1$]" on a
    /// workbook reads that sheet.
    /// </summary>
    internal static class FileTables
    {
        internal static DataTable Read(OleDbConnection conn, string sql)
        {
            // Only the table name after "from" is used; the rest of the statement is ignored. A
            // column list, WHERE or ORDER BY still yields every column and row, unlike the OLE DB
            // provider, which runs the whole statement.
            string vName = Regex.Match(sql, @"\bfrom\s+(\S+)", RegexOptions.IgnoreCase).Groups[1].Value.Trim('[', ']').TrimEnd('$');
            if (conn.IsExcel) return readSheet(conn.fDataSource, vName);
            vName = Path.GetFileName(vName.Replace('\\', '/')) + ".DBF";
            foreach (string vFile in Directory.GetFiles(conn.fDataSource))
            {
                if (Path.GetFileName(vFile).Equals(vName, StringComparison.OrdinalIgnoreCase)) return readDbf(vFile);
            }
            // A missing table raises FileNotFoundException here, whereas the OLE DB provider
            // reports failed commands as OleDbException, so a catch for OleDbException will not
            // see it.
            throw new FileNotFoundException("Could not find file '" + vName + "'.");
        }

        /// <summary>
        /// dBASE III/IV: C as text (Thai in TIS-620), N and F as double, L as bool, D as "d/M/yyyy"
        /// in the Buddhist era, as Jet's dates print on a Thai Windows. Deleted rows are left out.
        /// </summary>
        private static DataTable readDbf(string file)
        {
            byte[] vData = File.ReadAllBytes(file);
            Encoding vThai = Encoding.GetEncoding(874);
            int vCount = BitConverter.ToInt32(vData, 4);
            int vHeader = BitConverter.ToUInt16(vData, 8);
            int vLength = BitConverter.ToUInt16(vData, 10);
            DataTable vTable = new DataTable();
            List<char> vKinds = new List<char>();
            List<int> vWidths = new List<int>();
            for (int p = 32; vData[p] != 0x0D; p += 32)
            {
                string vName = Encoding.ASCII.GetString(vData, p, 11).Split('\0')[0].Trim();
                char vKind = (char)vData[p + 11];
                vKinds.Add(vKind);
                vWidths.Add(vData[p + 16]);
                // D columns are typed string here and hold text, while the OLE DB provider returns
                // dBASE date fields as DateTime values.
                vTable.Columns.Add(vName, vKind == 'N' || vKind == 'F' ? typeof(double) : vKind == 'L' ? typeof(bool) : typeof(string));
            }
            for (int r = 0; r < vCount; r++)
            {
                int p = vHeader + r * vLength;
                if (vData[p++] == '*') continue;
                DataRow vRow = vTable.NewRow();
                for (int c = 0; c < vKinds.Count; p += vWidths[c], c++)
                {
                    string vText = vThai.GetString(vData, p, vWidths[c]).TrimEnd(' ', '\0');
                    string vTrim = vText.Trim();
                    if (vKinds[c] == 'C') vRow[c] = vText;
                    else if (vTrim == "") vRow[c] = DBNull.Value;
                    else if (vKinds[c] == 'N' || vKinds[c] == 'F') vRow[c] = double.Parse(vTrim, CultureInfo.InvariantCulture);
                    else if (vKinds[c] == 'L') vRow[c] = "TtYy".IndexOf(vTrim[0]) >= 0 ? (object)true : "FfNn".IndexOf(vTrim[0]) >= 0 ? (object)false : DBNull.Value;
                    else if (vKinds[c] == 'D') vRow[c] = int.Parse(vTrim.Substring(6, 2)) + "/" + int.Parse(vTrim.Substring(4, 2)) + "/" + (int.Parse(vTrim.Substring(0, 4)) + 543);
                    else vRow[c] = vTrim;
                }
                vTable.Rows.Add(vRow);
            }
            return vTable;
        }

        /// <summary>
        /// The first row names the columns; a column whose cells are all of one type keeps it,
        /// a mixed one is read as text.
        /// </summary>
        private static DataTable readSheet(string file, string sheet)
        {
            using (FileStream vStream = File.OpenRead(file))
            using (IExcelDataReader vExcel = ExcelReaderFactory.CreateReader(vStream))
            {
                do
                {
                    if (!vExcel.Name.Equals(sheet, StringComparison.OrdinalIgnoreCase) || !vExcel.Read()) continue;
                    DataTable vTable = new DataTable();
                    object[] vHead = cells(vExcel);
                    List<object[]> vRows = new List<object[]>();
                    while (vExcel.Read()) vRows.Add(cells(vExcel));
                    // Each column is typed from all its data rows here, whereas the Jet provider
                    // guesses a column's type from only its first rows (eight by default) and can
                    // give null for cells of another type.
                    for (int c = 0; c < vHead.Length; c++)
                    {
                        Type vType = null;
                        foreach (object[] vCells in vRows)
                        {
                            if (vCells[c] != null) vType = vType == null || vType == vCells[c].GetType() ? vCells[c].GetType() : typeof(string);
                        }
                        vTable.Columns.Add(vHead[c] == null ? "F" + (c + 1) : Convert.ToString(vHead[c], CultureInfo.InvariantCulture), vType ?? typeof(string));
                    }
                    foreach (object[] vCells in vRows)
                    {
                        DataRow vRow = vTable.NewRow();
                        for (int c = 0; c < vHead.Length; c++)
                        {
                            vRow[c] = vCells[c] == null ? DBNull.Value : vTable.Columns[c].DataType == typeof(string) ? Convert.ToString(vCells[c], CultureInfo.InvariantCulture) : vCells[c];
                        }
                        vTable.Rows.Add(vRow);
                    }
                    return vTable;
                } while (vExcel.NextResult());
            }
            throw new ArgumentException("'" + sheet + "$' is not a valid name.");
        }

        private static object[] cells(IExcelDataReader excel)
        {
            object[] vCells = new object[excel.FieldCount];
            for (int c = 0; c < vCells.Length; c++) vCells[c] = excel.GetValue(c);
            return vCells;
        }
    }
}
