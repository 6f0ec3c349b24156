/*
 * Keeps the game folder's optional parts in step with the settings. Each option is a file whose
 * presence is its state: the Is methods test for the file, the Write and Set methods put an
 * embedded resource in its place, and the Remove methods delete it. DisableCompatMode clears the
 * exe's per-user compatibility entry, and getAvailableMods lists the .mix files a user may pick as
 * a mod.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using ccsetup.domain.constants;
using Microsoft.Win32;

namespace ccsetup.persistence
{
    /// <summary>
    /// The files of the game folder, ProgramConstants.GAMEPATH.
    /// </summary>
    static class GameFileManagement
    {
        /// <summary>
        /// Replaces the whole settings file with the built-in default text, so no earlier value
        /// survives.
        /// </summary>
        public static void WriteSettingsIni()
        {
            File.WriteAllText(ProgramConstants.GAMEPATH + ProgramConstants.GAME_SETTINGS,
                Properties.Resources.conquer_ini);
        }

        public static bool IsCnCDDrawInstalled()
        {
            return File.Exists(ProgramConstants.GAMEPATH + ProgramConstants.CNCDDRAW_DLL);
        }

        public static bool IsCnCDDrawSetUp()
        {
            return File.Exists(ProgramConstants.GAMEPATH + ProgramConstants.CNCDDRAW_SETTINGS);
        }

        public static void WriteCnCDDrawIni()
        {
            File.WriteAllText(ProgramConstants.GAMEPATH + ProgramConstants.CNCDDRAW_SETTINGS,
                Properties.Resources.CnC_DDraw_ini);
        }

        /// <summary>
        /// Any file of that name already in the folder is overwritten.
        /// </summary>
        public static void SetCnCDDrawDll()
        {
            File.WriteAllBytes(ProgramConstants.GAMEPATH + ProgramConstants.CNCDDRAW_DLL,
                Properties.Resources.cnc_ddraw);
        }

        /// <summary>
        /// File.Delete does nothing where the file is already gone, so a second removal raises no
        /// error.
        /// </summary>
        public static void RemoveCnCDDrawDll()
        {
            File.Delete(ProgramConstants.GAMEPATH + ProgramConstants.CNCDDRAW_DLL);
        }

        /// <summary>
        /// Removes the compatibility mode that Windows keeps for the game exe.
        /// </summary>
        public static void DisableCompatMode()
        {
            // The key is opened writable because a value is deleted from it.
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(ProgramConstants.COMPAT_REGISTRY, true))
            {
                // Where the key is absent there is nothing to remove. The false argument keeps
                // DeleteValue from throwing when the exe has no entry.
                if (key != null)
                    key.DeleteValue(ProgramConstants.GAMEPATH + ProgramConstants.GAME_EXE, false);
            }
        }

        public static bool IsGrenadeRemoved()
        {
            return File.Exists(ProgramConstants.GAMEPATH + ProgramConstants.REMOVE_GRENADE_MIX);
        }

        public static void WriteGrenadeRemover()
        {
            File.WriteAllBytes(ProgramConstants.GAMEPATH + ProgramConstants.REMOVE_GRENADE_MIX,
                Properties.Resources.updtrgrn);
        }

        public static void RemoveGrenadeRemover()
        {
            File.Delete(ProgramConstants.GAMEPATH + ProgramConstants.REMOVE_GRENADE_MIX);
        }

        /// <summary>
        /// An empty entry (no mod) first, then the .mix files that are neither the game's own, nor
        /// a language's, nor the grenade remover.
        /// </summary>
        public static List<string> getAvailableMods()
        {
            // The empty first entry stands for playing without a mod.
            List<string> mods = new List<string> { string.Empty };
            foreach (string file in Directory.GetFiles(ProgramConstants.GAMEPATH, "*.mix"))
            {
                string name = Path.GetFileName(file);
                // The name is lowered before the GAMEFILES lookup, so that list only matches
                // lower-case entries. The tests expect conquer.mix, lang_ger.mix and updtrgrn.mix
                // to be left out and mymod.mix to be kept.
                if (Array.IndexOf(ProgramConstants.GAMEFILES, name.ToLowerInvariant()) < 0 &&
                    !Regex.IsMatch(name, "^lang_...\\.mix$", RegexOptions.IgnoreCase) &&
                    !name.Equals(ProgramConstants.REMOVE_GRENADE_MIX, StringComparison.OrdinalIgnoreCase))
                {
                    mods.Add(name);
                }
            }
            // After the empty entry, the order is whatever Directory.GetFiles gives, and that
            // order is not sorted by contract.
            return mods;
        }

        public static bool IsCnCNetFound()
        {
            return File.Exists(ProgramConstants.GAMEPATH + ProgramConstants.CNCNET_EXE);
        }
    }
}
