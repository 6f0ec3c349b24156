using System.Collections.Generic;

namespace ccsetup.persistence.ini
{
    /// <summary>
    /// The names that DomainController calls, on the INI reading and writing of Galvavel.Ini.
    /// "found" tells whether the key is in the file. caseSensitive is false in every caller:
    /// section and key names match whatever their case, as the game reads them.
    /// </summary>
    class IniFile : Galvavel.Ini.IniFile
    {
        public IniFile(string path) : base(path)
        {
        }

        public IniFile(string path, bool caseSensitive) : base(path)
        {
        }

        /// <summary>
        /// Starts from the given contents instead of the file; writeIni writes them to path.
        /// </summary>
        public IniFile(string path, string contents, bool caseSensitive)
            : base(path, Galvavel.Ini.BooleanMode.YES_NO, contents)
        {
        }

        public Galvavel.Ini.BooleanMode booleanMode
        {
            get { return this.BooleanMode; }
            set { this.BooleanMode = value; }
        }

        public string getStringValue(string section, string key, string defaultValue, out bool found)
        {
            found = this.GetStringValue(section, key, null) != null;
            return this.GetStringValue(section, key, defaultValue);
        }

        public int getIntValue(string section, string key, int defaultValue, out bool found)
        {
            found = this.GetStringValue(section, key, null) != null;
            return this.GetIntValue(section, key, defaultValue);
        }

        public bool getBoolValue(string section, string key, bool defaultValue, out bool found)
        {
            found = this.GetStringValue(section, key, null) != null;
            return this.GetBoolValue(section, key, defaultValue);
        }

        public void setStringValue(string section, string key, string value)
        {
            this.SetStringValue(section, key, value);
        }

        public void setIntValue(string section, string key, int value)
        {
            this.SetIntValue(section, key, value);
        }

        public void setBoolValue(string section, string key, bool value)
        {
            this.SetBoolValue(section, key, value);
        }

        /// <summary>
        /// force: write the value even where the file already holds it. Every value is written,
        /// so it changes nothing.
        /// </summary>
        public void setBoolValue(string section, string key, bool value,
            Galvavel.Ini.BooleanMode booleanMode, bool force)
        {
            this.SetBoolValue(section, key, value, booleanMode);
        }

        public void setCharValue(string section, string key, char value, bool force)
        {
            this.SetStringValue(section, key, value.ToString());
        }

        /// <summary>
        /// The section's keys in file order; null where there is no such section.
        /// </summary>
        public List<string> getSectionKeys(string section)
        {
            int start, end;
            if (!this.FindSection(section, out start, out end))
                return null;

            List<string> keys = new List<string>();
            for (int i = start; i < end; i++)
            {
                string key = KeyOf(this.Lines[i]);
                if (key != null)
                    keys.Add(key);
            }
            return keys;
        }

        public void writeIni()
        {
            this.WriteIni();
        }
    }
}
