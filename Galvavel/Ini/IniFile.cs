using System;
using System.Collections.Generic;
using System.IO;

namespace Galvavel.Ini
{
    /// <summary>
    /// The way to write boolean values in an INI file
    /// </summary>
    public enum BooleanMode
    {
        /// <summary>
        /// The chosen mode decides which words are written for true and false; MainForm opens
        /// ddraw.ini with TRUE_FALSE.
        /// </summary>
        ONE_ZERO, YES_NO, TRUE_FALSE, ENABLED_DISABLED, ACTIVE_INACTIVE, AYE_NAY
    }
    /// <summary>
    /// The way to output the INI file.
    /// </summary>
    public enum WriteMode
    {
        /// <summary>Write the file as is, but with anything commented out that was accessed through the class</summary>
        WRITE_ALL,
        /// <summary>Only write the values that were accessed while using the class.</summary>
        WRITE_ALL_ACCESSED,
        /// <summary>Only write values that are non-default and have been modified.</summary>
        WRITE_MODIFIED_ONLY
    }

    /// <summary>
    /// An INI file kept as its lines, so that writing it back leaves comments, order and every
    /// untouched key as they were. Section and key names match whatever their case.
    /// </summary>
    public class IniFile
    {
        /// <summary>
        /// The words for true and false, in the order of BooleanMode.
        /// </summary>
        private static readonly string[,] BooleanWords =
        {
            { "1", "0" }, { "yes", "no" }, { "true", "false" },
            { "enabled", "disabled" }, { "active", "inactive" }, { "aye", "nay" }
        };

        private readonly string path;
        protected readonly List<string> Lines = new List<string>();

        /// <summary>
        /// The mode in which SetBoolValue writes, unless the call names another.
        /// </summary>
        public BooleanMode BooleanMode { get; set; }

        public IniFile(string path) : this(path, BooleanMode.YES_NO)
        {
        }

        /// <summary>
        /// A missing file reads as empty; WriteIni creates it.
        /// </summary>
        public IniFile(string path, BooleanMode booleanMode)
            : this(path, booleanMode, File.Exists(path) ? File.ReadAllText(path) : string.Empty)
        {
        }

        protected IniFile(string path, BooleanMode booleanMode, string contents)
        {
            this.path = path;
            this.BooleanMode = booleanMode;

            using (StringReader reader = new StringReader(contents))
            {
                for (string line = reader.ReadLine(); line != null; line = reader.ReadLine())
                {
                    this.Lines.Add(line);
                }
            }
        }

        public string GetStringValue(string section, string key, string defaultValue)
        {
            int index = this.FindKey(section, key);
            return index < 0 ? defaultValue : this.Lines[index].Substring(this.Lines[index].IndexOf('=') + 1).Trim();
        }

        public int GetIntValue(string section, string key, int defaultValue)
        {
            int value;
            return int.TryParse(this.GetStringValue(section, key, null), out value) ? value : defaultValue;
        }

        /// <summary>
        /// Every spelling that BooleanMode names is read, in any case.
        /// </summary>
        public bool GetBoolValue(string section, string key, bool defaultValue)
        {
            string value = this.GetStringValue(section, key, string.Empty);
            for (int mode = 0; mode < BooleanWords.GetLength(0); mode++)
            {
                if (value.Equals(BooleanWords[mode, 0], StringComparison.OrdinalIgnoreCase))
                    return true;
                if (value.Equals(BooleanWords[mode, 1], StringComparison.OrdinalIgnoreCase))
                    return false;
            }
            return defaultValue;
        }

        /// <summary>
        /// A changed key is rewritten where it stands, a new key goes at the end of its section and
        /// a new section at the end of the file.
        /// </summary>
        public void SetStringValue(string section, string key, string value)
        {
            int index = this.FindKey(section, key);
            if (index >= 0)
            {
                string line = this.Lines[index];
                this.Lines[index] = line.Substring(0, line.IndexOf('=')).Trim() + "=" + value;
                return;
            }

            int start, end;
            if (!this.FindSection(section, out start, out end))
            {
                if (this.Lines.Count > 0 && this.Lines[this.Lines.Count - 1].Trim().Length > 0)
                    this.Lines.Add(string.Empty);
                this.Lines.Add("[" + section + "]");
                start = end = this.Lines.Count;
            }

            // Blank lines that close the section stay behind the new key.
            while (end > start && this.Lines[end - 1].Trim().Length == 0)
                end--;
            this.Lines.Insert(end, key + "=" + value);
        }

        public void SetIntValue(string section, string key, int value)
        {
            this.SetStringValue(section, key, value.ToString());
        }

        public void SetBoolValue(string section, string key, bool value)
        {
            this.SetBoolValue(section, key, value, this.BooleanMode);
        }

        public void SetBoolValue(string section, string key, bool value, BooleanMode booleanMode)
        {
            this.SetStringValue(section, key, BooleanWords[(int)booleanMode, value ? 0 : 1]);
        }

        public void RemoveKey(string section, string key)
        {
            int index = this.FindKey(section, key);
            if (index >= 0)
                this.Lines.RemoveAt(index);
        }

        public void WriteIni()
        {
            File.WriteAllLines(this.path, this.Lines);
        }

        /// <summary>
        /// The lines of the first section of that name lie from start to before end.
        /// </summary>
        protected bool FindSection(string section, out int start, out int end)
        {
            start = end = -1;
            for (int i = 0; i < this.Lines.Count; i++)
            {
                string line = this.Lines[i].Trim();
                if (line.StartsWith("[") && line.IndexOf(']') > 0)
                {
                    if (start >= 0)
                    {
                        end = i;
                        return true;
                    }
                    if (line.Substring(1, line.IndexOf(']') - 1).Trim().Equals(section, StringComparison.OrdinalIgnoreCase))
                        start = i + 1;
                }
            }
            end = this.Lines.Count;
            return start >= 0;
        }

        /// <summary>
        /// The key of a "key=value" line; null for section headers, comments and other lines.
        /// </summary>
        protected static string KeyOf(string line)
        {
            string trimmed = line.Trim();
            if (trimmed.StartsWith(";") || trimmed.StartsWith("#") || trimmed.StartsWith("[") || trimmed.IndexOf('=') <= 0)
                return null;
            return trimmed.Substring(0, trimmed.IndexOf('=')).Trim();
        }

        private int FindKey(string section, string key)
        {
            int start, end;
            if (this.FindSection(section, out start, out end))
            {
                for (int i = start; i < end; i++)
                {
                    string lineKey = KeyOf(this.Lines[i]);
                    if (lineKey != null && lineKey.Equals(key, StringComparison.OrdinalIgnoreCase))
                        return i;
                }
            }
            return -1;
        }
    }
}
