/*
 * Shows the setup program's settings in five tabs (resolution, game options, sound, multiplayer
 * and hotkeys), fills them from the domain controller and writes them back. The constructor builds
 * the controls, links the advanced resolution panel to the form and registers the form with the
 * controller. The Load event then runs the controller's startup check and fills each tab through
 * its own load method. A shared loading flag stops the gated change handlers from calling the
 * controller while controls are being filled. OK and Apply both run saveAll, which validates the
 * input, pushes every tab through its save method and calls saveSettings once; Apply then refills
 * the tabs, and OK exits the process.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using ccsetup.domain;
using ccsetup.domain.constants;
using Microsoft.Win32;
using ccsetup.Properties;

namespace ccsetup.ui
{
    /// <summary>
    /// The form holds no settings of its own. Every value lives in the controller and in the
    /// controls, and it moves between them only in the load and save methods below.
    /// </summary>
    public class Main : Form, UI
	{
		#region fields

		/// <summary>
		/// Obtained from DomainController.Instance(). Every settings read, write and validation
		/// check in this form goes through it.
		/// </summary>
		private DomainController domainController;
		/// <summary>
		/// Set to true once setOptions has filled the advanced panel, either while loading with
		/// cncddraw installed or the first time the box is ticked. Nothing here sets it back to
		/// false, so later toggles keep the user's panel values.
		/// </summary>
		private bool resolutionAdvancedSet;
		/// <summary>
		/// Starts true, so chkUseCnCDDraw_CheckedChanged and cmbLanguages_SelectedIndexChanged skip
		/// their controller calls until the first tab load ends. The resolution, game, sound and
		/// multiplayer load methods set it again and clear it when they finish.
		/// </summary>
		private bool loading = true;

		/// <summary>
		/// Owns toolTip1 and is disposed in Dispose.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Cell 0 of each hotkey row belongs to this column and holds the function name. Cell 1
		/// belongs to AssignedKey and holds the key name. The load and save code address the cells
		/// by these indices, so the column order matters.
		/// </summary>
		private System.Windows.Forms.DataGridViewTextBoxColumn Function;
		private System.Windows.Forms.DataGridViewTextBoxColumn AssignedKey;
		private System.Windows.Forms.TabControl tabControl;
		private System.Windows.Forms.TabPage tabPageResolution;
		private System.Windows.Forms.TabPage tabPageGameOptions;
		private System.Windows.Forms.TabPage tabPageMultiplayer;
		private System.Windows.Forms.Label lblLanguage;
		private System.Windows.Forms.ComboBox cmbLanguage;
		private System.Windows.Forms.CheckBox chkUseCnCDDraw;
		/// <summary>
		/// Shown and enabled only while chkUseCnCDDraw is checked. It holds the cncddraw values
		/// that SaveResolutionTab reads back, and it receives a reference to this form through
		/// setParent.
		/// </summary>
		private ResolutionSettingsPanelAdvanced resolutionSettingsPanelAdvanced;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnApply;
		private System.Windows.Forms.CheckBox chkSafeScrolling;
		private System.Windows.Forms.CheckBox chkNoCD;
		private System.Windows.Forms.Panel pnlNoCD;
		private System.Windows.Forms.Label lblCDFolder;
		private System.Windows.Forms.RadioButton rdbNoCDLanguage;
		private System.Windows.Forms.RadioButton rdbNoCDGamefolder;
		private System.Windows.Forms.RadioButton rdbNoCDCustom;
		private System.Windows.Forms.Button btnNoCDCustomFolderBrowse;
		private System.Windows.Forms.TextBox txtNoCDCustomFolder;
		private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
		private System.Windows.Forms.Button btnRefreshMods;
		private System.Windows.Forms.Label lblEnableMod;
		private System.Windows.Forms.ComboBox cmbMods;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.ComboBox cmbColor;
		private System.Windows.Forms.ComboBox cmbHouse;
		private System.Windows.Forms.Label lblBaseLanguage;
		private System.Windows.Forms.ComboBox cmbBaseLanguage;
		private System.Windows.Forms.TextBox txtSocket;
		private System.Windows.Forms.Label lblSocket;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label lblNetworkInfo;
		private System.Windows.Forms.Label lblPlayerInfo;
		private System.Windows.Forms.TextBox txtDestinationAddress;
		private System.Windows.Forms.TextBox txtHandle;
		private System.Windows.Forms.Label lblSide;
		private System.Windows.Forms.Label lblColor;
		private System.Windows.Forms.Label lblHandle;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label lblNormalRes;
		private System.Windows.Forms.RadioButton rdb640x400;
		private System.Windows.Forms.RadioButton rdb640x480;
		private System.Windows.Forms.RadioButton rdb800x600;
		private System.Windows.Forms.TextBox txtHeight;
		private System.Windows.Forms.TextBox txtWidth;
		private System.Windows.Forms.RadioButton rdb1024x768;
		private System.Windows.Forms.RadioButton rdbCustom;
		private System.Windows.Forms.Label lblSeparatorBar;
		private System.Windows.Forms.Panel pnlColumn2;
		private System.Windows.Forms.RadioButton rdbInterpolate;
		private System.Windows.Forms.RadioButton rdbDuplicate;
		private System.Windows.Forms.RadioButton rdbScanlines;
		private System.Windows.Forms.Label lblVideoStretch;
		private System.Windows.Forms.Panel pnlColumn1;
		private System.Windows.Forms.TabPage tabPageForWhinyBitches;
		private System.Windows.Forms.CheckBox chkDisableGrenadeSound;
		private System.Windows.Forms.CheckBox chkDeathAnnounce;
		private System.Windows.Forms.CheckBox chkIncrementStartMusic;
		private System.Windows.Forms.CheckBox chkShuffleStartMusic;
		private System.Windows.Forms.CheckBox chkMultiplayMusic;
		private System.Windows.Forms.CheckBox chkRemixScores;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label lblMusicOptions;
		private System.Windows.Forms.CheckBox chkEnableCreditsTrack;
		private System.Windows.Forms.Button btnCnCNetLaunchSetup;
		private System.Windows.Forms.Label lblCnCNetOptions;
		private System.Windows.Forms.LinkLabel lnkCnCNetInfo;
		private System.Windows.Forms.Label lblCnCNetNotFound;
		private System.Windows.Forms.Button btnResetToDefaults;
		private System.Windows.Forms.CheckBox chkHardwareBlits;
		private System.Windows.Forms.CheckBox chkBackBuffer;
		private System.Windows.Forms.Label label4;
		/// <summary>
		/// Limited to 1 through 5 by the designer.
		/// </summary>
		private System.Windows.Forms.NumericUpDown numSkirmishPlayers;
		private System.Windows.Forms.TabPage tabPageHotkeys;
		/// <summary>
		/// Both columns are read-only, so keys are entered by pressing them, through
		/// HotkeyEditorDataGrid_KeyDown.
		/// </summary>
		private System.Windows.Forms.DataGridView HotkeyEditorDataGrid;

		#endregion fields

		#region delegates

		/// <summary>
		/// Delegate types for running methods through Control.Invoke on the thread that owns the
		/// form.
		/// </summary>
		public delegate void invoke_delegate();
		public delegate void invoke_delegate_control_command(Control c);
		public delegate bool invoke_delegate_for_listHasItemsSelected(ListControl lb);
		public delegate bool invoke_delegate_for_questionbox(string message, bool okcancel);
		public delegate void invoke_delegate_single_parameter(object c, object value);
		public delegate void invoke_delegate_with_arg(object value);

		#endregion delegates

		#region constructor

		/// <summary>
		/// Constructs the Main UI.
		/// </summary>
        public Main()
		{
			this.domainController = DomainController.Instance();
			// InitializeComponent creates the advanced panel, so it must run before setParent.
			// setUI comes last so domain callbacks find the controls already built.
			InitializeComponent();
			this.resolutionSettingsPanelAdvanced.setParent(this);
			this.domainController.setUI(this);
		}

		#endregion constructor

		#region startup
		/// <summary>
		/// Wired to the form's Load event, so it runs once before the window is first shown.
		/// </summary>
		private void main_Load(object sender, EventArgs e)
		{
			// The startup check runs before any tab reads configuration values.
			this.domainController.startupcheck();
			// The game tab loads after the resolution tab. Selecting the stored language there can
			// run resetStrings, which rebinds the side and colour lists and resets the aspect
			// state before the multiplayer tab fills those lists again.
			LoadResolutionTab();
			LoadGameSettingsTab();
			LoadTabForWhinyBitches();
			LoadMultiplayerTab();
			LoadHotkeyTab();
			// This runs after every tab is loaded, so the aspect state matches the resolution
			// radios taken from the config.
			this.resolutionSettingsPanelAdvanced.ResetAspectStuff(this.getResolution());
		}
		#endregion startup

		#region load from config

		/// <summary>
		/// Maps the stored native and ddraw sizes onto the preset radios or the custom boxes, then
		/// sets the stretch filter, the buffer options and, with cncddraw, the advanced panel. For
		/// example, if isStretched reports true for native 640x400 with ddraw 640x480, the 640x480
		/// preset is checked.
		/// </summary>
		private void LoadResolutionTab()
		{
			// While loading is true, CheckedChanged and SelectedIndexChanged handlers skip their
			// domain calls, so filling controls from the config does not write back.
			this.loading = true;

			// Assigning Checked raises chkUseCnCDDraw_CheckedChanged when the value changes. With
			// loading set, that handler skips the panel fill but still sets the hardware-blits
			// box, the separator height and the panel's visibility.
			chkUseCnCDDraw.Checked = domainController.isDDrawInstalled();
			resolutionSettingsPanelAdvanced.Visible = chkUseCnCDDraw.Checked;

			int nativeWidth = domainController.getResolutionWidth();
			int nativeHeight = domainController.getResolutionHeight();

			// resolution to compare preset resolutions against
			// this corresponds to the X that is passed in -Xres=x
			int resWidth = nativeWidth;
			int resHeight = nativeHeight;

			// when using cncddraw, the X that is passed in -Xres=x is the ddraw resolution, not the game's native resolution
			if (chkUseCnCDDraw.Checked)
			{
				resWidth = domainController.getDdrawWidth();
				resHeight = domainController.getDdrawHeight();
			}

			// calculate whether the custom resolution matches one of the presets to adjust interpolation
			bool allowVideoInterpolate = chkUseCnCDDraw.Checked && ResolutionSettingsPanelAdvanced.isStretched(nativeWidth, nativeHeight, resWidth, resHeight);

			// A stretched 640x400 is shown under the 640x480 preset, so this preset is picked only
			// when no stretch applies.
			if ((nativeWidth == 640) && (nativeHeight == 400) && !allowVideoInterpolate)
			{
				this.rdb640x400.Checked = true;
			}
			else if (
				((nativeWidth == 640) &&
				(nativeHeight == 480 || (allowVideoInterpolate && nativeHeight == 400)))
			)
			{
				this.rdb640x480.Checked = true;
			}
			else if ((nativeWidth == 800) &&
				(nativeHeight == 600 || (allowVideoInterpolate && nativeHeight == 500)))
			{
				// Each stretched height accepted in these branches is the preset height times 5/6:
				// 480 gives 400, 600 gives 500 and 768 gives 640.
				this.rdb800x600.Checked = true;
			}
			else if ((nativeWidth == 1024) &&
				(nativeHeight == 768 || (allowVideoInterpolate && nativeHeight == 640)))
			{
				this.rdb1024x768.Checked = true;
			}
			else
			{
				// Checking custom enables the width and height boxes through
				// rdbCustom_CheckedChanged. Setting their text then runs ResetAspectStuff through
				// the TextChanged handlers.
				this.rdbCustom.Checked = true;
				this.txtWidth.Text = nativeWidth.ToString();
				// When stretched, the custom height shows the ddraw height, because saving scales
				// it back by 5/6.
				this.txtHeight.Text = allowVideoInterpolate ? resHeight.ToString() : nativeHeight.ToString();
			}

			// A filter value outside these three cases leaves the stretch radios as they are. On
			// the first load, that means the designer default, rdbScanlines.
			switch (domainController.getVideoScalingFilter())
			{
				case StretchFilter.SCANLINES:
					this.rdbScanlines.Checked = true;
					break;
				case StretchFilter.DUPLICATE:
					this.rdbDuplicate.Checked = true;
					break;
				case StretchFilter.INTERPOLATE:
					this.rdbInterpolate.Checked = true;
					break;
			}

			chkBackBuffer.Checked = domainController.getVideoBackBuffer();
			chkHardwareBlits.Checked = domainController.getHardwareFills();

			if (chkUseCnCDDraw.Checked)
			{
				// cncddraw and hardware-filled blits exclude each other, so the box is forced off
				// and locked.
				chkHardwareBlits.Checked = false;
				chkHardwareBlits.Enabled = false;

				this.resolutionSettingsPanelAdvanced.setOptions(nativeWidth, nativeHeight,
					resWidth, resHeight, domainController.getDDrawFilter(),
					domainController.getWindowed(), domainController.getMouseScaling(),
					domainController.getResizeVideo(), domainController.getMaxfps());
				// This marks the panel as already filled from the config, so enabling cncddraw
				// later does not overwrite it.
				resolutionAdvancedSet = true;
			}
			else
			{
				chkHardwareBlits.Checked = domainController.getHardwareFills();
				chkHardwareBlits.Enabled = true;
			}

			this.loading = false;
		}

		/// <summary>
		/// Fills both language lists, the scrolling and no-CD options, and the mod list from the
		/// controller. Languages and mods are matched against the stored names without regard to
		/// case.
		/// </summary>
		private void LoadGameSettingsTab()
		{
			this.loading = true;

			// init language data sources
			List<string> availableLanguages = this.domainController.getGameLanguages();
			// Both stored names are lowercased once here, so each list entry only needs
			// lowercasing in the loop below.
			string domainLanguage = this.domainController.getLanguage().ToLowerInvariant();
			string domainBaseLanguage = this.domainController.getBaseLanguage().ToLowerInvariant();
			this.cmbLanguage.DataSource = availableLanguages;
			// A separate list copy is used because two ComboBoxes bound to the same list share one
			// binding position, and choosing one would also change the other.
			this.cmbBaseLanguage.DataSource = new List<String>(availableLanguages);

			//loop around the available languages
			this.cmbLanguage.SelectedIndex = -1;
			this.cmbBaseLanguage.SelectedIndex = -1;
			foreach (string oneLang in availableLanguages)
			{
				// pre-select the language
				if (oneLang.ToLowerInvariant().Equals(domainLanguage))
				{
					// Clearing loading briefly lets cmbLanguages_SelectedIndexChanged run
					// selectLanguage and resetStrings for the stored language.
					this.loading = false;//temp work-around
					this.cmbLanguage.SelectedIndex = this.cmbLanguage.Items.IndexOf(oneLang);
					this.loading = true;
				}
				// preselect the base language if found
				if (oneLang.ToLowerInvariant().Equals(domainBaseLanguage))
				{
					this.cmbBaseLanguage.SelectedIndex = this.cmbBaseLanguage.Items.IndexOf(oneLang);
				}

				// early exit if both already set
				if (this.cmbLanguage.SelectedIndex > -1 &&
					this.cmbBaseLanguage.SelectedIndex > -1)
				{
					break;
				}
			}

			// init ingameadjustments area
			this.chkSafeScrolling.Checked = this.domainController.getSafeScrolling();
			// This raises chkNoCD_CheckedChanged, which is not gated by loading, and it enables or
			// disables the no-CD panel to match.
			this.chkNoCD.Checked = this.domainController.getNoCD();

			// init nocd area
			String nocdfolder = this.domainController.getNoCDFolder();
			// is it language path?
			if (this.domainController.getLangPath())
			{
				// Checking another radio unchecks rdbNoCDCustom, whose handler clears
				// txtNoCDCustomFolder, so a custom path from an earlier load is not kept.
				this.rdbNoCDLanguage.Checked = true;
			}
			else if (nocdfolder.Equals(@"."))
			{
				this.rdbNoCDGamefolder.Checked = true;
			}
			else//custom path 
			{
				this.txtNoCDCustomFolder.Text = nocdfolder;
				this.rdbNoCDCustom.Checked = true;
			}

			// Runs while loading is still set. The mod combo has no change handler attached, so
			// binding it makes no controller calls.
			refreshMods();

			this.loading = false;
		}

		/// <summary>
		/// Rebinds the mod list from getAvailableMods and selects the stored mod. The refresh
		/// button also runs it, which picks up mods added since the form opened.
		/// </summary>
		private void refreshMods()
		{
			// init modding area
			List<String> availableMods = this.domainController.getAvailableMods();
			String domainMod = this.domainController.getMod().ToLowerInvariant();
			this.cmbMods.DataSource = availableMods;
			foreach (String mod in availableMods)
			{
				if (mod.ToLowerInvariant().Equals(domainMod))
				{
					this.cmbMods.SelectedIndex = this.cmbMods.Items.IndexOf(mod);
					// Stops at the first case-insensitive match. With no match, the combo keeps
					// the first item that binding selected.
					return;
				}
			}
		}

		private void LoadTabForWhinyBitches()
		{
			this.loading = true;

			chkDeathAnnounce.Checked = domainController.getDeathAnnounce();
			chkDisableGrenadeSound.Checked = domainController.getGrenadeSoundDisabled();
			chkRemixScores.Checked = domainController.getRemixScores();
			chkMultiplayMusic.Checked = domainController.getMultiplayMusic();
			chkShuffleStartMusic.Checked = domainController.getShuffleStartMusic();
			chkIncrementStartMusic.Checked = domainController.getIncrementStartMusic();

			chkEnableCreditsTrack.Checked = domainController.getEnableCreditsTrack();

			this.loading = false;
		}

		private void LoadMultiplayerTab()
		{
			this.loading = true;

			this.txtHandle.Text = this.domainController.getMPHandle();
			this.cmbHouse.DataSource = this.domainController.getHouses();
			this.cmbColor.DataSource = this.domainController.getColors();

			// Side and colour are stored as indices, so the lists from getHouses and getColors
			// must follow the House and HouseColor order.
			this.cmbHouse.SelectedIndex = (int)this.domainController.getMPSide();
			this.cmbColor.SelectedIndex = (int)this.domainController.getMPColor();

			// The socket number is shown as plain text, so nothing limits what the user types
			// here; SaveMultiplayerTab does the parsing.
			this.txtSocket.Text = "" + this.domainController.getSocket();
			this.txtDestinationAddress.Text = this.domainController.getDestNet();
			
			// The stored count must lie in the designer's range of 1 to 5. NumericUpDown throws
			// ArgumentOutOfRangeException for a value outside it.
			this.numSkirmishPlayers.Value = this.domainController.getSkirmishPlayers();

			// The link moves onto the setup button's place only once. Reloading after Apply would
			// otherwise shift it again, onto the label.
			if (!domainController.isCnCNetFound() && lnkCnCNetInfo.Location != btnCnCNetLaunchSetup.Location)
			{
				lblCnCNetNotFound.Visible = true;
				lblCnCNetNotFound.Location = lnkCnCNetInfo.Location;
				lnkCnCNetInfo.Location = btnCnCNetLaunchSetup.Location;
				btnCnCNetLaunchSetup.Visible = false;
			}

			this.loading = false;
		}

		private void LoadHotkeyTab()
		{
			List<string> hotkeys = domainController.getHotkeySection();

			// A null list leaves the grid as it is. Otherwise the rows are rebuilt from scratch,
			// one per function name, in list order.
			if (hotkeys != null)
			{
				HotkeyEditorDataGrid.Rows.Clear();

				// All rows are added in one call, then filled by index.
				HotkeyEditorDataGrid.Rows.Add(hotkeys.Count);

				for (int i = 0; i < hotkeys.Count; i += 1)
				{
					// The name in cell 0 is the key that SaveHotkeyTab passes back to
					// setAssignedKey. A stored value of 65, for example, is shown as "A", the name
					// of Keys.A.
					HotkeyEditorDataGrid.Rows[i].Cells[0].Value = hotkeys[i];
					// The stored value is shown as its Keys name, which SaveHotkeyTab parses back
					// with KeysConverter.
					HotkeyEditorDataGrid.Rows[i].Cells[1].Value = ((Keys)domainController.getAssignedKey(hotkeys[i])).ToString();
				}
			}

		}
		#endregion load from config

		#region resets and messages
		/// <summary>
		/// resets the interface Strings to the current values in the ResourceManager.
		/// </summary>
		private void resetStrings()
		{
			StringsResetter.resetStaticStrings(this);
			// The tooltip text is looked up by key in the current language, so it is set again
			// after every switch.
			this.toolTip1.SetToolTip(this.chkUseCnCDDraw, domainController.getLanguageString("screenshot_info"));

			// Rebinding the translated lists resets the selection, so the index is kept and
			// restored.
			int selectedIndex = this.cmbColor.SelectedIndex;
			this.cmbColor.DataSource = this.domainController.getColors();
			this.cmbColor.SelectedIndex = selectedIndex;

			selectedIndex = this.cmbHouse.SelectedIndex;
			this.cmbHouse.DataSource = this.domainController.getHouses();
			this.cmbHouse.SelectedIndex = selectedIndex;

			this.resolutionSettingsPanelAdvanced.ResetAspectStuff(this.getResolution());
		}

		public void showMessage(String message, MessageBoxIcon icon)
		{
			// Invoke passes its params array as arguments. The message and icon are wrapped in one
			// more array, so they reach showMessageBox as a single object.
			this.Invoke(new invoke_delegate_with_arg(showMessageBox), new object[] { new object[] { message, icon } });
		}

		public bool showQuestionMessage(String message, bool okcancel)
		{
			// Invoke returns the delegate's result as object, so it is converted back to bool.
			return Convert.ToBoolean(this.Invoke(new invoke_delegate_for_questionbox(showQuestionMessageBox), message, okcancel));
		}

		/// <summary>
		/// Calls Control.Update, which repaints any invalidated parts of the form at once.
		/// </summary>
		public void update(bool refreshUI)
		{
			this.Update();
		}

		/// <summary>
		/// Unpacks the two-element array built by showMessage: index 0 is the message and index 1
		/// the icon. The form's Text is used as the title.
		/// </summary>
		private void showMessageBox(object o)
		{
			String message = Convert.ToString(((object[])o)[0]);
			MessageBoxIcon icon = (MessageBoxIcon)((object[])o)[1];
			MessageBox.Show(this, message, this.Text, MessageBoxButtons.OK, icon);
		}

		/// <summary>
		/// OK or Yes gives true. Any other result, such as Cancel or No, gives false.
		/// </summary>
		private bool showQuestionMessageBox(string message, bool okcancel)
		{
			DialogResult result = MessageBox.Show(this, message, this.Text, okcancel ? MessageBoxButtons.OKCancel : MessageBoxButtons.YesNo, MessageBoxIcon.Question);
			if (result == DialogResult.OK || result == DialogResult.Yes)
			{
				return true;
			}
			return false;
		}

		#endregion resets and messages
		#region component action handling

		/// <summary>
		/// Only the controller calls are gated by loading. The hardware-blits box, the separator
		/// height and the panel visibility below are updated on every change, including changes
		/// made while loading.
		/// </summary>
		private void chkUseCnCDDraw_CheckedChanged(object sender, EventArgs e)
		{
			bool cncddrawChecked = chkUseCnCDDraw.Checked;
			if (!loading)
			{
				if (cncddrawChecked)
				{
					// On the first enable in a session, the panel is filled from the current game
					// resolution and the stored ddraw values.
					if (!this.resolutionAdvancedSet)
					{
						// The native size comes from the radios on screen and the ddraw size from
						// the controller. These match the two pairs that LoadResolutionTab passes
						// to setOptions.
						int[] res = this.getResolution();
						int width = res[0];
						int height = res[1];
						this.resolutionSettingsPanelAdvanced.setOptions(width, height,
							domainController.getDdrawWidth(), domainController.getDdrawHeight(), domainController.getDDrawFilter(),
							domainController.getWindowed(), domainController.getMouseScaling(),
							domainController.getResizeVideo(), domainController.getMaxfps());
						this.resolutionAdvancedSet = true;
					}
				}
			}

			// Hardware blits are locked off while cncddraw is on, the same rule that
			// LoadResolutionTab applies.
			this.chkHardwareBlits.Enabled = !cncddrawChecked;
			if (cncddrawChecked)
			{
				this.chkHardwareBlits.Checked = false;
				// The separator is extended down across the advanced panel while that panel is
				// visible.
				this.lblSeparatorBar.Height = this.pnlColumn1.Height + this.resolutionSettingsPanelAdvanced.Height;
			}
			else
			{
				// Turning cncddraw off restores the stored hardware-fill setting, not the state
				// the box had before it was forced off.
				this.chkHardwareBlits.Checked = domainController.getHardwareFills();
				this.lblSeparatorBar.Height = this.pnlColumn1.Height;
			}
			this.resolutionSettingsPanelAdvanced.Enabled = cncddrawChecked;
			this.resolutionSettingsPanelAdvanced.Visible = cncddrawChecked;
			this.resolutionSettingsPanelAdvanced.TabStop = cncddrawChecked;

			this.toolTip1.Active = false;
			this.toolTip1.Active = true;
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			if (this.saveAll(false))
			{
				// The process ends at once, and only after validation and saving succeeded.
				Environment.Exit(0);
			}
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			// Ends the process without saving anything.
			Environment.Exit(0);
		}

		/// <summary>
		/// Saves, then reloads the tabs and keeps the form open. When validation fails, the message
		/// has already been shown, so the result is not needed here.
		/// </summary>
		private void btnApply_Click(object sender, EventArgs e)
		{
			this.saveAll(true);
		}

		/// <summary>
		/// Validates and saves all settings.
		/// </summary>
		/// <param name="reload">reload the tabs from the saved settings afterwards</param>
		private bool saveAll(bool reload)
		{
			// Only a custom size is checked here; presets skip this check. For example, a width of
			// "abc" parses as 0, fails the width check and puts focus on txtWidth.
			if (this.rdbCustom.Checked)
			{
				// A value that cannot be parsed stays 0, so it fails the 640x400 minimum below.
				int height = 0;
				try
				{
					height = Convert.ToInt32(this.txtHeight.Text);
				}
				catch
				{
				}
				int width = 0;
				try
				{
					width = Convert.ToInt32(this.txtWidth.Text);
				}
				catch
				{
				}
				if (width < ProgramConstants.LORES_X || height < ProgramConstants.LORES_Y_CNCASPECT)
				{
					this.showMessage(domainController.getLanguageString("custom_res_help"), MessageBoxIcon.Exclamation);
					this.tabControl.SelectedTab = this.tabPageResolution;
					// Focus goes to the first field that is too small, checking width before
					// height.
					if (width < ProgramConstants.LORES_X)
					{
						this.txtWidth.Select();
					}
					else if (height < ProgramConstants.LORES_Y_CNCASPECT)
					{
						this.txtHeight.Select();
					}
					return false;
				}
			}

			// An empty destination address is allowed. A non-empty one must pass checkAddress.
			if (!this.txtDestinationAddress.Text.Equals(string.Empty) && !this.domainController.checkAddress(this.txtDestinationAddress.Text))
			{
				this.showMessage(this.domainController.getLanguageString("destination_address_help"), MessageBoxIcon.Exclamation);
				this.tabControl.SelectedTab = this.tabPageMultiplayer;
				this.txtDestinationAddress.Select();
				return false;
			}

			// Every tab is pushed to the domain controller before saveSettings writes them
			// together.
			this.SaveResolutionTab();
			this.SaveTabForWhinyBitches();
			this.SaveGameSettingsTab();
			this.SaveMultiplayerTab();
			this.SaveHotkeyTab();
			this.domainController.saveSettings();

			// Reload refills the resolution, game, sound and multiplayer tabs from the controller
			// after saving. The hotkey grid is not reloaded and keeps its rows.
			if (reload)
			{
				this.LoadResolutionTab();
				this.LoadGameSettingsTab();
				this.LoadTabForWhinyBitches();
				this.LoadMultiplayerTab();
			}

			return true;
		}

		/// <summary>
		/// Collects the game resolution, the stretch filter, the buffer options and the cncddraw
		/// values, and hands them to setVideoSettings in one call.
		/// </summary>
		private void SaveResolutionTab()
		{
			bool useCnCDDraw = chkUseCnCDDraw.Checked;
			int resWidth = 0, resHeight = 0;
			// Scanlines is the fallback when neither the duplicate nor the interpolate radio is
			// checked.
			StretchFilter stretchFilter = StretchFilter.SCANLINES;
			String ddrawFilter;

			int[] res = getResolution();
			resWidth = res[0];
			resHeight = res[1];

			if (rdbDuplicate.Checked)
			{
				stretchFilter = StretchFilter.DUPLICATE;
			}
			else if (rdbInterpolate.Checked)
			{
				stretchFilter = StretchFilter.INTERPOLATE;
			}

			bool windowed;
			int ddrawWidth;
			int ddrawHeight;
			bool resizeVideo;
			bool mouseScaling;
			bool limitfps;
			bool hardwareBlits;
			bool backbuffer = chkBackBuffer.Checked;

			if (useCnCDDraw)
			{
				ddrawFilter = resolutionSettingsPanelAdvanced.getDdrawFilter();
				int[] customSize = resolutionSettingsPanelAdvanced.getCustomSize();
				// The ddraw size is never smaller than the game resolution. It is taken before the
				// 5/6 reduction below, so ddraw keeps the stretched height.
				ddrawWidth = Math.Max(resWidth, customSize[0]);
				ddrawHeight = Math.Max(resHeight, customSize[1]);
				// Trace: preset 800x600 with original aspect and a custom size of 0x0 saves ddraw
				// 800x600 and game 800x500. With a custom height set, the game height stays 600.
				if (resolutionSettingsPanelAdvanced.getOriginalAspect() && customSize[1] == 0)
				{
					// Reverses the 6/5 stretch applied on load. For example, 480 becomes 400, 600
					// becomes 500 and 768 becomes 640. Integer division truncates, so 500 becomes
					// 416.
					resHeight = (5 * resHeight) / 6;
				}
				resizeVideo = resolutionSettingsPanelAdvanced.getResizeVideo();
				windowed = resolutionSettingsPanelAdvanced.getWindowed();
				mouseScaling = resolutionSettingsPanelAdvanced.getMouseScaling();
				limitfps = resolutionSettingsPanelAdvanced.limitFps();
				hardwareBlits = false;
			}
			else
			{
				// Without cncddraw, the ddraw values are written as neutral defaults and hardware
				// blits follow the checkbox.
				ddrawWidth = 0;
				ddrawHeight = 0;
				ddrawFilter = "Nearest-neighbor";
				resizeVideo = false;
				windowed = false;
				mouseScaling = false;
				limitfps = false;
				hardwareBlits = chkHardwareBlits.Checked;
			}

			// The game height passed here is already reduced when the 5/6 step ran, while the
			// ddraw height is not.
			domainController.setVideoSettings(resWidth, resHeight, stretchFilter, useCnCDDraw, ddrawWidth, ddrawHeight, ddrawFilter, resizeVideo, windowed, mouseScaling, hardwareBlits, backbuffer, limitfps);

		}

		public int[] getResolution()
		{
			// resolution of the game, use these w/h for all calculations in cncsetup
			int resWidth, resHeight;

			// Presets are checked in order, and custom is the fallback. With custom text "1280"
			// and "abc", the result is {1280, 0}.
			if (rdb640x400.Checked)
			{
				resWidth = 640;
				resHeight = 400;
			}
			else if (rdb640x480.Checked)
			{
				resWidth = 640;
				resHeight = 480;
			}
			else if (rdb800x600.Checked)
			{
				resWidth = 800;
				resHeight = 600;
			}
			else if (rdb1024x768.Checked)
			{
				resWidth = 1024;
				resHeight = 768;
			}
			// if any custom resolution is set, all values below are read from the custom resolution controls
			else
			{
				// An unparsable custom value becomes 0 instead of throwing.
				try
				{
					resWidth = Convert.ToInt32(txtWidth.Text);
				}
				catch
				{
					resWidth = 0;
				}
				try
				{
					resHeight = Convert.ToInt32(txtHeight.Text);
				}
				catch
				{
					resHeight = 0;
				}
			}

		// Index 0 is the width and index 1 the height, the layout every caller in this form reads.
		return new int[]{resWidth, resHeight};
		}

		/// <summary>
		/// Reads the language, base language, mod and no-CD controls and passes them to
		/// setGameSettings.
		/// </summary>
		private void SaveGameSettingsTab()
		{
			String language = (String)this.cmbLanguage.SelectedItem;
			String baseLanguage = (String)this.cmbBaseLanguage.SelectedItem;
			String mod = ((String)this.cmbMods.SelectedItem);
			// The index comes from the lowercased copy, which has the same length, so ".MIX" in
			// any case is stripped.
			String modlower = mod.ToLowerInvariant();
			// For example, "Foo.MIX" lowercases to "foo.mix", LastIndexOf gives 3, and "Foo" is
			// saved.
			if (modlower.EndsWith(".mix"))
			{
				// get rid of extension, since it must always be in Language/ for whatever unknown reason
				mod = mod.Substring(0, modlower.LastIndexOf(".mix"));
			}
			bool safeScrolling = this.chkSafeScrolling.Checked;
			bool noCD = this.chkNoCD.Checked;
			String noCDFolder = this.txtNoCDCustomFolder.Text;
			// An empty custom folder is saved as ".", the game folder.
			if (noCDFolder.Equals(String.Empty))
			{
				noCDFolder = @".";
			}
			// The three radios collapse into two values: the language choice is this flag, the
			// game folder is ".", and a custom folder is its text. LoadGameSettingsTab reverses
			// this mapping.
			bool noCDLanguage = this.rdbNoCDLanguage.Checked;

            domainController.setGameSettings(language, baseLanguage, mod, safeScrolling, noCD, noCDFolder, noCDLanguage);
		}

		private void SaveTabForWhinyBitches()
		{
			bool announceUnitDeaths = this.chkDeathAnnounce.Checked;
			bool grenadeSoundDisable = this.chkDisableGrenadeSound.Checked;
			bool remixScores = this.chkRemixScores.Checked;
			bool multiplayMusic = this.chkMultiplayMusic.Checked;
			bool shuffleStartMusic = this.chkShuffleStartMusic.Checked;
			bool incrementStartMusic = this.chkIncrementStartMusic.Checked;
			bool enableCreditsTrack = this.chkEnableCreditsTrack.Checked;

            domainController.setSoundSettings(announceUnitDeaths, grenadeSoundDisable, remixScores, multiplayMusic, shuffleStartMusic, incrementStartMusic, enableCreditsTrack);
		}

		private void SaveMultiplayerTab()
		{
			String nick = this.txtHandle.Text;
			House side = House.GDI;
			try
			{
				// The combo index is cast straight to House, mirroring the cast in
				// LoadMultiplayerTab, so the list order must match the enum.
				side = (House)this.cmbHouse.SelectedIndex;
			}
			catch
			{

			}
			HouseColor color = HouseColor.YELLOW;
			try
			{
				color = (HouseColor)this.cmbColor.SelectedIndex;
			}
			catch
			{
			}
			// The port stays 0 when the text is not a number.
			Int32 port = 0;
			try
			{
				port = Convert.ToInt32(this.txtSocket.Text);
			}
			catch
			{
			}
			String destNet = this.txtDestinationAddress.Text;

			// The control keeps its value between 1 and 5, and the decimal is cast to int.
			int SkirmishPlayers = (int)this.numSkirmishPlayers.Value;

			this.domainController.setMultiplayerSettings(nick, side, color, SkirmishPlayers, port, destNet);
		}

		private void SaveHotkeyTab()
		{
			KeysConverter _keysConverter = new KeysConverter();

			// Every row is written, whether it changed or not. A cell showing "A" converts to
			// Keys.A, which is 65, and is stored as 65.
			for (int i = 0; i < HotkeyEditorDataGrid.Rows.Count; i += 1)
			{
				string name = (string)HotkeyEditorDataGrid.Rows[i].Cells[0].Value;

				// The key name is parsed back into Keys. The char cast keeps only the low 16 bits,
				// so modifier flags such as Shift are not stored.
				int assignedKey = Convert.ToInt32(
					(char)(Keys)_keysConverter.ConvertFromString((string)HotkeyEditorDataGrid.Rows[i].Cells[1].Value));

				domainController.setAssignedKey(name, assignedKey);
			}
		}

		private void cmbLanguages_SelectedIndexChanged(object sender, EventArgs e)
		{
			// SelectedItem is null while the index is -1, so clearing the selection never reaches
			// the controller.
			if ((!this.loading) && (this.cmbLanguage.SelectedItem != null))
			{
				// selectLanguage runs before resetStrings, so the refreshed texts come from the
				// newly chosen language.
				this.domainController.selectLanguage((string)this.cmbLanguage.SelectedItem);
				this.resetStrings();
			}
		}

		private void chkNoCD_CheckedChanged(object sender, EventArgs e)
		{
			// Not gated by loading, so the panel also follows values set from the config.
			this.pnlNoCD.Enabled = this.chkNoCD.Checked;
		}

		private String openFolderBrowser(String path)
		{
			// A missing or nonexistent path falls back to empty, so the dialog opens at its own
			// default.
			folderBrowserDialog.SelectedPath = (path != null && Directory.Exists(path)) ? path : String.Empty;
			// A null return tells the caller the dialog was closed without OK, so nothing is
			// changed.
			if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
			{
				return folderBrowserDialog.SelectedPath;
			}
			return null;
		}

		private void btnNoCDCustomFolderBrowse_Click(object sender, EventArgs e)
		{
			String dir = this.txtNoCDCustomFolder.Text;
			// A second character of ':' marks a drive-letter path. Anything else is treated as
			// relative to GAMEPATH, which must therefore end with a separator.
			if (dir.Length < 2 || dir[1] != ':') // dir is not an absolute path, try to resolve it to current working dir:
				dir = ProgramConstants.GAMEPATH + dir;
			if (!Directory.Exists(dir))
				dir = ProgramConstants.GAMEPATH;

			dir = this.openFolderBrowser(dir);

			if (dir != null)
			{
				// GAMEPATH is compared without its trailing backslash. Choosing the game folder
				// itself therefore switches to the game-folder radio instead of storing a custom
				// path.
				if (dir.Equals(ProgramConstants.GAMEPATH.TrimEnd(new Char[] { '\\' }))) // intentional: If you explicitely select the Gamepath we use the gamefolder variable for it.
				{
					// Checking this radio unchecks rdbNoCDCustom, whose handler clears the custom
					// text box.
					this.rdbNoCDGamefolder.Checked = true;
					this.rdbNoCDGamefolder.Select();
				}
				else
				{
					// Folders inside the game folder are stored relative to it. For example,
					// GAMEPATH plus "nocd" is stored as "nocd".
					if (dir.StartsWith(ProgramConstants.GAMEPATH))
					{
						dir = dir.Substring(ProgramConstants.GAMEPATH.Length);
					}
					this.txtNoCDCustomFolder.Text = dir;
				}
			}
		}

		private void rdbNoCDCustom_CheckedChanged(object sender, EventArgs e)
		{
			this.txtNoCDCustomFolder.Enabled = this.rdbNoCDCustom.Checked;
			this.btnNoCDCustomFolderBrowse.Enabled = this.rdbNoCDCustom.Checked;
			if (!this.rdbNoCDCustom.Checked)
			{
				// Clearing the text makes SaveGameSettingsTab store "." when custom is not chosen.
				this.txtNoCDCustomFolder.Text = String.Empty;
			}
		}

		/// <summary>
		/// refreshes the mods
		/// </summary>
		private void btnRefreshMods_Click(object sender, EventArgs e)
		{
			this.refreshMods();
		}
		/// <summary>
		/// The box is read-only. Its background stays the control colour while empty and turns
		/// white once a path is shown.
		/// </summary>
		private void txtNoCDCustomFolder_TextChanged(object sender, EventArgs e)
		{
			if (this.txtNoCDCustomFolder.Text.Equals(String.Empty))
			{
				this.txtNoCDCustomFolder.BackColor = SystemColors.Control;
			}
			else
			{
				this.txtNoCDCustomFolder.BackColor = Color.White;
			}
		}

		/// <summary>
		/// This runs both when the preset is checked and when it is unchecked. If rdbCustom is the
		/// new choice, the custom boxes start from this preset's size.
		/// </summary>
		private void rdb640x400_CheckedChanged(object sender, EventArgs e)
		{
			this.resolutionSettingsPanelAdvanced.ResetAspectStuff(this.getResolution());
			if (this.rdbCustom.Checked)
			{
				this.txtWidth.Text = "640";
				this.txtHeight.Text = "400";
			}
		}

		private void rdb640x480_CheckedChanged(object sender, EventArgs e)
		{
			this.resolutionSettingsPanelAdvanced.ResetAspectStuff(this.getResolution());
			if (this.rdbCustom.Checked)
			{
				this.txtWidth.Text = "640";
				this.txtHeight.Text = "480";
			}
		}

		private void rdb800x600_CheckedChanged(object sender, EventArgs e)
		{
			this.resolutionSettingsPanelAdvanced.ResetAspectStuff(this.getResolution());
			if (this.rdbCustom.Checked)
			{
				this.txtWidth.Text = "800";
				this.txtHeight.Text = "600";
			}
		}

		/// <summary>
		/// Leaving 1024x768 for custom fills the boxes with 1024 and 768, and each assignment fires
		/// a TextChanged handler.
		/// </summary>
		private void rdb1024x768_CheckedChanged(object sender, EventArgs e)
		{
			this.resolutionSettingsPanelAdvanced.ResetAspectStuff(this.getResolution());
			if (this.rdbCustom.Checked)
			{
				this.txtWidth.Text = "1024";
				this.txtHeight.Text = "768";
			}
		}

		/// <summary>
		/// Runs on every edit, so partial input counts. Typing "1024" passes widths 1, 10, 102 and
		/// 1024 to ResetAspectStuff in turn.
		/// </summary>
		private void txtWidth_TextChanged(object sender, EventArgs e)
		{
			this.resolutionSettingsPanelAdvanced.ResetAspectStuff(this.getResolution());
		}

		private void txtHeight_TextChanged(object sender, EventArgs e)
		{
			this.resolutionSettingsPanelAdvanced.ResetAspectStuff(this.getResolution());
		}

		private void rdbCustom_CheckedChanged(object sender, EventArgs e)
		{
			this.txtWidth.Enabled = this.rdbCustom.Checked;
			this.txtHeight.Enabled = this.rdbCustom.Checked;
			if (!this.rdbCustom.Checked)
			{
				// Leaving custom clears the boxes, which fires the TextChanged handlers.
				// getResolution then uses the preset values again.
				this.txtWidth.Text = String.Empty;
				this.txtHeight.Text = String.Empty;
			}
			this.resolutionSettingsPanelAdvanced.ResetAspectStuff(this.getResolution());
		}

		private void lnkCnCNetInfo_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			this.domainController.OpenCnCNetInfo();
		}

		private void btnCnCNetLaunchSetup_Click(object sender, EventArgs e)
		{
			this.domainController.OpenCnCNetSetup();
		}

		/// <summary>
		/// Only the checkboxes change here. Nothing reaches the controller until OK or Apply saves
		/// the sound tab.
		/// </summary>
		private void btnResetToDefaults_Click(object sender, EventArgs e)
		{
			this.chkDeathAnnounce.Checked = false;
			this.chkDisableGrenadeSound.Checked = false;
			this.chkRemixScores.Checked = true;
			this.chkMultiplayMusic.Checked = true;
			this.chkShuffleStartMusic.Checked = true;
			this.chkIncrementStartMusic.Checked = true;
			this.chkEnableCreditsTrack.Checked = true;
		}

		// This method resizes the custom children based on the most recent known size
		private void tabPageResolution_Resize(object sender, EventArgs e)
		{
			// Splits the page into two equal columns with the 2-pixel bar centred on the split.
			// For example, a width of 460 gives columns of 230 and the bar at x = 229.
			int columnWidth = tabPageResolution.Width / 2;
			lblSeparatorBar.Width = 2;
			pnlColumn1.Width = columnWidth;
			pnlColumn2.Width = columnWidth;
			pnlColumn2.Left = columnWidth;
			lblSeparatorBar.Location = new Point(columnWidth - 1, lblSeparatorBar.Location.Y);
		}

		/// <summary>
		/// Public pass-through so callers holding only the form can refresh the advanced panel.
		/// </summary>
		public void ResetAspectStuff(int[] resolution)
		{
			this.resolutionSettingsPanelAdvanced.ResetAspectStuff(resolution);
		}

		private void HotkeyEditorDataGrid_KeyDown(object sender, KeyEventArgs e)
		{
			// Suppressing the key press stops the grid from navigating or editing with the key, so
			// every key becomes a binding.
			e.SuppressKeyPress = true;

			// With no current cell, the key press is still swallowed, but nothing is stored.
			if (HotkeyEditorDataGrid.Visible && HotkeyEditorDataGrid.CurrentCell != null)
			{
				// A key pressed on the function name is redirected to the key cell of the same
				// row.
				if (HotkeyEditorDataGrid.CurrentCell.ColumnIndex == 0)
				{
					HotkeyEditorDataGrid.CurrentCell = HotkeyEditorDataGrid.Rows[HotkeyEditorDataGrid.CurrentCell.RowIndex].Cells[1];
				}

				// Only the KeyCode name is stored, so modifiers held with the key are dropped.
				HotkeyEditorDataGrid.CurrentCell.Value = e.KeyCode.ToString();
			}
		}

		private void HotkeyEditorDataGrid_MouseEnter(object sender, EventArgs e)
		{
			// Focusing on hover lets key presses reach the grid without a click first.
			HotkeyEditorDataGrid.Select();
		}

		private void resolutionSettingsPanelAdvanced_Load(object sender, EventArgs e)
		{

		}
		#endregion component action handling

		#region designer

		protected override void Dispose(bool disposing)
		{
			// toolTip1 is the only component created with this container, so this disposes it. The
			// controls themselves are disposed by base.Dispose.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the controls, their layout and their event wiring, and many controls carry the
		/// same key in Tag and Text. These defaults hold until the tabs load: chkUseCnCDDraw and
		/// rdb640x400 start checked, pnlNoCD and the custom size boxes start disabled,
		/// numSkirmishPlayers is limited to 1 through 5, and both grid columns are read-only.
		/// AcceptButton and CancelButton map Enter to btnOK and Escape to btnCancel, so Escape
		/// exits without saving.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			this.Function = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.AssignedKey = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.tabControl = new System.Windows.Forms.TabControl();
			this.tabPageResolution = new System.Windows.Forms.TabPage();
			this.lblSeparatorBar = new System.Windows.Forms.Label();
			this.chkUseCnCDDraw = new System.Windows.Forms.CheckBox();
			this.pnlColumn2 = new System.Windows.Forms.Panel();
			this.chkHardwareBlits = new System.Windows.Forms.CheckBox();
			this.chkBackBuffer = new System.Windows.Forms.CheckBox();
			this.rdbInterpolate = new System.Windows.Forms.RadioButton();
			this.rdbDuplicate = new System.Windows.Forms.RadioButton();
			this.rdbScanlines = new System.Windows.Forms.RadioButton();
			this.lblVideoStretch = new System.Windows.Forms.Label();
			this.pnlColumn1 = new System.Windows.Forms.Panel();
			this.lblNormalRes = new System.Windows.Forms.Label();
			this.rdbCustom = new System.Windows.Forms.RadioButton();
			this.rdb1024x768 = new System.Windows.Forms.RadioButton();
			this.label1 = new System.Windows.Forms.Label();
			this.txtWidth = new System.Windows.Forms.TextBox();
			this.txtHeight = new System.Windows.Forms.TextBox();
			this.rdb640x400 = new System.Windows.Forms.RadioButton();
			this.rdb800x600 = new System.Windows.Forms.RadioButton();
			this.rdb640x480 = new System.Windows.Forms.RadioButton();
			this.resolutionSettingsPanelAdvanced = new ResolutionSettingsPanelAdvanced();
			this.tabPageGameOptions = new System.Windows.Forms.TabPage();
			this.cmbBaseLanguage = new System.Windows.Forms.ComboBox();
			this.lblBaseLanguage = new System.Windows.Forms.Label();
			this.btnRefreshMods = new System.Windows.Forms.Button();
			this.lblEnableMod = new System.Windows.Forms.Label();
			this.cmbMods = new System.Windows.Forms.ComboBox();
			this.pnlNoCD = new System.Windows.Forms.Panel();
			this.btnNoCDCustomFolderBrowse = new System.Windows.Forms.Button();
			this.txtNoCDCustomFolder = new System.Windows.Forms.TextBox();
			this.lblCDFolder = new System.Windows.Forms.Label();
			this.rdbNoCDLanguage = new System.Windows.Forms.RadioButton();
			this.rdbNoCDGamefolder = new System.Windows.Forms.RadioButton();
			this.rdbNoCDCustom = new System.Windows.Forms.RadioButton();
			this.chkNoCD = new System.Windows.Forms.CheckBox();
			this.chkSafeScrolling = new System.Windows.Forms.CheckBox();
			this.tabPageForWhinyBitches = new System.Windows.Forms.TabPage();
			this.btnResetToDefaults = new System.Windows.Forms.Button();
			this.chkDisableGrenadeSound = new System.Windows.Forms.CheckBox();
			this.chkDeathAnnounce = new System.Windows.Forms.CheckBox();
			this.chkEnableCreditsTrack = new System.Windows.Forms.CheckBox();
			this.chkIncrementStartMusic = new System.Windows.Forms.CheckBox();
			this.chkShuffleStartMusic = new System.Windows.Forms.CheckBox();
			this.chkMultiplayMusic = new System.Windows.Forms.CheckBox();
			this.chkRemixScores = new System.Windows.Forms.CheckBox();
			this.label3 = new System.Windows.Forms.Label();
			this.lblMusicOptions = new System.Windows.Forms.Label();
			this.tabPageMultiplayer = new System.Windows.Forms.TabPage();
			this.label4 = new System.Windows.Forms.Label();
			this.numSkirmishPlayers = new System.Windows.Forms.NumericUpDown();
			this.lblCnCNetNotFound = new System.Windows.Forms.Label();
			this.lnkCnCNetInfo = new System.Windows.Forms.LinkLabel();
			this.btnCnCNetLaunchSetup = new System.Windows.Forms.Button();
			this.lblCnCNetOptions = new System.Windows.Forms.Label();
			this.txtSocket = new System.Windows.Forms.TextBox();
			this.lblSocket = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.lblNetworkInfo = new System.Windows.Forms.Label();
			this.lblPlayerInfo = new System.Windows.Forms.Label();
			this.txtDestinationAddress = new System.Windows.Forms.TextBox();
			this.txtHandle = new System.Windows.Forms.TextBox();
			this.lblSide = new System.Windows.Forms.Label();
			this.lblColor = new System.Windows.Forms.Label();
			this.lblHandle = new System.Windows.Forms.Label();
			this.cmbHouse = new System.Windows.Forms.ComboBox();
			this.cmbColor = new System.Windows.Forms.ComboBox();
			this.tabPageHotkeys = new System.Windows.Forms.TabPage();
			this.HotkeyEditorDataGrid = new System.Windows.Forms.DataGridView();
			this.lblLanguage = new System.Windows.Forms.Label();
			this.cmbLanguage = new System.Windows.Forms.ComboBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnApply = new System.Windows.Forms.Button();
			this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.tabControl.SuspendLayout();
			this.tabPageResolution.SuspendLayout();
			this.pnlColumn2.SuspendLayout();
			this.pnlColumn1.SuspendLayout();
			this.tabPageGameOptions.SuspendLayout();
			this.pnlNoCD.SuspendLayout();
			this.tabPageForWhinyBitches.SuspendLayout();
			this.tabPageMultiplayer.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numSkirmishPlayers)).BeginInit();
			this.tabPageHotkeys.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.HotkeyEditorDataGrid)).BeginInit();
			this.SuspendLayout();
			// 
			// Function
			// 
			this.Function.Frozen = true;
			this.Function.HeaderText = "Function";
			this.Function.Name = "Function";
			this.Function.ReadOnly = true;
			this.Function.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.Function.Width = 300;
			// 
			// AssignedKey
			// 
			this.AssignedKey.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.AssignedKey.HeaderText = "Assigned Key";
			this.AssignedKey.Name = "AssignedKey";
			this.AssignedKey.ReadOnly = true;
			this.AssignedKey.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			// 
			// tabControl
			// 
			this.tabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			| System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.tabControl.Controls.Add(this.tabPageResolution);
			this.tabControl.Controls.Add(this.tabPageGameOptions);
			this.tabControl.Controls.Add(this.tabPageForWhinyBitches);
			this.tabControl.Controls.Add(this.tabPageMultiplayer);
			this.tabControl.Controls.Add(this.tabPageHotkeys);
			this.tabControl.Location = new System.Drawing.Point(13, 34);
			this.tabControl.Name = "tabControl";
			this.tabControl.SelectedIndex = 0;
			this.tabControl.Size = new System.Drawing.Size(468, 401);
			this.tabControl.TabIndex = 0;
			// 
			// tabPageResolution
			// 
			this.tabPageResolution.Controls.Add(this.lblSeparatorBar);
			this.tabPageResolution.Controls.Add(this.chkUseCnCDDraw);
			this.tabPageResolution.Controls.Add(this.pnlColumn2);
			this.tabPageResolution.Controls.Add(this.pnlColumn1);
			this.tabPageResolution.Controls.Add(this.resolutionSettingsPanelAdvanced);
			this.tabPageResolution.Location = new System.Drawing.Point(4, 22);
			this.tabPageResolution.Name = "tabPageResolution";
			this.tabPageResolution.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageResolution.Size = new System.Drawing.Size(460, 375);
			this.tabPageResolution.TabIndex = 0;
			this.tabPageResolution.Tag = "visual_options";
			this.tabPageResolution.Text = "visual_options";
			this.tabPageResolution.UseVisualStyleBackColor = true;
			this.tabPageResolution.Resize += new System.EventHandler(this.tabPageResolution_Resize);
			// 
			// lblSeparatorBar
			// 
			this.lblSeparatorBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			| System.Windows.Forms.AnchorStyles.Left)));
			this.lblSeparatorBar.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblSeparatorBar.Location = new System.Drawing.Point(229, 26);
			this.lblSeparatorBar.Name = "lblSeparatorBar";
			this.lblSeparatorBar.Size = new System.Drawing.Size(2, 346);
			this.lblSeparatorBar.TabIndex = 32;
			// 
			// chkUseCnCDDraw
			// 
			this.chkUseCnCDDraw.AutoSize = true;
			this.chkUseCnCDDraw.Checked = true;
			this.chkUseCnCDDraw.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkUseCnCDDraw.Location = new System.Drawing.Point(7, 6);
			this.chkUseCnCDDraw.Name = "chkUseCnCDDraw";
			this.chkUseCnCDDraw.Size = new System.Drawing.Size(233, 17);
			this.chkUseCnCDDraw.TabIndex = 20;
			this.chkUseCnCDDraw.Tag = "use_cncddraw_enables_advanced_options";
			this.chkUseCnCDDraw.Text = "use_cncddraw_enables_advanced_options";
			this.chkUseCnCDDraw.UseVisualStyleBackColor = true;
			this.chkUseCnCDDraw.CheckedChanged += new System.EventHandler(this.chkUseCnCDDraw_CheckedChanged);
			// 
			// pnlColumn2
			// 
			this.pnlColumn2.Controls.Add(this.chkHardwareBlits);
			this.pnlColumn2.Controls.Add(this.chkBackBuffer);
			this.pnlColumn2.Controls.Add(this.rdbInterpolate);
			this.pnlColumn2.Controls.Add(this.rdbDuplicate);
			this.pnlColumn2.Controls.Add(this.rdbScanlines);
			this.pnlColumn2.Controls.Add(this.lblVideoStretch);
			this.pnlColumn2.Location = new System.Drawing.Point(230, 26);
			this.pnlColumn2.Margin = new System.Windows.Forms.Padding(0);
			this.pnlColumn2.Name = "pnlColumn2";
			this.pnlColumn2.Size = new System.Drawing.Size(230, 160);
			this.pnlColumn2.TabIndex = 29;
			// 
			// chkHardwareBlits
			// 
			this.chkHardwareBlits.AutoSize = true;
			this.chkHardwareBlits.Location = new System.Drawing.Point(7, 141);
			this.chkHardwareBlits.Name = "chkHardwareBlits";
			this.chkHardwareBlits.Size = new System.Drawing.Size(151, 17);
			this.chkHardwareBlits.TabIndex = 35;
			this.chkHardwareBlits.Tag = "allow_hardware_filled_blits";
			this.chkHardwareBlits.Text = "allow_hardware_filled_blits";
			this.chkHardwareBlits.UseVisualStyleBackColor = true;
			// 
			// chkBackBuffer
			// 
			this.chkBackBuffer.AutoSize = true;
			this.chkBackBuffer.Location = new System.Drawing.Point(7, 118);
			this.chkBackBuffer.Name = "chkBackBuffer";
			this.chkBackBuffer.Size = new System.Drawing.Size(171, 17);
			this.chkBackBuffer.TabIndex = 34;
			this.chkBackBuffer.Tag = "back_buffer_in_video_memory";
			this.chkBackBuffer.Text = "back_buffer_in_video_memory";
			this.chkBackBuffer.UseVisualStyleBackColor = true;
			// 
			// rdbInterpolate
			// 
			this.rdbInterpolate.AutoSize = true;
			this.rdbInterpolate.Location = new System.Drawing.Point(8, 65);
			this.rdbInterpolate.Name = "rdbInterpolate";
			this.rdbInterpolate.Size = new System.Drawing.Size(114, 17);
			this.rdbInterpolate.TabIndex = 33;
			this.rdbInterpolate.Tag = "smooth_interpolate";
			this.rdbInterpolate.Text = "smooth_interpolate";
			this.rdbInterpolate.UseVisualStyleBackColor = true;
			// 
			// rdbDuplicate
			// 
			this.rdbDuplicate.AutoSize = true;
			this.rdbDuplicate.Location = new System.Drawing.Point(8, 42);
			this.rdbDuplicate.Name = "rdbDuplicate";
			this.rdbDuplicate.Size = new System.Drawing.Size(95, 17);
			this.rdbDuplicate.TabIndex = 32;
			this.rdbDuplicate.Tag = "duplicate_lines";
			this.rdbDuplicate.Text = "duplicate_lines";
			this.rdbDuplicate.UseVisualStyleBackColor = true;
			// 
			// rdbScanlines
			// 
			this.rdbScanlines.AutoSize = true;
			this.rdbScanlines.Checked = true;
			this.rdbScanlines.Location = new System.Drawing.Point(8, 19);
			this.rdbScanlines.Name = "rdbScanlines";
			this.rdbScanlines.Size = new System.Drawing.Size(101, 17);
			this.rdbScanlines.TabIndex = 31;
			this.rdbScanlines.TabStop = true;
			this.rdbScanlines.Tag = "leave_scanlines";
			this.rdbScanlines.Text = "leave_scanlines";
			this.rdbScanlines.UseVisualStyleBackColor = true;
			// 
			// lblVideoStretch
			// 
			this.lblVideoStretch.AutoSize = true;
			this.lblVideoStretch.Location = new System.Drawing.Point(1, 1);
			this.lblVideoStretch.Name = "lblVideoStretch";
			this.lblVideoStretch.Size = new System.Drawing.Size(117, 13);
			this.lblVideoStretch.TabIndex = 30;
			this.lblVideoStretch.Tag = "vertical_video_stretch :";
			this.lblVideoStretch.Text = "vertical_video_stretch :";
			// 
			// pnlColumn1
			// 
			this.pnlColumn1.Controls.Add(this.lblNormalRes);
			this.pnlColumn1.Controls.Add(this.rdbCustom);
			this.pnlColumn1.Controls.Add(this.rdb1024x768);
			this.pnlColumn1.Controls.Add(this.label1);
			this.pnlColumn1.Controls.Add(this.txtWidth);
			this.pnlColumn1.Controls.Add(this.txtHeight);
			this.pnlColumn1.Controls.Add(this.rdb640x400);
			this.pnlColumn1.Controls.Add(this.rdb800x600);
			this.pnlColumn1.Controls.Add(this.rdb640x480);
			this.pnlColumn1.Location = new System.Drawing.Point(0, 26);
			this.pnlColumn1.Margin = new System.Windows.Forms.Padding(0);
			this.pnlColumn1.Name = "pnlColumn1";
			this.pnlColumn1.Size = new System.Drawing.Size(230, 160);
			this.pnlColumn1.TabIndex = 21;
			// 
			// lblNormalRes
			// 
			this.lblNormalRes.AutoSize = true;
			this.lblNormalRes.Location = new System.Drawing.Point(1, 1);
			this.lblNormalRes.Name = "lblNormalRes";
			this.lblNormalRes.Size = new System.Drawing.Size(90, 13);
			this.lblNormalRes.TabIndex = 21;
			this.lblNormalRes.Tag = "game_resolution :";
			this.lblNormalRes.Text = "game_resolution :";
			// 
			// rdbCustom
			// 
			this.rdbCustom.AutoSize = true;
			this.rdbCustom.Location = new System.Drawing.Point(4, 111);
			this.rdbCustom.Name = "rdbCustom";
			this.rdbCustom.Size = new System.Drawing.Size(65, 17);
			this.rdbCustom.TabIndex = 26;
			this.rdbCustom.Tag = "custom :";
			this.rdbCustom.Text = "custom :";
			this.rdbCustom.UseVisualStyleBackColor = true;
			this.rdbCustom.CheckedChanged += new System.EventHandler(this.rdbCustom_CheckedChanged);
			// 
			// rdb1024x768
			// 
			this.rdb1024x768.AutoSize = true;
			this.rdb1024x768.Location = new System.Drawing.Point(4, 88);
			this.rdb1024x768.Name = "rdb1024x768";
			this.rdb1024x768.Size = new System.Drawing.Size(72, 17);
			this.rdb1024x768.TabIndex = 25;
			this.rdb1024x768.Tag = "";
			this.rdb1024x768.Text = "1024x768";
			this.rdb1024x768.UseVisualStyleBackColor = true;
			this.rdb1024x768.CheckedChanged += new System.EventHandler(this.rdb1024x768_CheckedChanged);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(94, 137);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(12, 13);
			this.label1.TabIndex = 1001;
			this.label1.Tag = "";
			this.label1.Text = "x";
			// 
			// txtWidth
			// 
			this.txtWidth.Enabled = false;
			this.txtWidth.Location = new System.Drawing.Point(22, 134);
			this.txtWidth.Name = "txtWidth";
			this.txtWidth.Size = new System.Drawing.Size(66, 20);
			this.txtWidth.TabIndex = 27;
			this.txtWidth.TextChanged += new System.EventHandler(this.txtWidth_TextChanged);
			// 
			// txtHeight
			// 
			this.txtHeight.Enabled = false;
			this.txtHeight.Location = new System.Drawing.Point(110, 134);
			this.txtHeight.Name = "txtHeight";
			this.txtHeight.Size = new System.Drawing.Size(66, 20);
			this.txtHeight.TabIndex = 28;
			this.txtHeight.TextChanged += new System.EventHandler(this.txtHeight_TextChanged);
			// 
			// rdb640x400
			// 
			this.rdb640x400.AutoSize = true;
			this.rdb640x400.Checked = true;
			this.rdb640x400.Location = new System.Drawing.Point(4, 19);
			this.rdb640x400.Name = "rdb640x400";
			this.rdb640x400.Size = new System.Drawing.Size(66, 17);
			this.rdb640x400.TabIndex = 22;
			this.rdb640x400.TabStop = true;
			this.rdb640x400.Tag = "";
			this.rdb640x400.Text = "640x400";
			this.rdb640x400.UseVisualStyleBackColor = true;
			this.rdb640x400.CheckedChanged += new System.EventHandler(this.rdb640x400_CheckedChanged);
			// 
			// rdb800x600
			// 
			this.rdb800x600.AutoSize = true;
			this.rdb800x600.Location = new System.Drawing.Point(4, 65);
			this.rdb800x600.Name = "rdb800x600";
			this.rdb800x600.Size = new System.Drawing.Size(66, 17);
			this.rdb800x600.TabIndex = 24;
			this.rdb800x600.Tag = "";
			this.rdb800x600.Text = "800x600";
			this.rdb800x600.UseVisualStyleBackColor = true;
			this.rdb800x600.CheckedChanged += new System.EventHandler(this.rdb800x600_CheckedChanged);
			// 
			// rdb640x480
			// 
			this.rdb640x480.AutoSize = true;
			this.rdb640x480.Location = new System.Drawing.Point(4, 42);
			this.rdb640x480.Name = "rdb640x480";
			this.rdb640x480.Size = new System.Drawing.Size(66, 17);
			this.rdb640x480.TabIndex = 23;
			this.rdb640x480.Tag = "";
			this.rdb640x480.Text = "640x480";
			this.rdb640x480.UseVisualStyleBackColor = true;
			this.rdb640x480.CheckedChanged += new System.EventHandler(this.rdb640x480_CheckedChanged);
			// 
			// resolutionSettingsPanelAdvanced
			// 
			this.resolutionSettingsPanelAdvanced.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			| System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.resolutionSettingsPanelAdvanced.Location = new System.Drawing.Point(0, 186);
			this.resolutionSettingsPanelAdvanced.Margin = new System.Windows.Forms.Padding(0);
			this.resolutionSettingsPanelAdvanced.Name = "resolutionSettingsPanelAdvanced";
			this.resolutionSettingsPanelAdvanced.Size = new System.Drawing.Size(460, 186);
			this.resolutionSettingsPanelAdvanced.TabIndex = 34;
			this.resolutionSettingsPanelAdvanced.Load += new System.EventHandler(this.resolutionSettingsPanelAdvanced_Load);
			// 
			// tabPageGameOptions
			// 
			this.tabPageGameOptions.Controls.Add(this.cmbBaseLanguage);
			this.tabPageGameOptions.Controls.Add(this.lblBaseLanguage);
			this.tabPageGameOptions.Controls.Add(this.btnRefreshMods);
			this.tabPageGameOptions.Controls.Add(this.lblEnableMod);
			this.tabPageGameOptions.Controls.Add(this.cmbMods);
			this.tabPageGameOptions.Controls.Add(this.pnlNoCD);
			this.tabPageGameOptions.Controls.Add(this.chkNoCD);
			this.tabPageGameOptions.Controls.Add(this.chkSafeScrolling);
			this.tabPageGameOptions.Location = new System.Drawing.Point(4, 22);
			this.tabPageGameOptions.Name = "tabPageGameOptions";
			this.tabPageGameOptions.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageGameOptions.Size = new System.Drawing.Size(460, 375);
			this.tabPageGameOptions.TabIndex = 1;
			this.tabPageGameOptions.Tag = "game_options";
			this.tabPageGameOptions.Text = "game_options";
			this.tabPageGameOptions.UseVisualStyleBackColor = true;
			// 
			// cmbBaseLanguage
			// 
			this.cmbBaseLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbBaseLanguage.FormattingEnabled = true;
			this.cmbBaseLanguage.Location = new System.Drawing.Point(24, 212);
			this.cmbBaseLanguage.Name = "cmbBaseLanguage";
			this.cmbBaseLanguage.Size = new System.Drawing.Size(79, 21);
			this.cmbBaseLanguage.TabIndex = 53;
			// 
			// lblBaseLanguage
			// 
			this.lblBaseLanguage.Location = new System.Drawing.Point(4, 183);
			this.lblBaseLanguage.Name = "lblBaseLanguage";
			this.lblBaseLanguage.Size = new System.Drawing.Size(406, 26);
			this.lblBaseLanguage.TabIndex = 52;
			this.lblBaseLanguage.Tag = "base_language :";
			this.lblBaseLanguage.Text = "base_language :\r";
			this.lblBaseLanguage.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// btnRefreshMods
			// 
			this.btnRefreshMods.AutoSize = true;
			this.btnRefreshMods.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btnRefreshMods.Location = new System.Drawing.Point(174, 157);
			this.btnRefreshMods.Name = "btnRefreshMods";
			this.btnRefreshMods.Size = new System.Drawing.Size(49, 23);
			this.btnRefreshMods.TabIndex = 51;
			this.btnRefreshMods.Tag = "refresh";
			this.btnRefreshMods.Text = "refresh";
			this.btnRefreshMods.UseVisualStyleBackColor = true;
			this.btnRefreshMods.Click += new System.EventHandler(this.btnRefreshMods_Click);
			// 
			// lblEnableMod
			// 
			this.lblEnableMod.AutoSize = true;
			this.lblEnableMod.Location = new System.Drawing.Point(3, 140);
			this.lblEnableMod.Name = "lblEnableMod";
			this.lblEnableMod.Size = new System.Drawing.Size(71, 13);
			this.lblEnableMod.TabIndex = 49;
			this.lblEnableMod.Tag = "enable_mod :";
			this.lblEnableMod.Text = "enable_mod :";
			// 
			// cmbMods
			// 
			this.cmbMods.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbMods.FormattingEnabled = true;
			this.cmbMods.Location = new System.Drawing.Point(24, 157);
			this.cmbMods.Name = "cmbMods";
			this.cmbMods.Size = new System.Drawing.Size(144, 21);
			this.cmbMods.TabIndex = 50;
			// 
			// pnlNoCD
			// 
			this.pnlNoCD.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.pnlNoCD.Controls.Add(this.btnNoCDCustomFolderBrowse);
			this.pnlNoCD.Controls.Add(this.txtNoCDCustomFolder);
			this.pnlNoCD.Controls.Add(this.lblCDFolder);
			this.pnlNoCD.Controls.Add(this.rdbNoCDLanguage);
			this.pnlNoCD.Controls.Add(this.rdbNoCDGamefolder);
			this.pnlNoCD.Controls.Add(this.rdbNoCDCustom);
			this.pnlNoCD.Enabled = false;
			this.pnlNoCD.Location = new System.Drawing.Point(6, 48);
			this.pnlNoCD.Name = "pnlNoCD";
			this.pnlNoCD.Size = new System.Drawing.Size(400, 89);
			this.pnlNoCD.TabIndex = 42;
			// 
			// btnNoCDCustomFolderBrowse
			// 
			this.btnNoCDCustomFolderBrowse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnNoCDCustomFolderBrowse.Enabled = false;
			this.btnNoCDCustomFolderBrowse.Location = new System.Drawing.Point(307, 40);
			this.btnNoCDCustomFolderBrowse.Name = "btnNoCDCustomFolderBrowse";
			this.btnNoCDCustomFolderBrowse.Size = new System.Drawing.Size(90, 23);
			this.btnNoCDCustomFolderBrowse.TabIndex = 46;
			this.btnNoCDCustomFolderBrowse.Tag = "browse";
			this.btnNoCDCustomFolderBrowse.Text = "browse";
			this.btnNoCDCustomFolderBrowse.UseVisualStyleBackColor = true;
			this.btnNoCDCustomFolderBrowse.Click += new System.EventHandler(this.btnNoCDCustomFolderBrowse_Click);
			// 
			// txtNoCDCustomFolder
			// 
			this.txtNoCDCustomFolder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.txtNoCDCustomFolder.BackColor = System.Drawing.SystemColors.Control;
			this.txtNoCDCustomFolder.Enabled = false;
			this.txtNoCDCustomFolder.Location = new System.Drawing.Point(168, 42);
			this.txtNoCDCustomFolder.Name = "txtNoCDCustomFolder";
			this.txtNoCDCustomFolder.ReadOnly = true;
			this.txtNoCDCustomFolder.Size = new System.Drawing.Size(133, 20);
			this.txtNoCDCustomFolder.TabIndex = 48;
			this.txtNoCDCustomFolder.TextChanged += new System.EventHandler(this.txtNoCDCustomFolder_TextChanged);
			// 
			// lblCDFolder
			// 
			this.lblCDFolder.AutoSize = true;
			this.lblCDFolder.Location = new System.Drawing.Point(15, 3);
			this.lblCDFolder.Name = "lblCDFolder";
			this.lblCDFolder.Size = new System.Drawing.Size(112, 13);
			this.lblCDFolder.TabIndex = 43;
			this.lblCDFolder.Tag = "folder_to_use_as_cd :";
			this.lblCDFolder.Text = "folder_to_use_as_cd :";
			// 
			// rdbNoCDLanguage
			// 
			this.rdbNoCDLanguage.AutoSize = true;
			this.rdbNoCDLanguage.Location = new System.Drawing.Point(18, 67);
			this.rdbNoCDLanguage.Name = "rdbNoCDLanguage";
			this.rdbNoCDLanguage.Size = new System.Drawing.Size(226, 17);
			this.rdbNoCDLanguage.TabIndex = 47;
			this.rdbNoCDLanguage.TabStop = true;
			this.rdbNoCDLanguage.Tag = "language_code_subfolder_in_game_folder";
			this.rdbNoCDLanguage.Text = "language_code_subfolder_in_game_folder";
			this.rdbNoCDLanguage.UseVisualStyleBackColor = true;
			// 
			// rdbNoCDGamefolder
			// 
			this.rdbNoCDGamefolder.AutoSize = true;
			this.rdbNoCDGamefolder.Checked = true;
			this.rdbNoCDGamefolder.Location = new System.Drawing.Point(18, 19);
			this.rdbNoCDGamefolder.Name = "rdbNoCDGamefolder";
			this.rdbNoCDGamefolder.Size = new System.Drawing.Size(83, 17);
			this.rdbNoCDGamefolder.TabIndex = 44;
			this.rdbNoCDGamefolder.TabStop = true;
			this.rdbNoCDGamefolder.Tag = "game_folder";
			this.rdbNoCDGamefolder.Text = "game_folder";
			this.rdbNoCDGamefolder.UseVisualStyleBackColor = true;
			// 
			// rdbNoCDCustom
			// 
			this.rdbNoCDCustom.AutoSize = true;
			this.rdbNoCDCustom.Location = new System.Drawing.Point(18, 43);
			this.rdbNoCDCustom.Name = "rdbNoCDCustom";
			this.rdbNoCDCustom.Size = new System.Drawing.Size(91, 17);
			this.rdbNoCDCustom.TabIndex = 45;
			this.rdbNoCDCustom.TabStop = true;
			this.rdbNoCDCustom.Tag = "custom_folder";
			this.rdbNoCDCustom.Text = "custom_folder";
			this.rdbNoCDCustom.UseVisualStyleBackColor = true;
			this.rdbNoCDCustom.CheckedChanged += new System.EventHandler(this.rdbNoCDCustom_CheckedChanged);
			// 
			// chkNoCD
			// 
			this.chkNoCD.AutoSize = true;
			this.chkNoCD.Location = new System.Drawing.Point(6, 29);
			this.chkNoCD.Name = "chkNoCD";
			this.chkNoCD.Size = new System.Drawing.Size(88, 17);
			this.chkNoCD.TabIndex = 41;
			this.chkNoCD.Tag = "enable_nocd";
			this.chkNoCD.Text = "enable_nocd";
			this.chkNoCD.UseVisualStyleBackColor = true;
			this.chkNoCD.CheckedChanged += new System.EventHandler(this.chkNoCD_CheckedChanged);
			// 
			// chkSafeScrolling
			// 
			this.chkSafeScrolling.AutoSize = true;
			this.chkSafeScrolling.Location = new System.Drawing.Point(7, 6);
			this.chkSafeScrolling.Name = "chkSafeScrolling";
			this.chkSafeScrolling.Size = new System.Drawing.Size(162, 17);
			this.chkSafeScrolling.TabIndex = 40;
			this.chkSafeScrolling.Tag = "disable_scrolling_on_buttons";
			this.chkSafeScrolling.Text = "disable_scrolling_on_buttons";
			this.chkSafeScrolling.UseVisualStyleBackColor = true;
			// 
			// tabPageForWhinyBitches
			// 
			this.tabPageForWhinyBitches.Controls.Add(this.btnResetToDefaults);
			this.tabPageForWhinyBitches.Controls.Add(this.chkDisableGrenadeSound);
			this.tabPageForWhinyBitches.Controls.Add(this.chkDeathAnnounce);
			this.tabPageForWhinyBitches.Controls.Add(this.chkEnableCreditsTrack);
			this.tabPageForWhinyBitches.Controls.Add(this.chkIncrementStartMusic);
			this.tabPageForWhinyBitches.Controls.Add(this.chkShuffleStartMusic);
			this.tabPageForWhinyBitches.Controls.Add(this.chkMultiplayMusic);
			this.tabPageForWhinyBitches.Controls.Add(this.chkRemixScores);
			this.tabPageForWhinyBitches.Controls.Add(this.label3);
			this.tabPageForWhinyBitches.Controls.Add(this.lblMusicOptions);
			this.tabPageForWhinyBitches.Location = new System.Drawing.Point(4, 22);
			this.tabPageForWhinyBitches.Name = "tabPageForWhinyBitches";
			this.tabPageForWhinyBitches.Size = new System.Drawing.Size(460, 375);
			this.tabPageForWhinyBitches.TabIndex = 3;
			this.tabPageForWhinyBitches.Tag = "sound_options";
			this.tabPageForWhinyBitches.Text = "sound_options";
			this.tabPageForWhinyBitches.UseVisualStyleBackColor = true;
			// 
			// btnResetToDefaults
			// 
			this.btnResetToDefaults.AutoSize = true;
			this.btnResetToDefaults.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btnResetToDefaults.Location = new System.Drawing.Point(9, 245);
			this.btnResetToDefaults.Name = "btnResetToDefaults";
			this.btnResetToDefaults.Size = new System.Drawing.Size(98, 23);
			this.btnResetToDefaults.TabIndex = 70;
			this.btnResetToDefaults.Tag = "reset_to_defaults";
			this.btnResetToDefaults.Text = "reset_to_defaults";
			this.btnResetToDefaults.UseVisualStyleBackColor = true;
			this.btnResetToDefaults.Click += new System.EventHandler(this.btnResetToDefaults_Click);
			// 
			// chkDisableGrenadeSound
			// 
			this.chkDisableGrenadeSound.AutoSize = true;
			this.chkDisableGrenadeSound.Location = new System.Drawing.Point(24, 49);
			this.chkDisableGrenadeSound.Name = "chkDisableGrenadeSound";
			this.chkDisableGrenadeSound.Size = new System.Drawing.Size(139, 17);
			this.chkDisableGrenadeSound.TabIndex = 62;
			this.chkDisableGrenadeSound.Tag = "disable_grenade_sound";
			this.chkDisableGrenadeSound.Text = "disable_grenade_sound";
			this.chkDisableGrenadeSound.UseVisualStyleBackColor = true;
			// 
			// chkDeathAnnounce
			// 
			this.chkDeathAnnounce.AutoSize = true;
			this.chkDeathAnnounce.Location = new System.Drawing.Point(24, 26);
			this.chkDeathAnnounce.Name = "chkDeathAnnounce";
			this.chkDeathAnnounce.Size = new System.Drawing.Size(151, 17);
			this.chkDeathAnnounce.TabIndex = 61;
			this.chkDeathAnnounce.Tag = "announce_all_unit_deaths";
			this.chkDeathAnnounce.Text = "announce_all_unit_deaths";
			this.chkDeathAnnounce.UseVisualStyleBackColor = true;
			// 
			// chkEnableCreditsTrack
			// 
			this.chkEnableCreditsTrack.AutoSize = true;
			this.chkEnableCreditsTrack.Location = new System.Drawing.Point(24, 198);
			this.chkEnableCreditsTrack.Name = "chkEnableCreditsTrack";
			this.chkEnableCreditsTrack.Size = new System.Drawing.Size(151, 30);
			this.chkEnableCreditsTrack.TabIndex = 68;
			this.chkEnableCreditsTrack.Tag = "enable_new_credits_track";
			this.chkEnableCreditsTrack.Text = "enable_new_credits_track\r\n...";
			this.chkEnableCreditsTrack.UseVisualStyleBackColor = true;
			// 
			// chkIncrementStartMusic
			// 
			this.chkIncrementStartMusic.AutoSize = true;
			this.chkIncrementStartMusic.Location = new System.Drawing.Point(24, 162);
			this.chkIncrementStartMusic.Name = "chkIncrementStartMusic";
			this.chkIncrementStartMusic.Size = new System.Drawing.Size(131, 30);
			this.chkIncrementStartMusic.TabIndex = 67;
			this.chkIncrementStartMusic.Tag = "increment_start_music";
			this.chkIncrementStartMusic.Text = "increment_start_music\r\n...";
			this.chkIncrementStartMusic.UseVisualStyleBackColor = true;
			// 
			// chkShuffleStartMusic
			// 
			this.chkShuffleStartMusic.AutoSize = true;
			this.chkShuffleStartMusic.Location = new System.Drawing.Point(24, 139);
			this.chkShuffleStartMusic.Name = "chkShuffleStartMusic";
			this.chkShuffleStartMusic.Size = new System.Drawing.Size(116, 17);
			this.chkShuffleStartMusic.TabIndex = 66;
			this.chkShuffleStartMusic.Tag = "shuffle_start_music";
			this.chkShuffleStartMusic.Text = "shuffle_start_music";
			this.chkShuffleStartMusic.UseVisualStyleBackColor = true;
			// 
			// chkMultiplayMusic
			// 
			this.chkMultiplayMusic.AutoSize = true;
			this.chkMultiplayMusic.Location = new System.Drawing.Point(24, 116);
			this.chkMultiplayMusic.Name = "chkMultiplayMusic";
			this.chkMultiplayMusic.Size = new System.Drawing.Size(99, 17);
			this.chkMultiplayMusic.TabIndex = 65;
			this.chkMultiplayMusic.Tag = "multiplay_music";
			this.chkMultiplayMusic.Text = "multiplay_music";
			this.chkMultiplayMusic.UseVisualStyleBackColor = true;
			// 
			// chkRemixScores
			// 
			this.chkRemixScores.AccessibleDescription = "";
			this.chkRemixScores.AutoSize = true;
			this.chkRemixScores.Location = new System.Drawing.Point(24, 93);
			this.chkRemixScores.Name = "chkRemixScores";
			this.chkRemixScores.Size = new System.Drawing.Size(87, 17);
			this.chkRemixScores.TabIndex = 64;
			this.chkRemixScores.Tag = "remix_scores";
			this.chkRemixScores.Text = "remix_scores";
			this.chkRemixScores.UseVisualStyleBackColor = true;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(3, 7);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(104, 13);
			this.label3.TabIndex = 60;
			this.label3.Tag = "sound_options_title :";
			this.label3.Text = "sound_options_title :";
			// 
			// lblMusicOptions
			// 
			this.lblMusicOptions.AutoSize = true;
			this.lblMusicOptions.Location = new System.Drawing.Point(3, 74);
			this.lblMusicOptions.Name = "lblMusicOptions";
			this.lblMusicOptions.Size = new System.Drawing.Size(80, 13);
			this.lblMusicOptions.TabIndex = 63;
			this.lblMusicOptions.Tag = "music_options :";
			this.lblMusicOptions.Text = "music_options :";
			// 
			// tabPageMultiplayer
			// 
			this.tabPageMultiplayer.Controls.Add(this.label4);
			this.tabPageMultiplayer.Controls.Add(this.numSkirmishPlayers);
			this.tabPageMultiplayer.Controls.Add(this.lblCnCNetNotFound);
			this.tabPageMultiplayer.Controls.Add(this.lnkCnCNetInfo);
			this.tabPageMultiplayer.Controls.Add(this.btnCnCNetLaunchSetup);
			this.tabPageMultiplayer.Controls.Add(this.lblCnCNetOptions);
			this.tabPageMultiplayer.Controls.Add(this.txtSocket);
			this.tabPageMultiplayer.Controls.Add(this.lblSocket);
			this.tabPageMultiplayer.Controls.Add(this.label2);
			this.tabPageMultiplayer.Controls.Add(this.lblNetworkInfo);
			this.tabPageMultiplayer.Controls.Add(this.lblPlayerInfo);
			this.tabPageMultiplayer.Controls.Add(this.txtDestinationAddress);
			this.tabPageMultiplayer.Controls.Add(this.txtHandle);
			this.tabPageMultiplayer.Controls.Add(this.lblSide);
			this.tabPageMultiplayer.Controls.Add(this.lblColor);
			this.tabPageMultiplayer.Controls.Add(this.lblHandle);
			this.tabPageMultiplayer.Controls.Add(this.cmbHouse);
			this.tabPageMultiplayer.Controls.Add(this.cmbColor);
			this.tabPageMultiplayer.Location = new System.Drawing.Point(4, 22);
			this.tabPageMultiplayer.Name = "tabPageMultiplayer";
			this.tabPageMultiplayer.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageMultiplayer.Size = new System.Drawing.Size(460, 375);
			this.tabPageMultiplayer.TabIndex = 2;
			this.tabPageMultiplayer.Tag = "multiplayer";
			this.tabPageMultiplayer.Text = "multiplayer";
			this.tabPageMultiplayer.UseVisualStyleBackColor = true;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(21, 112);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(115, 13);
			this.label4.TabIndex = 101;
			this.label4.Tag = "skirmish_opponents";
			this.label4.Text = "Opponents in Skirmish:";
			// 
			// numSkirmishPlayers
			// 
			this.numSkirmishPlayers.Location = new System.Drawing.Point(224, 110);
			this.numSkirmishPlayers.Maximum = new decimal(new int[] { 5, 0, 0, 0 });
			this.numSkirmishPlayers.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.numSkirmishPlayers.Name = "numSkirmishPlayers";
			this.numSkirmishPlayers.Size = new System.Drawing.Size(121, 20);
			this.numSkirmishPlayers.TabIndex = 100;
			this.numSkirmishPlayers.Value = new decimal(new int[] { 1, 0, 0, 0 });
			// 
			// lblCnCNetNotFound
			// 
			this.lblCnCNetNotFound.AutoSize = true;
			this.lblCnCNetNotFound.Location = new System.Drawing.Point(21, 333);
			this.lblCnCNetNotFound.Name = "lblCnCNetNotFound";
			this.lblCnCNetNotFound.Size = new System.Drawing.Size(94, 13);
			this.lblCnCNetNotFound.TabIndex = 99;
			this.lblCnCNetNotFound.Tag = "cncnet_not_found";
			this.lblCnCNetNotFound.Text = "cncnet_not_found";
			this.lblCnCNetNotFound.Visible = false;
			// 
			// lnkCnCNetInfo
			// 
			this.lnkCnCNetInfo.AutoSize = true;
			this.lnkCnCNetInfo.Location = new System.Drawing.Point(21, 289);
			this.lnkCnCNetInfo.Name = "lnkCnCNetInfo";
			this.lnkCnCNetInfo.Size = new System.Drawing.Size(63, 13);
			this.lnkCnCNetInfo.TabIndex = 98;
			this.lnkCnCNetInfo.TabStop = true;
			this.lnkCnCNetInfo.Tag = "cncnet_info";
			this.lnkCnCNetInfo.Text = "cncnet_info";
			this.lnkCnCNetInfo.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkCnCNetInfo_LinkClicked);
			// 
			// btnCnCNetLaunchSetup
			// 
			this.btnCnCNetLaunchSetup.AutoSize = true;
			this.btnCnCNetLaunchSetup.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btnCnCNetLaunchSetup.Location = new System.Drawing.Point(21, 307);
			this.btnCnCNetLaunchSetup.Name = "btnCnCNetLaunchSetup";
			this.btnCnCNetLaunchSetup.Size = new System.Drawing.Size(103, 23);
			this.btnCnCNetLaunchSetup.TabIndex = 97;
			this.btnCnCNetLaunchSetup.Tag = "run_cncnet_setup";
			this.btnCnCNetLaunchSetup.Text = "run_cncnet_setup";
			this.btnCnCNetLaunchSetup.UseVisualStyleBackColor = true;
			this.btnCnCNetLaunchSetup.Click += new System.EventHandler(this.btnCnCNetLaunchSetup_Click);
			// 
			// lblCnCNetOptions
			// 
			this.lblCnCNetOptions.AutoSize = true;
			this.lblCnCNetOptions.Location = new System.Drawing.Point(6, 266);
			this.lblCnCNetOptions.Name = "lblCnCNetOptions";
			this.lblCnCNetOptions.Size = new System.Drawing.Size(86, 13);
			this.lblCnCNetOptions.TabIndex = 96;
			this.lblCnCNetOptions.Tag = "cncnet_options :";
			this.lblCnCNetOptions.Text = "cncnet_options :";
			// 
			// txtSocket
			// 
			this.txtSocket.Location = new System.Drawing.Point(24, 194);
			this.txtSocket.Name = "txtSocket";
			this.txtSocket.Size = new System.Drawing.Size(121, 20);
			this.txtSocket.TabIndex = 93;
			// 
			// lblSocket
			// 
			this.lblSocket.AutoSize = true;
			this.lblSocket.Location = new System.Drawing.Point(21, 178);
			this.lblSocket.Name = "lblSocket";
			this.lblSocket.Size = new System.Drawing.Size(86, 13);
			this.lblSocket.TabIndex = 92;
			this.lblSocket.Tag = "socket_number :";
			this.lblSocket.Text = "socket_number :";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(21, 218);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(107, 13);
			this.label2.TabIndex = 94;
			this.label2.Tag = "destination_address :";
			this.label2.Text = "destination_address :";
			// 
			// lblNetworkInfo
			// 
			this.lblNetworkInfo.AutoSize = true;
			this.lblNetworkInfo.Location = new System.Drawing.Point(6, 156);
			this.lblNetworkInfo.Name = "lblNetworkInfo";
			this.lblNetworkInfo.Size = new System.Drawing.Size(108, 13);
			this.lblNetworkInfo.TabIndex = 91;
			this.lblNetworkInfo.Tag = "network_information :";
			this.lblNetworkInfo.Text = "network_information :";
			// 
			// lblPlayerInfo
			// 
			this.lblPlayerInfo.AutoSize = true;
			this.lblPlayerInfo.Location = new System.Drawing.Point(6, 7);
			this.lblPlayerInfo.Name = "lblPlayerInfo";
			this.lblPlayerInfo.Size = new System.Drawing.Size(64, 13);
			this.lblPlayerInfo.TabIndex = 84;
			this.lblPlayerInfo.Tag = "player_info :";
			this.lblPlayerInfo.Text = "player_info :";
			// 
			// txtDestinationAddress
			// 
			this.txtDestinationAddress.Location = new System.Drawing.Point(24, 234);
			this.txtDestinationAddress.Name = "txtDestinationAddress";
			this.txtDestinationAddress.Size = new System.Drawing.Size(121, 20);
			this.txtDestinationAddress.TabIndex = 95;
			// 
			// txtHandle
			// 
			this.txtHandle.Location = new System.Drawing.Point(224, 30);
			this.txtHandle.Name = "txtHandle";
			this.txtHandle.Size = new System.Drawing.Size(121, 20);
			this.txtHandle.TabIndex = 86;
			// 
			// lblSide
			// 
			this.lblSide.AutoSize = true;
			this.lblSide.Location = new System.Drawing.Point(21, 59);
			this.lblSide.Name = "lblSide";
			this.lblSide.Size = new System.Drawing.Size(32, 13);
			this.lblSide.TabIndex = 87;
			this.lblSide.Tag = "side :";
			this.lblSide.Text = "side :";
			// 
			// lblColor
			// 
			this.lblColor.AutoSize = true;
			this.lblColor.Location = new System.Drawing.Point(21, 86);
			this.lblColor.Name = "lblColor";
			this.lblColor.Size = new System.Drawing.Size(36, 13);
			this.lblColor.TabIndex = 89;
			this.lblColor.Tag = "color :";
			this.lblColor.Text = "color :";
			// 
			// lblHandle
			// 
			this.lblHandle.AutoSize = true;
			this.lblHandle.Location = new System.Drawing.Point(24, 33);
			this.lblHandle.Name = "lblHandle";
			this.lblHandle.Size = new System.Drawing.Size(45, 13);
			this.lblHandle.TabIndex = 85;
			this.lblHandle.Tag = "handle :";
			this.lblHandle.Text = "handle :";
			// 
			// cmbHouse
			// 
			this.cmbHouse.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbHouse.FormattingEnabled = true;
			this.cmbHouse.Location = new System.Drawing.Point(224, 56);
			this.cmbHouse.Name = "cmbHouse";
			this.cmbHouse.Size = new System.Drawing.Size(121, 21);
			this.cmbHouse.TabIndex = 88;
			// 
			// cmbColor
			// 
			this.cmbColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbColor.FormattingEnabled = true;
			this.cmbColor.Location = new System.Drawing.Point(224, 83);
			this.cmbColor.Name = "cmbColor";
			this.cmbColor.Size = new System.Drawing.Size(121, 21);
			this.cmbColor.TabIndex = 90;
			// 
			// tabPageHotkeys
			// 
			this.tabPageHotkeys.Controls.Add(this.HotkeyEditorDataGrid);
			this.tabPageHotkeys.Location = new System.Drawing.Point(4, 22);
			this.tabPageHotkeys.Name = "tabPageHotkeys";
			this.tabPageHotkeys.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageHotkeys.Size = new System.Drawing.Size(460, 375);
			this.tabPageHotkeys.TabIndex = 4;
			this.tabPageHotkeys.Text = "Hotkeys";
			this.tabPageHotkeys.UseVisualStyleBackColor = true;
			// 
			// HotkeyEditorDataGrid
			// 
			this.HotkeyEditorDataGrid.AllowUserToAddRows = false;
			this.HotkeyEditorDataGrid.AllowUserToDeleteRows = false;
			this.HotkeyEditorDataGrid.AllowUserToResizeRows = false;
			this.HotkeyEditorDataGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			| System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.HotkeyEditorDataGrid.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
			this.HotkeyEditorDataGrid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Red;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.HotkeyEditorDataGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.HotkeyEditorDataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.HotkeyEditorDataGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.Function,
			this.AssignedKey});
			this.HotkeyEditorDataGrid.Cursor = System.Windows.Forms.Cursors.Hand;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.White;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Red;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.HotkeyEditorDataGrid.DefaultCellStyle = dataGridViewCellStyle2;
			this.HotkeyEditorDataGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
			this.HotkeyEditorDataGrid.Location = new System.Drawing.Point(6, 6);
			this.HotkeyEditorDataGrid.MultiSelect = false;
			this.HotkeyEditorDataGrid.Name = "HotkeyEditorDataGrid";
			this.HotkeyEditorDataGrid.RowHeadersVisible = false;
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.HotkeyEditorDataGrid.RowsDefaultCellStyle = dataGridViewCellStyle3;
			this.HotkeyEditorDataGrid.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.HotkeyEditorDataGrid.Size = new System.Drawing.Size(451, 363);
			this.HotkeyEditorDataGrid.TabIndex = 0;
			this.HotkeyEditorDataGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HotkeyEditorDataGrid_KeyDown);
			this.HotkeyEditorDataGrid.MouseEnter += new System.EventHandler(this.HotkeyEditorDataGrid_MouseEnter);
			// 
			// lblLanguage
			// 
			this.lblLanguage.AutoSize = true;
			this.lblLanguage.Location = new System.Drawing.Point(14, 9);
			this.lblLanguage.Name = "lblLanguage";
			this.lblLanguage.Size = new System.Drawing.Size(57, 13);
			this.lblLanguage.TabIndex = 1;
			this.lblLanguage.Tag = "language :";
			this.lblLanguage.Text = "language :";
			// 
			// cmbLanguage
			// 
			this.cmbLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbLanguage.FormattingEnabled = true;
			this.cmbLanguage.Location = new System.Drawing.Point(128, 6);
			this.cmbLanguage.Name = "cmbLanguage";
			this.cmbLanguage.Size = new System.Drawing.Size(79, 21);
			this.cmbLanguage.TabIndex = 4;
			this.cmbLanguage.SelectedIndexChanged += new System.EventHandler(this.cmbLanguages_SelectedIndexChanged);
			// 
			// btnOK
			// 
			this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnOK.Location = new System.Drawing.Point(44, 441);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(95, 23);
			this.btnOK.TabIndex = 1;
			this.btnOK.Tag = "ok";
			this.btnOK.Text = "ok";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(354, 441);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(95, 23);
			this.btnCancel.TabIndex = 3;
			this.btnCancel.Tag = "cancel";
			this.btnCancel.Text = "cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnApply
			// 
			this.btnApply.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.btnApply.Location = new System.Drawing.Point(199, 441);
			this.btnApply.Name = "btnApply";
			this.btnApply.Size = new System.Drawing.Size(95, 23);
			this.btnApply.TabIndex = 2;
			this.btnApply.Tag = "apply";
			this.btnApply.Text = "apply";
			this.btnApply.UseVisualStyleBackColor = true;
			this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
			// 
			// toolTip1
			// 
			this.toolTip1.AutoPopDelay = 32000;
			this.toolTip1.InitialDelay = 400;
			this.toolTip1.ReshowDelay = 100;
			// 
			// Main
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(492, 473);
			this.Controls.Add(this.cmbLanguage);
			this.Controls.Add(this.btnApply);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.tabControl);
			this.Controls.Add(this.lblLanguage);
			this.Icon = global::ccsetup.Properties.Resources.ccsetup_icon;
			this.MinimumSize = new System.Drawing.Size(500, 500);
			this.Name = "Main";
			this.Tag = "ccsetup";
			this.Text = "ccsetup";
			this.Load += new System.EventHandler(this.main_Load);
			this.tabControl.ResumeLayout(false);
			this.tabPageResolution.ResumeLayout(false);
			this.tabPageResolution.PerformLayout();
			this.pnlColumn2.ResumeLayout(false);
			this.pnlColumn2.PerformLayout();
			this.pnlColumn1.ResumeLayout(false);
			this.pnlColumn1.PerformLayout();
			this.tabPageGameOptions.ResumeLayout(false);
			this.tabPageGameOptions.PerformLayout();
			this.pnlNoCD.ResumeLayout(false);
			this.pnlNoCD.PerformLayout();
			this.tabPageForWhinyBitches.ResumeLayout(false);
			this.tabPageForWhinyBitches.PerformLayout();
			this.tabPageMultiplayer.ResumeLayout(false);
			this.tabPageMultiplayer.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numSkirmishPlayers)).EndInit();
			this.tabPageHotkeys.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.HotkeyEditorDataGrid)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion designer
	}
}
