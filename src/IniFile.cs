/*
 * Every call reads the whole settings file and every write rewrites it, with nothing cached
 * between calls. Section and key names match ignoring case, and text read back is trimmed. Both
 * methods act on the first matching key in file order.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace OPRefer
{
    /// <summary>
    /// Reads and writes OPRefer.ini beside the exe: [section] lines and key=value lines under them.
    /// </summary>
    public static class IniFile
    {
        /// <summary>
        /// Rebuilt from Session.AssemblyDirectory on each access.
        /// </summary>
        private static string FileName
        {
            get { return Path.Combine(Session.AssemblyDirectory, Const.OPREFER_INI); }
        }

        /// <summary>
        /// Returns the value of key in section, or "" when the file, the section or the key is
        /// missing.
        /// </summary>
        public static string ReadValue(string section, string key)
        {
            if (!File.Exists(FileName)) return "";
            string vSection = "";
            foreach (string line in File.ReadAllLines(FileName))
            {
                string vLine = line.Trim();
                if (vLine.StartsWith("[") && vLine.EndsWith("]"))
                {
                    vSection = vLine.Substring(1, vLine.Length - 2).Trim();
                }
                else if (vSection.Equals(section, StringComparison.OrdinalIgnoreCase) && vLine.Contains("="))
                {
                    // The split is at the first '=', so a value may itself contain '='. For
                    // example, the line "a=b=c" gives key "a" and value "b=c".
                    int vPos = vLine.IndexOf('=');
                    if (vLine.Substring(0, vPos).Trim().Equals(key, StringComparison.OrdinalIgnoreCase))
                        return vLine.Substring(vPos + 1).Trim();
                }
            }
            return "";
        }

        /// <summary>
        /// Sets key=value in section, replacing the key's line, or adding the line (and the
        /// section) when missing.
        /// </summary>
        public static void WriteValue(string section, string key, string value)
        {
            List<string> vLines = new List<string>();
            if (File.Exists(FileName)) vLines.AddRange(File.ReadAllLines(FileName));
            string vSection = "";
            // Holds the index where a new key is inserted, and -1 means the section was never
            // seen. It is set just after each matching header, then moved past every non-blank
            // line of that section, so trailing blank lines stay after the new entry.
            int vSectionEnd = -1;
            for (int i = 0; i < vLines.Count; i++)
            {
                string vLine = vLines[i].Trim();
                if (vLine.StartsWith("[") && vLine.EndsWith("]"))
                {
                    vSection = vLine.Substring(1, vLine.Length - 2).Trim();
                    if (vSection.Equals(section, StringComparison.OrdinalIgnoreCase)) vSectionEnd = i + 1;
                }
                else if (vSection.Equals(section, StringComparison.OrdinalIgnoreCase))
                {
                    int vPos = vLine.IndexOf('=');
                    if (vPos >= 0 && vLine.Substring(0, vPos).Trim().Equals(key, StringComparison.OrdinalIgnoreCase))
                    {
                        // The key and value are written exactly as passed, so the old spacing and
                        // the old case of the key are not kept.
                        vLines[i] = key + "=" + value;
                        File.WriteAllLines(FileName, vLines.ToArray());
                        return;
                    }
                    if (vLine.Length > 0) vSectionEnd = i + 1;
                }
            }
            if (vSectionEnd < 0)
            {
                vLines.Add("[" + section + "]");
                vSectionEnd = vLines.Count;
            }
            // For example, writing y=2 into section "a" of the lines "[a]", "x=1", "", "[b]"
            // inserts at index 2, which gives "[a]", "x=1", "y=2", "", "[b]".
            vLines.Insert(vSectionEnd, key + "=" + value);
            File.WriteAllLines(FileName, vLines.ToArray());
        }
    }
}
