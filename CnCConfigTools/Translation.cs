using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Windows.Forms;

namespace CnCConfigTools
{
    /// <summary>
    /// English UI texts and their translation, read from one "English=translation" a line.
    /// </summary>
    internal class Translation
    {
        private readonly Dictionary<string, string> strings = new Dictionary<string, string>();

        internal Translation(byte[] data)
        {
            foreach (string line in Encoding.UTF8.GetString(data).Split('\n'))
            {
                int separator = line.IndexOf('=');
                if (separator > 0)
                {
                    this.strings[line.Substring(0, separator)] = line.Substring(separator + 1).TrimEnd('\r');
                }
            }
        }

        /// <summary>
        /// The translation of the culture's language; English where there is none.
        /// </summary>
        internal static Translation For(CultureInfo culture)
        {
            switch (culture.TwoLetterISOLanguageName)
            {
                case "de": return new Translation(Properties.Resources.TranslationDE);
                case "es": return new Translation(Properties.Resources.TranslationES);
                case "pt": return new Translation(Properties.Resources.TranslationPT);
                case "ru": return new Translation(Properties.Resources.TranslationRU);
                case "zh": return new Translation(Properties.Resources.TranslationZH);
                default: return new Translation(Properties.Resources.TranslationEN);
            }
        }

        /// <summary>
        /// Translates the Text of the control and of every control in it.
        /// </summary>
        public void ApplyTo(Control control)
        {
            string text = control.Text;
            this.ApplyTo(ref text);
            control.Text = text;

            foreach (Control child in control.Controls)
            {
                this.ApplyTo(child);
            }
        }

        /// <summary>
        /// A text without translation stays as it is.
        /// </summary>
        public void ApplyTo(ref string text)
        {
            string translated;
            if (text != null && this.strings.TryGetValue(text, out translated))
            {
                text = translated;
            }
        }
    }
}
