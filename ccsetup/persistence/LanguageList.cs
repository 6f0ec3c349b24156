/*
 * Learns which languages the game folder offers from file names alone. getLanguages reads the
 * game's language files and getResources reads the setup's UI text files; each takes the code from
 * the part of the name after a fixed prefix.
 */
using System.Collections.Generic;
using System.IO;
using ccsetup.domain;
using ccsetup.domain.constants;

namespace ccsetup.persistence
{
    static class LanguageList
    {
        /// <summary>
        /// The codes of the game folder's lang_???.mix and lang_???.ini files, each once, as
        /// "Ger".
        /// </summary>
        public static List<string> getLanguages(string gamePath)
        {
            List<string> languages = new List<string>();
            // The .mix mask runs first, so a code found as both lang_ger.mix and lang_ger.ini
            // keeps its .mix position and is listed once.
            foreach (string mask in new string[] { ProgramConstants.LANGUAGE_MASK_MIX, ProgramConstants.LANGUAGE_MASK_INI })
            {
                foreach (string file in Directory.GetFiles(gamePath, mask))
                {
                    // InitialCaps turns both pol and POL into Pol, so the Contains check also
                    // merges names that differ only in case. For example, lang_pol.mix gives Pol.
                    string language = Utilities.InitialCaps(Path.GetFileNameWithoutExtension(file)
                        .Substring(ProgramConstants.LANGUAGE_FILE.Length));
                    if (!languages.Contains(language))
                        languages.Add(language);
                }
            }
            return languages;
        }

        /// <summary>
        /// The codes of the game folder's ccconfig???.lan files, as "GER".
        /// </summary>
        public static string[] getResources(string gamePath)
        {
            List<string> resources = new List<string>();
            foreach (string file in Directory.GetFiles(gamePath, ProgramConstants.RESOURCE_MASK))
            {
                // The code is upper-cased and not deduplicated; ccconfigpol.lan gives POL, which
                // ResourceLoader lowers again to find the file.
                resources.Add(Path.GetFileNameWithoutExtension(file)
                    .Substring(ProgramConstants.RESOURCE_FILE.Length).ToUpperInvariant());
            }
            return resources.ToArray();
        }
    }
}
