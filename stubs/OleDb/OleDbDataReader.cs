// Stands in for the Jet OLE DB provider (System.Data.OleDb) over SQLite: a reader giving Jet's column types.
using System.Data.Common;
using System.Globalization;
using System.Text.RegularExpressions;

namespace System.Data.OleDb
{
    /// <summary>
    /// Column types follow the declared column types, as Jet's do, so an empty result still has
    /// string text columns: TEXT(n) and LONGTEXT give string (width n, or Jet's memo width),
    /// INTEGER int (Jet's Long), DOUBLE double. An expression has no declared type; the first
    /// row's value tells, a whole number again as int.
    /// </summary>
    public class OleDbDataReader
    {
        private DbDataReader fReader;
        private Type[] fTypes;
        private int[] fSizes;

        internal OleDbDataReader(DbDataReader reader)
        {
            fReader = reader;
            fTypes = new Type[reader.FieldCount];
            fSizes = new int[reader.FieldCount];
            for (int i = 0; i < fTypes.Length; i++)
            {
                string vDecl = (reader.GetDataTypeName(i) ?? "").ToUpperInvariant();
                Type vType = reader.GetFieldType(i);
                if (vType == typeof(long)) vType = typeof(int);
                if (vType == typeof(object)) vType = typeof(string);
                Match vWidth = Regex.Match(vDecl, @"\((\d+)\)");
                fTypes[i] = vType;
                fSizes[i] = vWidth.Success ? int.Parse(vWidth.Groups[1].Value)
                    : vDecl.StartsWith("LONG") ? 536870910
                    : vType == typeof(string) ? 255
                    : vType == typeof(decimal) ? 16
                    : vType == typeof(double) ? 8 : 4;
            }
        }

        public int FieldCount
        {
            get { return fTypes.Length; }
        }

        public object this[string name]
        {
            get { return GetValue(fReader.GetOrdinal(name)); }
        }

        public string GetName(int i)
        {
            return fReader.GetName(i);
        }

        public Type GetFieldType(int i)
        {
            return fTypes[i];
        }

        public object GetValue(int i)
        {
            object vValue = fReader.GetValue(i);
            if (vValue is DBNull || vValue.GetType() == fTypes[i]) return vValue;
            return Convert.ChangeType(vValue, fTypes[i], CultureInfo.InvariantCulture);
        }

        public bool Read()
        {
            return fReader.Read();
        }

        /// <summary>
        /// One row per column with ColumnName, ColumnOrdinal, ColumnSize and DataType.
        /// </summary>
        public DataTable GetSchemaTable()
        {
            DataTable vSchema = new DataTable("SchemaTable");
            vSchema.Columns.Add("ColumnName", typeof(string));
            vSchema.Columns.Add("ColumnOrdinal", typeof(int));
            vSchema.Columns.Add("ColumnSize", typeof(int));
            vSchema.Columns.Add("DataType", typeof(Type));
            for (int i = 0; i < fTypes.Length; i++)
            {
                vSchema.Rows.Add(GetName(i), i, fSizes[i], fTypes[i]);
            }
            return vSchema;
        }

        public void Dispose()
        {
            fReader.Dispose();
        }
    }
}
