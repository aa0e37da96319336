// Stands in for the Jet OLE DB provider (System.Data.OleDb) over SQLite: a parameter.
namespace System.Data.OleDb
{
    /// <summary>
    /// Jet binds parameters by position to the ? markers; the name is not used.
    /// </summary>
    public class OleDbParameter
    {
        internal string fName;
        internal object fValue;

        public OleDbParameter(string name, object value)
        {
            fName = name;
            fValue = value;
        }
    }
}
