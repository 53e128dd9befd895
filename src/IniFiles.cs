using System.Collections.Generic;
using System.IO;
using System.Text;

namespace SelleMex
{
    /// <summary>
    /// Reads a UTF-8 INI file ([Section] lines, then key=value lines) once, when it is created. A
    /// missing file reads as an empty one.
    /// </summary>
    public class IniFiles
    {
        private readonly Dictionary<string, Dictionary<string, string>> sections =
            new Dictionary<string, Dictionary<string, string>>();

        public IniFiles(string IniPath)
        {
            if (!File.Exists(IniPath)) return;
            var section = new Dictionary<string, string>();
            foreach (var raw in File.ReadAllLines(IniPath, Encoding.UTF8))
            {
                var line = raw.Trim();
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    var name = line.Substring(1, line.Length - 2).Trim();
                    if (!sections.TryGetValue(name, out section))
                        sections.Add(name, section = new Dictionary<string, string>());
                }
                else if (line.Contains("=") && !line.StartsWith(";"))
                {
                    var eq = line.IndexOf('=');
                    section[line.Substring(0, eq).Trim()] = line.Substring(eq + 1).Trim();
                }
            }
        }

        /// <summary>
        /// Throws KeyNotFoundException when the section or the key is missing.
        /// </summary>
        public string ReadINI(string Section, string Key)
        {
            return sections[Section][Key];
        }

        public bool KeyExists(string Section, string Key)
        {
            return sections.ContainsKey(Section) && sections[Section].ContainsKey(Key);
        }

        /// <summary>
        /// Gives an empty string where the file or the key is missing.
        /// </summary>
        public string ReadINIsafe(string Section, string Key)
        {
            return KeyExists(Section, Key) ? ReadINI(Section, Key) : "";
        }
    }
}
