/*
 * Reads conquer.ini, ddraw.ini and the size of ddraw.dll to preselect a renderer, a display mode
 * and a game resolution, then writes the choices back and replaces ddraw.dll. The constructor
 * translates the display strings and fills both fixed lists, and LoadSettings then selects from
 * them on Load. LoadSettings also stores CurrentResolution and CurrentDisplayMode, which
 * SaveSettings compares against to decide whether the stored window position and size must be
 * reset. SaveSettings runs on OK and on the advanced link, always before the application exits.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using Galvavel.Ini;
using screenres;

namespace CnCConfigTools
{
    public partial class MainForm : Form
    {
        private readonly string ConquerIniPath = Program.PATH + "conquer.ini";
        private readonly string DDrawIniPath   = Program.PATH + "ddraw.ini";
        private readonly string DDrawDllPath   = Program.PATH + "ddraw.dll";
        private readonly string CCConfigFullPath = Program.PATH + "CCConfigFull.exe";

        /// <summary>
        /// Pairs a list entry with the bytes that SaveSettings writes as ddraw.dll.
        /// </summary>
        private struct Renderer
        {
            public string Name;
            public Byte[] Data;
        }
        /// <summary>
        /// The first four renderers share one resource and differ only in the "renderer" value
        /// written to ddraw.ini; DDrawCompat has its own bytes, and LoadSettings recognizes it by
        /// their length.
        /// </summary>
        private Renderer AutomaticRenderer = new Renderer
            { Name = "Automatic", Data = Properties.Resources.cnc_ddraw_new };
        private Renderer Direct3D9Renderer = new Renderer
            { Name = "Direct3D 9", Data = Properties.Resources.cnc_ddraw_new };
        private Renderer GDIRenderer = new Renderer
            { Name = "GDI", Data = Properties.Resources.cnc_ddraw_new };
        private Renderer OpenGLRenderer = new Renderer
            { Name = "OpenGL", Data = Properties.Resources.cnc_ddraw_new };
        private Renderer DDrawCompatRenderer = new Renderer
            { Name = "DDrawCompat", Data = Properties.Resources.ddraw_compat };

        private IniFile ConquerIni;
        private IniFile DDrawIni;

        private string CurrentResolution;
        private string CurrentDisplayMode;

        /// <summary>
        /// Not readonly because the constructor translates them in place; every later Equals
        /// compares against the translated text.
        /// </summary>
        private string FullScreenDisplayMode = "Full Screen";
        private string WindowedDisplayMode   = "Windowed";
        private string StretchedDisplayMode  = "Stretched";
        private string BorderlessDisplayMode = "Borderless";

        public MainForm()
        {
            this.InitializeComponent();

            Program.Translation.ApplyTo(this);

            // Translation must come before the names are added as list items, because the items
            // and later comparisons use these same strings; Direct3D 9, GDI and OpenGL keep their
            // names.
            Program.Translation.ApplyTo(ref this.AutomaticRenderer.Name);
            Program.Translation.ApplyTo(ref this.FullScreenDisplayMode);
            Program.Translation.ApplyTo(ref this.WindowedDisplayMode);
            Program.Translation.ApplyTo(ref this.StretchedDisplayMode);
            Program.Translation.ApplyTo(ref this.BorderlessDisplayMode);

            this.ConquerIni = new IniFile(this.ConquerIniPath);
            // ddraw.ini gets true/false booleans, while conquer.ini keeps IniFile's default
            // yes/no.
            this.DDrawIni = new IniFile(this.DDrawIniPath, BooleanMode.TRUE_FALSE);

            this.RendererComboBox.Items.Add(this.AutomaticRenderer.Name);
            this.RendererComboBox.Items.Add(this.Direct3D9Renderer.Name);
            this.RendererComboBox.Items.Add(this.GDIRenderer.Name);
            this.RendererComboBox.Items.Add(this.OpenGLRenderer.Name);
            this.RendererComboBox.Items.Add(this.DDrawCompatRenderer.Name);
            this.DisplayModeComboBox.Items.Add(this.FullScreenDisplayMode);
            this.DisplayModeComboBox.Items.Add(this.WindowedDisplayMode);
            this.DisplayModeComboBox.Items.Add(this.StretchedDisplayMode);
            this.DisplayModeComboBox.Items.Add(this.BorderlessDisplayMode);
        }

        /// <summary>
        /// LoadSettings needs the items that the constructor has already added.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            this.LoadSettings();
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            this.SaveSettings();
            Application.Exit();
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void AdvancedSettingsLabel_Click(object sender, EventArgs e)
        {
            // Saving first means the files hold this dialog's choices before the other program is
            // started.
            this.SaveSettings();
            Process.Start(this.CCConfigFullPath);
            Application.Exit();
        }

        private void RendererComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // DDrawCompat disables the display mode because SaveSettings writes no display-mode
            // keys for it.
            this.DisplayModeComboBox.Enabled =
                this.RendererComboBox.SelectedItem.Equals(this.AutomaticRenderer.Name) ||
                this.RendererComboBox.SelectedItem.Equals(this.Direct3D9Renderer.Name) ||
                this.RendererComboBox.SelectedItem.Equals(this.GDIRenderer.Name) ||
                this.RendererComboBox.SelectedItem.Equals(this.OpenGLRenderer.Name);
        }

        private void ResolutionComboBox_KeyDown(object sender, KeyEventArgs e)
        {
            // The first Backspace makes the list editable and clears it so a custom size can be
            // typed; afterwards the style is DropDown and Backspace edits normally.
            if (e.KeyCode == Keys.Back && this.GameResolutionComboBox.DropDownStyle != ComboBoxStyle.DropDown)
            {
                this.GameResolutionComboBox.DropDownStyle = ComboBoxStyle.DropDown;
                GameResolutionComboBox.Text = "";
            }
        }

        private void LoadSettings()
        {
            // A missing ddraw.dll counts as size 0; DDrawCompat is detected only by an exact
            // byte-length match with the embedded file.
            long ddrawDllSize = File.Exists(this.DDrawDllPath) ? new FileInfo(this.DDrawDllPath).Length : 0;

            if (ddrawDllSize == this.DDrawCompatRenderer.Data.Length)
            {
                this.RendererComboBox.SelectedItem = this.DDrawCompatRenderer.Name;
            }
            else if (this.DDrawIni.GetStringValue("ddraw", "renderer", "auto") == "opengl")
            {
                this.RendererComboBox.SelectedItem = this.OpenGLRenderer.Name;
            }
            else if (this.DDrawIni.GetStringValue("ddraw", "renderer", "auto") == "direct3d9")
            {
                this.RendererComboBox.SelectedItem = this.Direct3D9Renderer.Name;
            }
            else if (this.DDrawIni.GetStringValue("ddraw", "renderer", "auto") == "gdi")
            {
                this.RendererComboBox.SelectedItem = this.GDIRenderer.Name;
            }
            else
            {
                this.RendererComboBox.SelectedItem = this.AutomaticRenderer.Name;
            }

            // A flag counts as set if either the "C&C95" or the "cnc95" section sets it.
            bool isFullScreen = this.DDrawIni.GetBoolValue("C&C95", "fullscreen", false) || this.DDrawIni.GetBoolValue("cnc95", "fullscreen", false);
            bool isWindowed   = this.DDrawIni.GetBoolValue("C&C95", "windowed", false)   || this.DDrawIni.GetBoolValue("cnc95", "windowed", false);

            // Mapping: both flags give Borderless, windowed alone gives Windowed, fullscreen alone
            // gives Stretched, neither gives Full Screen; SaveSettings writes the inverse.
            if (this.RendererComboBox.SelectedItem.Equals(this.DDrawCompatRenderer.Name))
            {
                this.DisplayModeComboBox.SelectedItem = this.FullScreenDisplayMode;
            }
            else if (isWindowed && isFullScreen)
            {
                this.DisplayModeComboBox.SelectedItem = this.BorderlessDisplayMode;
            }
            else if (isWindowed)
            {
                this.DisplayModeComboBox.SelectedItem = this.WindowedDisplayMode;
            }
            else if (isFullScreen)
            {
                this.DisplayModeComboBox.SelectedItem = this.StretchedDisplayMode;
            }
            else
            {
                this.DisplayModeComboBox.SelectedItem = this.FullScreenDisplayMode;
            }

            // Snapshot that SaveSettings compares with the final choice.
            this.CurrentDisplayMode = this.DisplayModeComboBox.SelectedItem.ToString();

            List<string> resolutions = new List<string>();

            try
            {
                // Lists modes from 640x400 up to 3000x3000 at 32 bits, or only up to 1280x768 when
                // OldHardware is set.
                resolutions.AddRange(ScreenResolutionOperations.getScreenResolutions(640, 400, 32, Program.OldHardware ? 1280 : 3000, Program.OldHardware ? 768 : 3000));
            }
            catch (Exception)
            {
                // A failed enumeration leaves the list to the lines below, so the stored size is
                // still shown and kept.
            }
            finally
            {
                // The finally block runs after a failed enumeration as well, so the list always
                // holds at least 640x400, placed first.
                if (resolutions.Contains("1366x768"))
                {
                    resolutions.Remove("1366x768");
                }

                if (!resolutions.Contains("640x400"))
                {
                    resolutions.Insert(0, "640x400");
                }
            }

            List<string> quarterResolutions = new List<string>();

            foreach (string res in resolutions)
            {
                // Integer division by 2 through 8, keeping results of at least 640x400; for
                // example 1920x1080 gives 960x540 (by 2), but 640x360 (by 3) is too short;
                // duplicates are skipped and the extras follow the listed modes.
                for (int i = 2; i <= 8; i++)
                {
                    int width = int.Parse(res.Split('x')[0]) / i;
                    int height = int.Parse(res.Split('x')[1]) / i;
                    if (width >= 640 && height >= 400)
                    {
                        string quarterRes = string.Format("{0}x{1}", width, height);
                        if (!resolutions.Contains(quarterRes) && !quarterResolutions.Contains(quarterRes))
                        {
                            quarterResolutions.Add(quarterRes);
                        }
                    }
                }
            }

            resolutions.AddRange(quarterResolutions);

            this.GameResolutionComboBox.Items.AddRange(resolutions.ToArray());

            // A missing size reads as 640x400; a stored size not in the list is inserted first so
            // it can still be selected.
            this.CurrentResolution = string.Format("{0}x{1}", this.ConquerIni.GetIntValue("Video", "Width", 640), this.ConquerIni.GetIntValue("Video", "Height", 400));

            if (!this.GameResolutionComboBox.Items.Contains(this.CurrentResolution))
            {
                this.GameResolutionComboBox.Items.Insert(0, this.CurrentResolution);
            }

            this.GameResolutionComboBox.SelectedItem = this.CurrentResolution;
        }

        private void SaveSettings()
        {
            // For DDrawCompat, the renderer and display keys in ddraw.ini stay as they were.
            if (this.RendererComboBox.SelectedItem.Equals(this.AutomaticRenderer.Name) ||
                this.RendererComboBox.SelectedItem.Equals(this.Direct3D9Renderer.Name) ||
                this.RendererComboBox.SelectedItem.Equals(this.GDIRenderer.Name) ||
                this.RendererComboBox.SelectedItem.Equals(this.OpenGLRenderer.Name))
            {
                this.DDrawIni.SetStringValue("ddraw", "renderer", this.RendererComboBox.SelectedItem.Equals(this.Direct3D9Renderer.Name) ? "direct3d9" : this.RendererComboBox.SelectedItem.Equals(this.OpenGLRenderer.Name) ? "opengl" : this.RendererComboBox.SelectedItem.Equals(this.GDIRenderer.Name) ? "gdi" : "auto");

                // Windowed and Borderless set windowed; Stretched and Borderless set fullscreen;
                // Full Screen sets neither.
                bool isWindowed = this.DisplayModeComboBox.SelectedItem.Equals(this.WindowedDisplayMode) || this.DisplayModeComboBox.SelectedItem.Equals(this.BorderlessDisplayMode);

                this.DDrawIni.SetBoolValue("C&C95", "windowed", isWindowed);
                this.DDrawIni.SetBoolValue("cnc95", "windowed", isWindowed);

                bool isFullScreen = this.DisplayModeComboBox.SelectedItem.Equals(this.StretchedDisplayMode) || this.DisplayModeComboBox.SelectedItem.Equals(this.BorderlessDisplayMode);

                this.DDrawIni.SetBoolValue("C&C95", "fullscreen", isFullScreen);
                this.DDrawIni.SetBoolValue("cnc95", "fullscreen", isFullScreen);
            }

            // Every non-digit becomes 'x', so "1280*720" reads as 1280x720; text that does not
            // split into exactly two numbers, such as "1280", falls back to 640x400.
            string gameResolutionString = Regex.Replace(this.GameResolutionComboBox.Text, "[^0-9]", "x");
            string[] gameResolutionSplit = gameResolutionString.Split('x');

            int gameResolutionWidth;
            int gameResolutionHeight;

            if (gameResolutionSplit.Length != 2 || !int.TryParse(gameResolutionSplit[0], out gameResolutionWidth) || !int.TryParse(gameResolutionSplit[1], out gameResolutionHeight))
            {
                gameResolutionWidth = 640;
                gameResolutionHeight = 400;
            }

            // Compared as normalized text with the loaded size; on a change, the shared position
            // is reset and the per-game position keys in both sections are removed.
            if (gameResolutionString != this.CurrentResolution)
            {
                this.DDrawIni.SetIntValue("ddraw", "posX", -32000);
                this.DDrawIni.SetIntValue("ddraw", "posY", -32000);

                this.DDrawIni.RemoveKey("C&C95", "posX");
                this.DDrawIni.RemoveKey("C&C95", "posY");
                this.DDrawIni.RemoveKey("cnc95", "posX");
                this.DDrawIni.RemoveKey("cnc95", "posY");
            }

            // A change of mode or resolution sets the shared width and height to 0 and drops the
            // per-game overrides.
            if (this.DisplayModeComboBox.SelectedItem.ToString() != this.CurrentDisplayMode || gameResolutionString != this.CurrentResolution)
            {
                this.DDrawIni.SetIntValue("ddraw", "width", 0);
                this.DDrawIni.SetIntValue("ddraw", "height", 0);

                this.DDrawIni.RemoveKey("C&C95", "width");
                this.DDrawIni.RemoveKey("C&C95", "height");
                this.DDrawIni.RemoveKey("cnc95", "width");
                this.DDrawIni.RemoveKey("cnc95", "height");
            }

            this.ConquerIni.SetIntValue("Video", "Width", gameResolutionWidth);
            this.ConquerIni.SetIntValue("Video", "Height", gameResolutionHeight);

            // Both ini files are written before ddraw.dll is replaced.
            this.ConquerIni.WriteIni();
            this.DDrawIni.WriteIni();

            // ddraw.dll is overwritten on every save; GDIRenderer.Data stands for the bytes that
            // all four ini-driven renderers share.
            if (this.RendererComboBox.SelectedItem.Equals(this.DDrawCompatRenderer.Name))
            {
                File.WriteAllBytes(this.DDrawDllPath, this.DDrawCompatRenderer.Data);
            }
            else
            {
                File.WriteAllBytes(this.DDrawDllPath, this.GDIRenderer.Data);
            }
        }
    }
}
