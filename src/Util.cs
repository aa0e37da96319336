using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace OPRefer
{
    /// <summary>
    /// Conversions shared by the program. Stored dates are yyyyMMddHHmmss text; screen dates are
    /// dd/MM/yyyy; e-Claim dates are d/M/yyyy in the Buddhist era (Gregorian + 543).
    /// </summary>
    public static class Util
    {
        private static readonly CultureInfo EN = CultureInfo.InvariantCulture;

        #region Number

        /// <summary>
        /// 0 when the value is null, DBNull or not a number; a decimal value is cut to its whole
        /// part.
        /// </summary>
        public static int toInt(object value)
        {
            if (value == null || value == DBNull.Value) return 0;
            int vInt;
            if (int.TryParse(value.ToString().Trim(), out vInt)) return vInt;
            return (int)toDouble(value);
        }

        /// <summary>
        /// 0 when the value is null, DBNull or not a number; thousands separators are accepted, as
        /// formatCurrency and the reports write them.
        /// </summary>
        public static double toDouble(object value)
        {
            if (value == null || value == DBNull.Value) return 0;
            double vDouble;
            if (double.TryParse(value.ToString().Trim(), NumberStyles.Any, CultureInfo.CurrentCulture, out vDouble)) return vDouble;
            return 0;
        }

        public static string formatCurrency(double value)
        {
            return value.ToString("#,##0.00");
        }

        #endregion

        #region Date

        /// <summary>
        /// Now as yyyyMMddHHmmss (LAST_UPDATE is TEXT(14)).
        /// </summary>
        public static string Timestamp()
        {
            return DateTime.Now.ToString("yyyyMMddHHmmss", EN);
        }

        /// <summary>
        /// A Buddhist year gives its Gregorian year; a Gregorian year is given back as it is.
        /// </summary>
        public static int toGregorianYear(int year)
        {
            return year > 2400 ? year - 543 : year;
        }

        /// <summary>
        /// A Gregorian year gives its Buddhist year; a Buddhist year is given back as it is.
        /// </summary>
        public static int toBuddistYear(int year)
        {
            return year > 2400 ? year : year + 543;
        }

        /// <summary>
        /// Reads "d/M/yyyy" with an optional " H:m[:s]" after it; a Buddhist year is turned to
        /// Gregorian. False when the text is no such date.
        /// </summary>
        private static bool parseDate(string text, out DateTime date)
        {
            date = DateTime.MinValue;
            if (String.IsNullOrEmpty(text)) return false;
            string[] vPart = text.Trim().Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            string[] vDate = vPart[0].Split('/');
            if (vDate.Length != 3) return false;
            int vDay, vMonth, vYear;
            if (!int.TryParse(vDate[0], out vDay) || !int.TryParse(vDate[1], out vMonth) || !int.TryParse(vDate[2], out vYear)) return false;
            vYear = toGregorianYear(vYear);
            if (vYear < 1 || vMonth < 1 || vMonth > 12 || vDay < 1 || vDay > DateTime.DaysInMonth(vYear, vMonth)) return false;
            TimeSpan vTime = TimeSpan.Zero;
            if (vPart.Length > 1)
            {
                DateTime vT;
                if (!DateTime.TryParseExact(vPart[1], new string[] { "H:m:s", "H:m" }, EN, DateTimeStyles.None, out vT)) return false;
                vTime = vT.TimeOfDay;
            }
            date = new DateTime(vYear, vMonth, vDay).Add(vTime);
            return true;
        }

        /// <summary>
        /// True when the text is NOT a date "d/M/yyyy" (empty text included).
        /// </summary>
        public static bool checkFormatDateTime(string date)
        {
            DateTime vDate;
            return !parseDate(date, out vDate);
        }

        /// <summary>
        /// True when the visit date "d/M/yyyy" is out of the current financial year (from 1
        /// October) or after today.
        /// </summary>
        public static bool isBeforeNow(string date)
        {
            DateTime vDate;
            if (!parseDate(date, out vDate)) return true;
            DateTime vNow = DateTime.Today;
            DateTime vStart = new DateTime(vNow.Month >= 10 ? vNow.Year : vNow.Year - 1, 10, 1);
            return vDate < vStart || vDate > vNow;
        }

        /// <summary>
        /// "dd/MM/yyyy" to yyyyMMdd; the text is given back when it is no date.
        /// </summary>
        public static string formatDBDate(string date)
        {
            DateTime vDate;
            return parseDate(date, out vDate) ? vDate.ToString("yyyyMMdd", EN) : date;
        }

        /// <summary>
        /// "d/M/yyyy[ H:m:s]" to yyyyMMddHHmmss; the text is given back when it is no date.
        /// </summary>
        public static string formatDBDateTime(string date)
        {
            DateTime vDate;
            return parseDate(date, out vDate) ? vDate.ToString("yyyyMMddHHmmss", EN) : date;
        }

        /// <summary>
        /// "d/M/yyyy" and HHmmss to yyyyMMddHHmmss; the text is given back when it is no date.
        /// </summary>
        public static string formatDBDateTime(string date, string hhmmss)
        {
            DateTime vDate;
            return parseDate(date, out vDate) ? vDate.ToString("yyyyMMdd", EN) + hhmmss : date;
        }

        /// <summary>
        /// yyyyMMdd[HHmmss] to "dd/MM/yyyy"; shorter text is given back as it is.
        /// </summary>
        public static string formatDate(string date)
        {
            if (date == null || date.Length < 8) return date;
            return date.Substring(6, 2) + "/" + date.Substring(4, 2) + "/" + date.Substring(0, 4);
        }

        /// <summary>
        /// yyyyMMddHHmm[ss] to "dd/MM/yyyy HH:mm"; shorter text goes through formatDate.
        /// </summary>
        public static string formatShortDateTime(string date)
        {
            if (date == null || date.Length < 12) return formatDate(date);
            return formatDate(date) + " " + date.Substring(8, 2) + ":" + date.Substring(10, 2);
        }

        #endregion

        #region Text

        public static string removeControlChar(string text)
        {
            StringBuilder vText = new StringBuilder();
            foreach (char c in text)
            {
                if (!char.IsControl(c)) vText.Append(c);
            }
            return vText.ToString();
        }

        /// <summary>
        /// The hex digits of the UTF-8 bytes: the same text always gives the same value (login
        /// compares them), and it goes into a URL as it is.
        /// </summary>
        public static string EncryptText(string text)
        {
            StringBuilder vHex = new StringBuilder();
            foreach (byte b in Encoding.UTF8.GetBytes(text))
            {
                vHex.Append(b.ToString("X2"));
            }
            return vHex.ToString();
        }

        /// <summary>
        /// The UTF-8 text of a response body, without the blank lines a .jsp page puts around it.
        /// </summary>
        public static string convertHTTPResponse(byte[] response)
        {
            return Encoding.UTF8.GetString(response).Trim();
        }

        #endregion

        #region Other

        /// <summary>
        /// The DataRow behind the grid's current row, or null.
        /// </summary>
        public static DataRow getCurrentRow(DataGridView dgv)
        {
            if (dgv.CurrentRow == null) return null;
            DataRowView vRow = dgv.CurrentRow.DataBoundItem as DataRowView;
            return vRow == null ? null : vRow.Row;
        }

        public static bool isExistIni(string section, string key)
        {
            return !String.IsNullOrEmpty(IniFile.ReadValue(section, key));
        }

        #endregion

        #region Batch file

        // Record layout of the .opz batches, as Java's DataOutput writes it: numbers big-endian,
        // texts UTF-8 after a 2-byte byte length, attachments after a 4-byte length.

        public static void write2(Stream stream, int value)
        {
            stream.WriteByte((byte)(value >> 8));
            stream.WriteByte((byte)value);
        }

        public static void writeStr(Stream stream, string text)
        {
            byte[] vBytes = Encoding.UTF8.GetBytes(text);
            write2(stream, vBytes.Length);
            stream.Write(vBytes, 0, vBytes.Length);
        }

        public static void writeBytes(Stream stream, byte[] bytes)
        {
            write2(stream, bytes.Length >> 16);
            write2(stream, bytes.Length);
            stream.Write(bytes, 0, bytes.Length);
        }

        public static int read2(byte[] buff, ref int cursor)
        {
            int vValue = (buff[cursor] << 8) | buff[cursor + 1];
            cursor += 2;
            return vValue;
        }

        public static string readStr(byte[] buff, ref int cursor, int length)
        {
            string vText = Encoding.UTF8.GetString(buff, cursor, length);
            cursor += length;
            return vText;
        }

        #endregion
    }
}
