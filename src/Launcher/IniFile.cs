using System;
using System.Collections.Generic;
using System.IO;

namespace Launcher {
    /// <summary>
    /// An INI file read and written in managed code under the Windows profile-string rules: section
    /// and key names compare without case, a value loses its outer spaces and one pair of enclosing
    /// double quotes, and anything missing reads as an empty string.
    /// </summary>
    internal class IniFile {

        private readonly string path;

        public IniFile(string path) {
            this.path = path;
        }

        public string ReadString(string section, string key) {
            if (!File.Exists(path))
                return string.Empty;
            string[] lines = File.ReadAllLines(path);
            int index = FindKey(lines, section, key, out _);
            if (index < 0)
                return string.Empty;
            string value = lines[index].Substring(lines[index].IndexOf('=') + 1).Trim();
            if (value.Length > 1 && value[0] == '"' && value[value.Length - 1] == '"')
                value = value.Substring(1, value.Length - 2);
            return value;
        }

        /// <summary>
        /// Sets the key, or adds it at the end of its section, adding the section and the file as
        /// needed; every other line stays as it is.
        /// </summary>
        public void Write(string section, string key, string value) {
            List<string> lines = new List<string>(File.Exists(path) ? File.ReadAllLines(path) : new string[0]);
            string entry = key + "=" + value;
            int index = FindKey(lines.ToArray(), section, key, out int sectionEnd);
            if (index >= 0) {
                lines[index] = entry;
            } else if (sectionEnd >= 0) {
                // After the section's last non-blank line, so a blank line before the next
                // section stays where it is.
                while (sectionEnd > 0 && lines[sectionEnd - 1].Trim().Length == 0)
                    sectionEnd--;
                lines.Insert(sectionEnd, entry);
            } else {
                lines.Add("[" + section + "]");
                lines.Add(entry);
            }
            File.WriteAllLines(path, lines);
        }

        /// <summary>
        /// Returns the line of the key in the section, or -1; sectionEnd is the index after the
        /// section's last line, or -1 when the section is missing.
        /// </summary>
        private static int FindKey(string[] lines, string section, string key, out int sectionEnd) {
            sectionEnd = -1;
            bool inSection = false;
            for (int i = 0; i < lines.Length; i++) {
                string line = lines[i].Trim();
                if (line.StartsWith("[") && line.EndsWith("]")) {
                    if (inSection)
                        return -1;
                    inSection = string.Equals(line.Substring(1, line.Length - 2).Trim(), section, StringComparison.OrdinalIgnoreCase);
                } else if (inSection) {
                    int equals = line.IndexOf('=');
                    if (equals > 0 && string.Equals(line.Substring(0, equals).Trim(), key, StringComparison.OrdinalIgnoreCase))
                        return i;
                }
                if (inSection)
                    sectionEnd = i + 1;
            }
            return -1;
        }
    }
}
