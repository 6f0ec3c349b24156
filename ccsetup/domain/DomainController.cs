/*
 * Acts as the one shared object through which the setup program reads and changes the game's
 * conquer.ini and cnc-ddraw's ddraw.ini, picks its own UI language strings, and hands file jobs to
 * GameFileManagement. Instance() builds it once. The constructor makes sure conquer.ini exists and
 * can be written, loads it, chooses the resource language from its Language key, and loads
 * ddraw.ini only when ddraw.dll is already present. The set methods only change the loaded IniFile
 * objects; saveSettings later writes them to disk and installs or removes ddraw.dll. A front end
 * registers itself through setUI before startupcheck or any fire method is used.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using ccsetup.persistence;
using ccsetup.persistence.ini;
using ccsetup.domain.constants;
using BooleanMode = Galvavel.Ini.BooleanMode;

namespace ccsetup.domain
{
    class DomainController
    {
        /// <summary>
        /// Created on the first Instance() call and kept for the life of the process; hasInstance
        /// reads it without creating it.
        /// </summary>
        private static DomainController _instance;
        private ResourceLoader resourceLoader;
        /// <summary>
        /// Set only in the constructor and read once by startupcheck, which ends the program when
        /// it is true.
        /// </summary>
        private bool writeError = false;

        private string gamePath;
        private IniFile conquer_ini;
        private IniFile ddraw_ini;
        /// <summary>
        /// Starts false and is set only by setVideoSettings, so a saveSettings call that never
        /// follows setVideoSettings takes the branch that removes ddraw.dll.
        /// </summary>
        private bool enable_ddraw;

        /// <summary>
        /// Makes startupcheck do its work on the first call only.
        /// </summary>
        private bool init = true;
        private UI userInterface = null;

        // singleton
        protected DomainController()
        {
            init = true;

            userInterface = null;
            gamePath = ProgramConstants.GAMEPATH;

            conquer_ini = null;
            ddraw_ini = null;

            // When conquer.ini is missing, a default is written first so the IniFile below opens
            // an existing file. A conquer.ini that can't be written sets writeError.
            try
            {
                if (!File.Exists(gamePath + ProgramConstants.GAME_SETTINGS))
                    GameFileManagement.WriteSettingsIni();
                File.Open(gamePath + ProgramConstants.GAME_SETTINGS, FileMode.Open, FileAccess.ReadWrite).Close();
            }
            catch (Exception)
            {
                writeError = true;
            }

            conquer_ini = new IniFile(gamePath + ProgramConstants.GAME_SETTINGS);

            bool found;
            // The value comes straight from conquer.ini with "eng" as the fallback; selectLanguage
            // uppercases it, so "eng" and "ENG" pick the same resources.
            selectLanguage(conquer_ini.getStringValue(
                "Language", "Language", "eng", out found));

            // When ddraw.dll is installed, ddraw.ini is loaded and written at once; otherwise
            // ddraw_ini stays null until setVideoSettings or saveSettings calls initDDraw(false).
            initDDraw(GameFileManagement.IsCnCDDrawInstalled());
        }

        /// <summary>
        /// Later calls return the same object, so the constructor's file checks and its language
        /// choice run once per process.
        /// </summary>
        public static DomainController Instance()
        {
            if (_instance == null)
                _instance = new DomainController();
            return _instance;
        }

        public static bool hasInstance()
        {
            return _instance != null;
        }

        /// <summary>
        /// Loads ddraw.ini at most once, because isDDrawLoaded returns early when ddraw_ini is
        /// already set. A file that is already set up is opened as it is; otherwise the embedded
        /// CnC_DDraw_ini text seeds the object. With writeSettings, the file is created on disk if
        /// needed and then the in-memory values are written.
        /// </summary>
        public void initDDraw(bool writeSettings)
        {
            if (isDDrawLoaded())
                return;

            if (GameFileManagement.IsCnCDDrawSetUp())
            {
                ddraw_ini = new IniFile(gamePath + ProgramConstants.CNCDDRAW_SETTINGS, false);
            }
            else
            {
                ddraw_ini = new IniFile(gamePath + ProgramConstants.CNCDDRAW_SETTINGS,
                   Properties.Resources.CnC_DDraw_ini, false);
            }
            ddraw_ini.booleanMode = BooleanMode.TRUE_FALSE;

            if (writeSettings)
            {
                if (!GameFileManagement.IsCnCDDrawSetUp())
                    GameFileManagement.WriteCnCDDrawIni();

                ddraw_ini.writeIni();
            }
        }

        /// <summary>
        /// Only changes the in-memory ini objects; nothing reaches disk until saveSettings.
        /// </summary>
        public void setVideoSettings(int width, int height, StretchFilter videoStretchMode,
            bool ddrawEnabled, int ddrawWidth, int ddrawHeight, string scalingFilter, bool videoResize,
            bool windowed, bool mouseScaling, bool hardwareFills, bool videoBackBuffer, bool limitFps)
        {
            if (ddrawEnabled)
                hardwareFills = false;

            // c&c95.exe
            conquer_ini.setIntValue("Video", "Width", width);
            conquer_ini.setIntValue("Video", "Height", height);
            conquer_ini.setCharValue("Video", "VerticalVideoStretch",
                videoStretchMode.ToString().ToLowerInvariant()[0], false);
            // True only when cnc-ddraw is on and video resizing was asked for.
            conquer_ini.setBoolValue("Video", "StretchAttract", ddrawEnabled && videoResize);
            conquer_ini.setBoolValue("Options", "HardwareFills", hardwareFills, 
                BooleanMode.ONE_ZERO, false);
            conquer_ini.setBoolValue("Options", "VideoBackBuffer", videoBackBuffer, 
                BooleanMode.ONE_ZERO, false);

            // saveSettings reads this to decide whether to write ddraw.ini and install the dll or
            // to remove the dll.
            enable_ddraw = ddrawEnabled;
            if (ddrawEnabled)
            {
                // ddraw_ini may still be null here when the dll is not yet installed; this loads
                // it before the writes below.
                initDDraw(false);

                // A cnc-ddraw size equal to the game size is stored as 0 for both values; for
                // example, a 640x480 game with 640x480 ddraw writes width=0 and height=0.
                if (ddrawWidth == width && ddrawHeight == height)
                {
                    ddrawWidth = 0;
                    ddrawHeight = 0;
                }

                // ddraw.ini
                ddraw_ini.setIntValue("C&C95", "width", ddrawWidth);
                ddraw_ini.setIntValue("cnc95", "width", ddrawWidth);

                ddraw_ini.setIntValue("C&C95", "height", ddrawHeight);
                ddraw_ini.setIntValue("cnc95", "height", ddrawHeight);

                ddraw_ini.setBoolValue("ddraw", "windowed", windowed);
                ddraw_ini.setBoolValue("ddraw", "mhack", windowed);

                // Special case for nearest-neighbor: empty the shader line
                if (scalingFilter == "Nearest-neighbor")
                {
                    ddraw_ini.setStringValue("ddraw", "shader", "");
                }
                else
                {
                    // For example, a filter named "Bilinear" becomes "Shaders\Bilinear.glsl" on
                    // Windows; getDDrawFilter strips the folder and extension to get the name
                    // back.
                    ddraw_ini.setStringValue("ddraw", "shader",
                       "Shaders" + Path.DirectorySeparatorChar + scalingFilter + ".glsl");
                }

                ddraw_ini.setBoolValue("ddraw", "vhack", videoResize, BooleanMode.TRUE_FALSE, force: true);
                ddraw_ini.setBoolValue("ddraw", "adjmouse", mouseScaling);
                // maxfps is 120 when limiting is on and 0 otherwise; getMaxfps returns this raw
                // number.
                ddraw_ini.setIntValue("ddraw", "maxfps", limitFps ? 120 : 0);

                GameFileManagement.DisableCompatMode();
            }
        }

        public void setGameSettings(string language, string baseLanguage, string modname, bool safeScrolling,
            bool noCD, string cdPath, bool LangPath)
        {
            conquer_ini.setStringValue("Language", "Language", language.ToUpperInvariant());
            conquer_ini.setStringValue("Language", "BaseLanguage", baseLanguage.ToUpperInvariant());

            // Drops a trailing ".mix", so "mymod.mix" is stored as "mymod"; getMod adds the suffix
            // back when it reads the value.
            if (modname.EndsWith(".mix"))
                modname = modname.Substring(0, modname.LastIndexOf(".mix"));

            conquer_ini.setStringValue("ModControl", "ModName", modname);
            conquer_ini.setBoolValue("Options", "SafeScrolling", safeScrolling);
            conquer_ini.setBoolValue("CDControl", "NoCD", noCD);
            conquer_ini.setStringValue("CDControl", "CDPath", cdPath);            
            conquer_ini.setBoolValue("CDControl", "LangPath", LangPath);
            conquer_ini.setStringValue("ModControl", "ModName", modname);
        }

        public void setSoundSettings(bool deathAnnounce, bool disableGrenade, bool remixScores,
            bool multiplayMusic, bool shuffleStartMusic, bool incrementStartMusic, bool enableCreditsTrack)
        {
            conquer_ini.setBoolValue("Options", "DeathAnnounce", deathAnnounce);

            // The grenade setting lives in a file, not in conquer.ini: the remover is written or
            // removed only when its presence differs from the wanted state, and
            // getGrenadeSoundDisabled checks for that file.
            if (disableGrenade && !GameFileManagement.IsGrenadeRemoved())
            {
                GameFileManagement.WriteGrenadeRemover();
            }
            else if (!disableGrenade && GameFileManagement.IsGrenadeRemoved())
            {
                GameFileManagement.RemoveGrenadeRemover();
            }

            conquer_ini.setBoolValue("Music", "RemixScores", remixScores);
            conquer_ini.setBoolValue("Music", "MultiplayMusic", multiplayMusic);
            conquer_ini.setBoolValue("Music", "ShuffleStartMusic", shuffleStartMusic);
            conquer_ini.setBoolValue("Music", "IncrementStartMusic", incrementStartMusic);
            conquer_ini.setBoolValue("Music", "IncrementStartMusic", incrementStartMusic);
            conquer_ini.setBoolValue("Music", "UseCreditsMusic", enableCreditsTrack);
        }

        public void setMultiplayerSettings(string handle, House side, HouseColor color, int skirmishPlayers,
            int socketnumber, string destaddress)
        {
            conquer_ini.setStringValue("MultiPlayer", "Handle", handle);
            // Side and color are stored as their enum numbers, for example GDI as 0 and NOD as 1,
            // and getMPSide and getMPColor cast them back.
            conquer_ini.setIntValue("MultiPlayer", "Side", (int)side);
            conquer_ini.setIntValue("Multiplayer", "Color", (int)color);
            conquer_ini.setIntValue("Multiplayer", "SkirmishPlayers", skirmishPlayers);
            conquer_ini.setIntValue("Options", "Socket", socketnumber);

            // An empty address is kept as empty; a non-empty address that fails checkAddress is
            // replaced with the same text as DEFAULT_DESTNET, the value getDestNet also falls back
            // to.
            if (!checkAddress(destaddress) && !destaddress.Equals(string.Empty))
                destaddress = "00.00.00.00";

            conquer_ini.setStringValue("Options", "DestNet", destaddress);
        }

        public void setAssignedKey(string function, int key)
        {
            // The function name is the key in the WinHotkeys section and the key code is stored as
            // a number; getHotkeySection lists these names.
            conquer_ini.setIntValue("WinHotkeys", function, key);
        }

        /// <summary>
        /// Writes conquer.ini first. When cnc-ddraw is enabled, it makes sure ddraw.ini is loaded
        /// and exists, writes the staged values, and installs the dll if it is missing. When
        /// cnc-ddraw is off, the dll is removed.
        /// </summary>
        public void saveSettings()
        {
            if (conquer_ini != null)
                conquer_ini.writeIni();

            if (enable_ddraw)
            {
                initDDraw(false);

                if (!GameFileManagement.IsCnCDDrawSetUp())
                    GameFileManagement.WriteCnCDDrawIni();

                ddraw_ini.writeIni();

                // writes ddraw.dll file
                if (!GameFileManagement.IsCnCDDrawInstalled())
                    GameFileManagement.SetCnCDDrawDll();
            }
            else
            {
                // removes ddraw.dll file
                GameFileManagement.RemoveCnCDDrawDll();
            }
        }

        public void OpenCnCNetInfo()
        {
            Utilities.openInDefaultBrowser(ProgramConstants.CNCNET_URL);
        }

        public void OpenCnCNetSetup()
        {
            Utilities.runProgramInNewThread(gamePath + ProgramConstants.CNCNET_EXE,
                ProgramConstants.CNCNET_EXE_ARG, false);
        }

        public bool checkAddress(string formattedIP)
        {
            return Utilities.checkFormattedIP(formattedIP);
        }

        public List<string> getAvailableMods()
        {
            return GameFileManagement.getAvailableMods();
        }

        /// <summary>
        /// The list follows enum order, so its index equals the HouseColor value; for example,
        /// index 2 holds the string for the key "cyan".
        /// </summary>
        public List<string> getColors()
        {
            List<string> result = new List<string>();
            // loop through all the style elements and add their string
            foreach (HouseColor x in Enum.GetValues(typeof(HouseColor)))
            {
                result.Add(getLanguageString(x.ToString().ToLowerInvariant()));
            }
            return result;
        }

        /// <summary>
        /// As with getColors, index 0 is the "gdi" string and index 1 the "nod" string, matching
        /// the House values.
        /// </summary>
        public List<string> getHouses()
        {
            List<string> result = new List<string>();
            // loop through all the style elements and add their string
            foreach (House x in Enum.GetValues(typeof(House)))
            {
                result.Add(getLanguageString(x.ToString().ToLowerInvariant()));
            }
            return result;
        }

        public bool isCnCNetFound()
        {
            return GameFileManagement.IsCnCNetFound();
        }

        public bool isDDrawInstalled()
        {
            return GameFileManagement.IsCnCDDrawInstalled();
        }

        /// <summary>
        /// Falls back to 640 when the key is missing; getResolutionHeight falls back to 480.
        /// </summary>
        public int getResolutionWidth()
        {
            bool found;
            return conquer_ini.getIntValue("Video", "Width", ProgramConstants.LORES_X, out found);
        }

        public int getResolutionHeight()
        {
            bool found;
            return conquer_ini.getIntValue("Video", "Height", ProgramConstants.LORES_Y, out found);
        }

        private bool isDDrawLoaded()
        {
            return ddraw_ini != null;
        }

        /// <summary>
        /// Returns 640 whether ddraw.ini is not loaded or the key is missing.
        /// </summary>
        public int getDdrawWidth()
        {
            if (isDDrawLoaded())
            {
                bool found;
                return ddraw_ini.getIntValue("C&C95", "width", ProgramConstants.LORES_X, out found);
            }

            return ProgramConstants.LORES_X;
        }

        /// <summary>
        /// The fallback differs by case: 480 when ddraw.ini is loaded but has no height, and 400
        /// when no ddraw.ini is loaded.
        /// </summary>
        public int getDdrawHeight()
        {
            if (isDDrawLoaded())
            {
                bool found;
                return ddraw_ini.getIntValue("C&C95", "height", ProgramConstants.LORES_Y, out found);
            }

            return ProgramConstants.LORES_Y_CNCASPECT;
        }

        public string getDDrawFilter()
        {
            if (isDDrawLoaded())
            {
                bool found;
                // "Shaders\Name.glsl" becomes "Name"; an empty shader line becomes "" and falls
                // through to the nearest-neighbor name, matching the special case in
                // setVideoSettings.
                string s = Path.GetFileNameWithoutExtension(ddraw_ini.getStringValue("ddraw", "shader", "", out found));
                if (s != "")
                {
                    return s;
                }
            }

            return "Nearest-neighbor";
        }

        public bool getResizeVideo()
        {
            bool found;
            // Short-circuits to false when no ddraw.ini is loaded; getWindowed works the same way.
            return isDDrawLoaded() && ddraw_ini.getBoolValue("ddraw", "vhack", false, out found);
        }

        public StretchFilter getVideoScalingFilter()
        {
            bool found;
            // Compares only the uppercased first character; the fallback "S" selects SCANLINES.
            char videoStretchFilter = conquer_ini.getStringValue("Video",
                "VerticalVideoStretch", "S", out found).ToUpperInvariant()[0];

            foreach (StretchFilter x in Enum.GetValues(typeof(StretchFilter)))
            {
                if (x.ToString().ToUpperInvariant()[0] == videoStretchFilter)
                    return x;
            }

            // Reached when the stored letter matches no StretchFilter name.
            return StretchFilter.SCANLINES;
        }

        public bool getWindowed()
        {
            bool found;
            return isDDrawLoaded() && ddraw_ini.getBoolValue("ddraw", "windowed", false, out found);
        }

        public bool getMouseScaling()
        {
            bool found;
            // Unlike the other ddraw getters, mouse scaling defaults to true, both without
            // ddraw.ini and when the key is missing.
            return !isDDrawLoaded() || ddraw_ini.getBoolValue("ddraw", "adjmouse", true, out found);
        }

        public int getMaxfps()
        {
            if (isDDrawLoaded())
            {
                bool found;
                return ddraw_ini.getIntValue("ddraw", "maxfps", 0, out found);
            }

            return 0;
        }

        public bool getHardwareFills()
        {
            bool found;
            return conquer_ini.getBoolValue("Options", "HardwareFills", false, out found);
        }

        public bool getVideoBackBuffer()
        {
            bool found;
            return conquer_ini.getBoolValue("Options", "VideoBackBuffer", false, out found);
        }

        public string getLanguage()
        {
            bool found;
            // The value is uppercased and then cut to the length of LANGUAGE_MASK (three
            // characters), so "english" becomes "ENG"; getBaseLanguage does the same for
            // BaseLanguage.
            string res = conquer_ini.getStringValue("Language", "Language",
                ProgramConstants.LANGUAGE_ENG, out found);
            res = res.ToUpperInvariant();

            int maxLength = ProgramConstants.LANGUAGE_MASK.Length;
            if (res.Length > maxLength)
                res = res.Substring(0, maxLength);

            return res;
        }

        public string getBaseLanguage()
        {
            bool found;
            string res = conquer_ini.getStringValue("Language", "BaseLanguage",
                ProgramConstants.LANGUAGE_ENG, out found);
            res = res.ToUpperInvariant();

            int maxLength = ProgramConstants.LANGUAGE_MASK.Length;
            if (res.Length > maxLength)
                res = res.Substring(0, maxLength);

            return res;
        }

        public bool getSafeScrolling()
        {
            bool found;
            return conquer_ini.getBoolValue("Options", "SafeScrolling", false, out found);
        }

        public bool getDeathAnnounce()
        {
            bool found;
            return conquer_ini.getBoolValue("Options", "DeathAnnounce", false, out found);
        }

        public bool getNoCD()
        {
            bool found;
            return conquer_ini.getBoolValue("CDControl", "NoCD", false, out found);
        }

        public string getNoCDFolder()
        {
            bool found;
            // A missing CDPath is reported as ".".
            return conquer_ini.getStringValue("CDControl", "CDPath", ".", out found);
        }

        public bool getLangPath()
        {
            bool found;
            return conquer_ini.getBoolValue("CDControl", "LangPath", false, out found);
        }

        public string getMod()
        {
            bool found;
            string res = conquer_ini.getStringValue("ModControl", "ModName", "", out found);

            // An empty ModName means no mod and stays empty; any other name gets ".mix" back,
            // reversing what setGameSettings strips.
            if (!res.Equals(string.Empty))
                res += ".mix";

            return res;
        }

        public bool getRemixScores()
        {
            bool found;
            return conquer_ini.getBoolValue("Music", "RemixScores", false, out found);
        }

        public bool getMultiplayMusic()
        {
            bool found;
            return conquer_ini.getBoolValue("Music", "MultiplayMusic", false, out found);
        }

        public bool getShuffleStartMusic()
        {
            bool found;
            return conquer_ini.getBoolValue("Music", "ShuffleStartMusic", false, out found);
        }

        public bool getIncrementStartMusic()
        {
            bool found;
            return conquer_ini.getBoolValue("Music", "IncrementStartMusic", false, out found);
        }

        public bool getGrenadeSoundDisabled()
        {
            return GameFileManagement.IsGrenadeRemoved();
        }

        public bool getEnableCreditsTrack()
        {
            bool found;
            return conquer_ini.getBoolValue("Music", "UseCreditsMusic", false, out found);
        }

        public string getMPHandle()
        {
            bool found;
            return conquer_ini.getStringValue("MultiPlayer", "Handle", "AnonyN00b", out found);
        }

        public House getMPSide()
        {
            try
            {
                bool found;
                // Casting an int to an enum does not check its range, so a stored 5 comes back as
                // (House)5; GDI is returned only when the read itself throws. getMPColor works the
                // same way with YELLOW.
                return (House)conquer_ini.getIntValue("MultiPlayer", "Side", 0, out found);
            }
            catch
            {
                return House.GDI;
            }
        }

        public HouseColor getMPColor()
        {
            try
            {
                bool found;
                return (HouseColor)conquer_ini.getIntValue("Multiplayer", "Color", 0, out found);
            }
            catch
            {
                return HouseColor.YELLOW;
            }
        }

        public int getSkirmishPlayers()
        {
            bool found;
            // The default is 3, and the result is clamped to 1 through 5, so 9 becomes 5 and 0
            // becomes 1.
            int sp = conquer_ini.getIntValue("Multiplayer", "SkirmishPlayers", 3, out found);

            if (sp > 5) sp = 5;
            else if (sp < 1) sp = 1;

            return sp;
        }

        public string getDestNet()
        {
            bool found;
            string val = conquer_ini.getStringValue("Options", "DestNet",
                ProgramConstants.DEFAULT_DESTNET, out found);
            // Same rule as in setMultiplayerSettings: empty passes through, and an invalid
            // non-empty value becomes DEFAULT_DESTNET.
            if (!checkAddress(val) && !val.Equals(string.Empty))
                return ProgramConstants.DEFAULT_DESTNET;

            return val;
        }

        public int getSocket()
        {
            bool found;
            return conquer_ini.getIntValue("Options", "Socket", 0, out found);
        }

        public List<string> getHotkeySection()
        {
            return conquer_ini.getSectionKeys("WinHotkeys");
        }

        public int getAssignedKey(string key)
        {
            bool found;
            return conquer_ini.getIntValue("WinHotkeys", key, 0, out found);
        }

        /// <summary>
        /// A null language becomes ENG. A loader built from the game folder is tried first; if that
        /// throws, the embedded GER or FRE resources are used for those codes, and any other code,
        /// JAP included, falls back to the embedded English resources with the ENG code. Every
        /// later getLanguageString call uses the loader chosen here.
        /// </summary>
        public void selectLanguage(string lang)
        {
            if (lang == null)
                lang = ProgramConstants.LANGUAGE_ENG;

            lang = lang.ToUpperInvariant();

            try
            {
                resourceLoader = new ResourceLoader(gamePath, lang);
                return;
            }
            catch { }

            //use default language resource loader
            if (lang.Equals(ProgramConstants.LANGUAGE_GER))
            {
                resourceLoader = new ResourceLoader(
                    Properties.Resources.ccconfigger, lang, true);
            }
            else if (lang.Equals(ProgramConstants.LANGUAGE_FRE))
            {
                resourceLoader = new ResourceLoader(
                    Properties.Resources.ccconfigfre, lang, true);
            }
            else
            {
                resourceLoader = new ResourceLoader(
                    Properties.Resources.ccconfigeng, ProgramConstants.LANGUAGE_ENG, true);
            }
        }

        public List<string> getGameLanguages()
        {
            List<string> langs = LanguageList.getLanguages(gamePath);

            // the default languages should at the start of the list
            string[] builtin = (string[])ProgramConstants.LANGUAGES_BUILTIN.Clone();
            Array.Reverse(builtin);
            // With the reversed order JAP, FRE, GER, ENG, each insert at index 0 leaves ENG, GER,
            // FRE, JAP at the front in their declared order. Remove first drops a copy already
            // found in the game folder, so each built-in name appears at the front once.
            foreach (string lang in builtin)
            {
                string value = Utilities.InitialCaps(lang);

                langs.Remove(value);
                langs.Insert(0, value);
            }

            return langs;
        }

        public string[] getUILanguages()
        {
            return LanguageList.getResources(gamePath);
        }

        public string getLanguageString(string str)
        {
            // The constructor's selectLanguage call has already set resourceLoader.
            return resourceLoader.getString(str);
        }

        public string getLanguageString(string str, string[] args)
        {
            return resourceLoader.getString(str, args);
        }

        public void setUI(UI ui)
        {
            userInterface = ui;
        }

        /// <summary>
        /// If conquer.ini could not be written, shows a warning and ends the process with exit code
        /// 0. It uses fireMessageBox, so setUI must come first.
        /// </summary>
        public void startupcheck()
        {
            if (init)
            {
                init = false;

                if (writeError)
                {
                    fireMessageBox(getLanguageString("cant_write_to_game_folder"),
                        MessageBoxIcon.Warning);
                    Environment.Exit(0);
                }
            }
        }

        /// <summary>
        /// These three fire methods call userInterface directly, which stays null until setUI is
        /// called.
        /// </summary>
        public void fireMessageBox(string message, MessageBoxIcon icon)
        {
            userInterface.showMessage(message, icon);
        }

        public bool fireMessageBoxQuestion(string message, bool okcancel)
        {
            return userInterface.showQuestionMessage(message, okcancel);
        }

        public void fireUpdate(bool refreshUI)
        {
            userInterface.update(refreshUI);
        }
    }

    /// <summary>
    /// Implemented by the front end so the controller can show messages, ask questions and request
    /// a refresh without depending on a particular form.
    /// </summary>
    interface UI
    {
        void showMessage(string message, MessageBoxIcon icon);
        bool showQuestionMessage(string message, bool okcancel);
        void update(bool refreshUI);
    }
}
