/*
 * Holds the shared file names, registry path, language codes and masks, default values, and the
 * game folder used to build paths across the setup program. Most values are compile-time
 * constants; GAMEPATH is computed on each read, and the two arrays are static readonly.
 */
using System.IO;
using System.Windows.Forms;

namespace ccsetup.domain.constants
{
    public static class ProgramConstants
    {
        public const string GAME_SETTINGS = "conquer.ini";
        public const string GAME_EXE = "C&C95.exe";

        public const string COMPAT_REGISTRY = @"Software\Microsoft\Windows NT\CurrentVersion\AppCompatFlags\Layers";
        public const string COMPAT_XP = "WIN95";
        public const string COMPAT_VISTA = "WIN98 DISABLEDWM";

        public const string CNCNET_URL = "http://cncnet.org/";
        public const string CNCNET_EXE = "cncnet.exe";
        public const string CNCNET_EXE_ARG = "-CFG";
        /// <summary>
        /// Used as the fallback when DestNet is missing or fails the address check, and as the
        /// replacement for an invalid entry on save.
        /// </summary>
        public const string DEFAULT_DESTNET = "00.00.00.00";
        public const string NETWORK_DLL = "thipx32.dll";

        public const string CNCDDRAW_SETTINGS = "ddraw.ini";
        public const string CNCDDRAW_DLL = "ddraw.dll";

        public const string REMOVE_GRENADE_MIX = @"updtrgrn.mix";

        /// <summary>
        /// Its length (3) is the most characters getLanguage and getBaseLanguage keep, and it is
        /// the wildcard part of the file masks below.
        /// </summary>
        public const string LANGUAGE_MASK = "???";
        public const string LANGUAGE_FILE = "lang_";
        public const string LANGUAGE_EXTENSION_MIX = "mix";
        public const string LANGUAGE_EXTENSION_INI = "ini";
        /// <summary>
        /// Evaluates to "lang_???.mix"; the ini form is "lang_???.ini".
        /// </summary>
        public const string LANGUAGE_MASK_MIX = "lang_" + LANGUAGE_MASK + ".mix";
        public const string LANGUAGE_MASK_INI = "lang_" + LANGUAGE_MASK + ".ini";

        public const string RESOURCE_FILE = "ccconfig";
        public const string RESOURCE_EXTENSION = "lan";
        /// <summary>
        /// Evaluates to "ccconfig???.lan".
        /// </summary>
        public const string RESOURCE_MASK = RESOURCE_FILE + LANGUAGE_MASK 
            + "." + RESOURCE_EXTENSION;

        public const string LANGUAGE_ENG = "ENG";
        public const string LANGUAGE_GER = "GER";
        public const string LANGUAGE_FRE = "FRE";
        public const string LANGUAGE_JAP = "JAP";

        public const int LORES_X = 640, LORES_Y = 480;
        /// <summary>
        /// Used as the cnc-ddraw height fallback when no ddraw.ini is loaded.
        /// </summary>
        public const int LORES_Y_CNCASPECT = 400;
        public static string GAMEPATH
        {
            // Ends with a backslash, so file names can be appended directly, as in GAMEPATH +
            // GAME_SETTINGS.
            get { return Path.GetDirectoryName(Application.ExecutablePath) + @"\"; }
        }

        /// <summary>
        /// getGameLanguages puts these four at the front of its list in this order.
        /// </summary>
        public static readonly string[] LANGUAGES_BUILTIN = { LANGUAGE_ENG, LANGUAGE_GER, 
            LANGUAGE_FRE, LANGUAGE_JAP };

        public static readonly string[] GAMEFILES = { "cclocal.mix", "conquer.mix", "general.mix",
                                                "transit.mix", "movies.mix","scores.mix", "aud.mix",
                                                "desert.mix","temperat.mix", "winter.mix",
                                                "snow.mix",
                                                "deseicnh.mix", "tempicnh.mix", "winticnh.mix",
                                                "snowicnh.mix", "sounds.mix", "zounds.mix",
                                                "speech.mix", "talkeng.mix", "lang_eng.mix"};
    }
}
