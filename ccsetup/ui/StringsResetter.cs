using System.Windows.Forms;
using ccsetup.domain;

namespace ccsetup.ui
{
    static class StringsResetter
    {
        /// <summary>
        /// The control and every control in it whose Tag is a non-empty string get the language
        /// string for that Tag as their Text.
        /// </summary>
        public static void resetStaticStrings(Control control)
        {
            string tag = control.Tag as string;
            if (!string.IsNullOrEmpty(tag))
                control.Text = DomainController.Instance().getLanguageString(tag);

            foreach (Control child in control.Controls)
                resetStaticStrings(child);
        }
    }
}
