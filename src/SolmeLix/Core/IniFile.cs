/*
 * Reads and writes key=value lines in named sections of a text settings file. Each Read or Write
 * loads the whole file, and each Write saves it back in full. Find locates both the key's line and
 * the place where its section ends, so Write can replace the line, insert it into the section, or
 * append a new section.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace SolmeLix
{
    class IniFile
    {
        string Path;
        /// <summary>
        /// Section used when a caller passes none.
        /// </summary>
        string EXE = "SolmeLix";

        public IniFile(string IniPath)
        {
            Path = IniPath;
        }

        public string Read(string Key, string Section = null)
        {
            List<string> lines = ReadLines();
            int index = Find(lines, Key, Section ?? EXE, out int end);
            // Returns the text after the first '=', untrimmed. A missing key, section or file
            // gives "", which Form1 tests for.
            return index < 0 ? "" : lines[index].Substring(lines[index].IndexOf('=') + 1);
        }

        public void Write(string Key, string Value, string Section = null)
        {
            List<string> lines = ReadLines();
            int index = Find(lines, Key, Section ?? EXE, out int end);
            if (index >= 0)
            {
                // The key keeps the caller's spelling, even when it matched a line spelled in a
                // different case.
                lines[index] = Key + "=" + Value;
            }
            else if (end >= 0)
            {
                // Example: for lines "[SolmeLix]", "A=1", "", "[X]", writing B makes Find return
                // end 2, so "B=1" goes right after "A=1", before the blank line.
                lines.Insert(end, Key + "=" + Value);
            }
            else
            {
                // No such section: the section header and the key go at the end of the file.
                lines.Add("[" + (Section ?? EXE) + "]");
                lines.Add(Key + "=" + Value);
            }
            File.WriteAllLines(Path, lines);
        }

        private List<string> ReadLines()
        {
            // A missing file reads as empty, so the first Write creates the file with a new
            // section.
            return File.Exists(Path) ? new List<string>(File.ReadAllLines(Path)) : new List<string>();
        }

        // Index of the key's line in the section (names compared without case, as Windows' INI API does), -1 when missing; end is where the section's lines stop (-1: no section)
        private int Find(List<string> lines, string Key, string Section, out int end)
        {
            end = -1;
            bool inSection = false;
            for (int i = 0; i < lines.Count; i++)
            {
                string line = lines[i].Trim();
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    // Reaching the next header ends the search. end keeps the position after the
                    // section's last non-blank line.
                    if (inSection) { return -1; }
                    inSection = string.Equals(line.Substring(1, line.Length - 2), Section, StringComparison.OrdinalIgnoreCase);
                    if (inSection) { end = i + 1; }
                }
                else if (inSection)
                {
                    if (line.Length > 0) { end = i + 1; }
                    // The key must be followed directly by '=': a line written as "Key = value"
                    // does not match.
                    if (line.StartsWith(Key + "=", StringComparison.OrdinalIgnoreCase)) { return i; }
                }
            }
            return -1;
        }
    }
}
