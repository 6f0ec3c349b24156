using System;
using System.Collections.Generic;
using System.IO;
using ccsetup.domain.constants;

namespace ccsetup.persistence
{
    /// <summary>
    /// The UI strings of one language: a "key=text" a line, ';' starts a comment line and "\n" in a
    /// text starts a new line.
    /// </summary>
    class ResourceLoader
    {
        private readonly Dictionary<string, string> strings = new Dictionary<string, string>();

        /// <summary>
        /// Reads the game folder's ccconfig + lang + .lan; throws where there is none.
        /// </summary>
        public ResourceLoader(string gamePath, string lang)
            : this(File.ReadAllText(gamePath + ProgramConstants.RESOURCE_FILE + lang.ToLowerInvariant()
                + "." + ProgramConstants.RESOURCE_EXTENSION), lang, true)
        {
        }

        /// <summary>
        /// Reads the strings from contents, which isContents tells apart from a folder.
        /// </summary>
        public ResourceLoader(string contents, string lang, bool isContents)
        {
            foreach (string line in contents.Split('\n'))
            {
                int separator = line.IndexOf('=');
                if (separator > 0 && !line.StartsWith(";"))
                {
                    this.strings[line.Substring(0, separator).Trim()] =
                        line.Substring(separator + 1).TrimEnd('\r').Replace("\\n", Environment.NewLine);
                }
            }
        }

        /// <summary>
        /// A key without text gives the key itself.
        /// </summary>
        public string getString(string key)
        {
            string text;
            return this.strings.TryGetValue(key, out text) ? text : key;
        }

        public string getString(string key, string[] args)
        {
            return string.Format(this.getString(key), args);
        }
    }
}
