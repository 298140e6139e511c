/*
 * Reads and rewrites single values of an INI file by scanning its lines as UTF-8 text on every
 * call, with nothing cached; section and key names match regardless of case, and each write
 * rewrites the whole file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Common
{
    /// <summary>
    /// INI 文件读写 ([Section] and Key=Value lines), in managed code so it runs off Windows too.
    /// </summary>
    public class IniFile
    {
        private readonly string _Path;

        public IniFile(string path)
        {
            // Backslashes become the platform separator, so a path built with backslashes also
            // resolves elsewhere.
            _Path = path.Replace('\\', Path.DirectorySeparatorChar);
        }

        /// <summary>The value, or "" when the file, section or key is missing.</summary>
        public string IniReadValue(string section, string key)
        {
            if (!File.Exists(_Path)) return "";
            string current = null;
            foreach (string raw in File.ReadAllLines(_Path, Encoding.UTF8))
            {
                string line = raw.Trim();
                if (line.StartsWith("[") && line.EndsWith("]"))
                    current = line.Substring(1, line.Length - 2).Trim();
                else if (current != null && current.Equals(section, StringComparison.OrdinalIgnoreCase))
                {
                    int i = line.IndexOf('=');
                    // The check i > 0 skips lines with no equals sign or an empty key; the first
                    // match wins, even if the same section appears again later.
                    if (i > 0 && line.Substring(0, i).Trim().Equals(key, StringComparison.OrdinalIgnoreCase))
                        return line.Substring(i + 1).Trim();
                }
            }
            return "";
        }

        public void IniWriteValue(string section, string key, string value)
        {
            List<string> lines = File.Exists(_Path) ? new List<string>(File.ReadAllLines(_Path, Encoding.UTF8)) : new List<string>();
            string current = null;
            int sectionEnd = -1;
            for (int n = 0; n < lines.Count; n++)
            {
                string line = lines[n].Trim();
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    current = line.Substring(1, line.Length - 2).Trim();
                    continue;
                }
                if (current == null || !current.Equals(section, StringComparison.OrdinalIgnoreCase)) continue;
                // sectionEnd follows the last line seen inside the section, blank lines included,
                // so a new key lands just before the next header; with [Option], A=1, a blank
                // line, then [Database], writing B=2 puts it after the blank line.
                sectionEnd = n + 1;
                int i = line.IndexOf('=');
                if (i > 0 && line.Substring(0, i).Trim().Equals(key, StringComparison.OrdinalIgnoreCase))
                {
                    // The matched line is rewritten as key=value, using the caller's key casing
                    // and no spaces.
                    lines[n] = key + "=" + value;
                    File.WriteAllLines(_Path, lines.ToArray(), Encoding.UTF8);
                    return;
                }
            }
            if (sectionEnd < 0)
            {
                // This is reached when the section has no lines after its header or does not
                // exist; the key then goes right after the header, or under a new header appended
                // at the end.
                sectionEnd = lines.FindIndex(l => l.Trim().Equals("[" + section + "]", StringComparison.OrdinalIgnoreCase)) + 1;
                if (sectionEnd == 0)
                {
                    lines.Add("[" + section + "]");
                    sectionEnd = lines.Count;
                }
            }
            lines.Insert(sectionEnd, key + "=" + value);
            File.WriteAllLines(_Path, lines.ToArray(), Encoding.UTF8);
        }
    }
}
