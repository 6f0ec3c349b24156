/*
 * setOptions fills the cnc-ddraw controls from stored values, and the get methods read them back
 * for saving. Once setParent has linked the main form, edits to the custom size ask that form to
 * re-run its aspect check. ResetAspectStuff allows the original-aspect option only for a 4:3
 * resolution with no custom height.
 */
using System;
using System.IO;
using System.Windows.Forms;

using ccsetup.domain;
using ccsetup.domain.constants;

namespace ccsetup.ui
{
	/// <summary>
	/// The cnc-ddraw options of the video tab: the wrapper's size, the scaling filter and its
	/// switches.
	/// </summary>
	public class ResolutionSettingsPanelAdvanced : UserControl
	{
		/// <summary>
		/// This is the first filter entry, and getDdrawFilter returns it while nothing is selected.
		/// </summary>
		private const string NEAREST_NEIGHBOR = "Nearest-neighbor";

		/// <summary>
		/// Null until setParent is called; while it is null, setOptions and customSize_Changed skip
		/// their calls to the main form.
		/// </summary>
		private Main mainForm;

		private System.Windows.Forms.CheckBox chkOriginalAspect;
		private System.Windows.Forms.CheckBox chkCustomSize;
		private System.Windows.Forms.TextBox txtCustomWidth;
		private System.Windows.Forms.Label lblX;
		private System.Windows.Forms.TextBox txtCustomHeight;
		private System.Windows.Forms.Label lblFilter;
		private System.Windows.Forms.ComboBox cmbFilter;
		private System.Windows.Forms.CheckBox chkWindowed;
		private System.Windows.Forms.CheckBox chkMouseScaling;
		private System.Windows.Forms.CheckBox chkResizeVideo;
		private System.Windows.Forms.CheckBox chkLimitFps;

		public ResolutionSettingsPanelAdvanced()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The form whose resolution the aspect option follows.
		/// </summary>
		public void setParent(Main mainForm)
		{
			this.mainForm = mainForm;
		}

		/// <summary>
		/// A wrapper size of 0 or of the game's own size leaves the custom size off; the game's
		/// height stretched by 6/5 (640x400 shown at 640x480) checks the original aspect, where the
		/// resolution that Main shows is 4:3.
		/// </summary>
		public void setOptions(int nativeWidth, int nativeHeight, int resWidth, int resHeight,
			string ddrawFilter, bool windowed, bool mouseScaling, bool resizeVideo, int maxfps)
		{
			// For example, game size 640x400 with a wrapper size of 640x480 counts as stretched
			// (400*6/5 = 480), so the original aspect is checked and the custom size stays off.
			this.chkOriginalAspect.Checked = isStretched(nativeWidth, nativeHeight, resWidth, resHeight);
			bool customSize = !this.chkOriginalAspect.Checked && resWidth != 0 && resHeight != 0
				&& (resWidth != nativeWidth || resHeight != nativeHeight);
			this.chkCustomSize.Checked = customSize;
			this.txtCustomWidth.Text = customSize ? resWidth.ToString() : String.Empty;
			this.txtCustomHeight.Text = customSize ? resHeight.ToString() : String.Empty;
			// Setting the custom-size box and text above can already fire customSize_Changed. This
			// call then applies the aspect rules for the current resolution, which may uncheck the
			// option just set.
			if (this.mainForm != null)
				this.ResetAspectStuff(this.mainForm.getResolution());

			this.cmbFilter.Items.Clear();
			this.cmbFilter.Items.Add(NEAREST_NEIGHBOR);
			string shaders = ProgramConstants.GAMEPATH + "Shaders";
			if (Directory.Exists(shaders))
			{
				foreach (string shader in Directory.GetFiles(shaders, "*.glsl"))
					this.cmbFilter.Items.Add(Path.GetFileNameWithoutExtension(shader));
			}
			// A stored filter that matches no shader file is still added, so the selection below
			// finds an item.
			if (!this.cmbFilter.Items.Contains(ddrawFilter))
				this.cmbFilter.Items.Add(ddrawFilter);
			this.cmbFilter.SelectedItem = ddrawFilter;

			this.chkWindowed.Checked = windowed;
			this.chkMouseScaling.Checked = mouseScaling;
			this.chkResizeVideo.Checked = resizeVideo;
			this.chkLimitFps.Checked = maxfps != 0;
		}

		/// <summary>
		/// Whether the ddraw size is the game size with the height stretched by 6/5.
		/// </summary>
		public static bool isStretched(int nativeWidth, int nativeHeight, int resWidth, int resHeight)
		{
			// Integer division with one pixel of slack either way: a height of 400 gives 480, so
			// wrapper sizes 640x479 to 640x481 all count as stretched for 640x400.
			return resWidth == nativeWidth && Math.Abs(nativeHeight * 6 / 5 - resHeight) <= 1;
		}

		/// <summary>
		/// Shows the size that the game runs at with the original aspect. That option is offered
		/// only for a 4:3 resolution and a custom height takes its place.
		/// </summary>
		public void ResetAspectStuff(int[] resolution)
		{
			// The label shows the game size under the original aspect; for example, 800x600 fills
			// in 800 and 500.
			this.chkOriginalAspect.Text = DomainController.Instance().getLanguageString("original_aspect",
				new string[] { resolution[0].ToString(), (5 * resolution[1] / 6).ToString() });
			// 640x480 gives 1920 = 1920 and is 4:3; 640x400 gives 1920 against 1600 and is not.
			bool fourToThree = resolution[0] * 3 == resolution[1] * 4;
			if (!fourToThree)
				this.chkOriginalAspect.Checked = false;
			// A custom height takes the place of the aspect option, so the option stays disabled
			// while a height is set.
			this.chkOriginalAspect.Enabled = fourToThree && this.getCustomSize()[1] == 0;
		}

		public string getDdrawFilter()
		{
			return this.cmbFilter.SelectedItem == null ? NEAREST_NEIGHBOR : (string)this.cmbFilter.SelectedItem;
		}

		/// <summary>
		/// The custom width and height; 0 while the custom size is off or where a box is empty or
		/// not a number.
		/// </summary>
		public int[] getCustomSize()
		{
			int width, height;
			if (!this.chkCustomSize.Checked)
				return new int[] { 0, 0 };
			if (!int.TryParse(this.txtCustomWidth.Text, out width))
				width = 0;
			if (!int.TryParse(this.txtCustomHeight.Text, out height))
				height = 0;
			return new int[] { width, height };
		}

		public bool getOriginalAspect()
		{
			return this.chkOriginalAspect.Checked;
		}

		public bool getResizeVideo()
		{
			return this.chkResizeVideo.Checked;
		}

		public bool getWindowed()
		{
			return this.chkWindowed.Checked;
		}

		public bool getMouseScaling()
		{
			return this.chkMouseScaling.Checked;
		}

		public bool limitFps()
		{
			return this.chkLimitFps.Checked;
		}

		private void customSize_Changed(object sender, EventArgs e)
		{
			this.txtCustomWidth.Enabled = this.chkCustomSize.Checked;
			this.txtCustomHeight.Enabled = this.chkCustomSize.Checked;
			// Typing in either size box also lands here, so the aspect option's enabled state
			// follows each keystroke.
			if (this.mainForm != null)
				this.mainForm.ResetAspectStuff(this.mainForm.getResolution());
		}

		private void ResolutionSettingsPanelAdvanced_Resize(object sender, EventArgs e)
		{
			// The right column starts just after the middle, where Main keeps the separator bar, as
			// the columns above it do.
			int offset = this.Width / 2 + 10 - this.cmbFilter.Left;
			foreach (Control control in new Control[] { this.txtCustomWidth, this.lblX, this.txtCustomHeight,
				this.cmbFilter, this.chkResizeVideo, this.chkLimitFps })
				control.Left += offset;
		}

		/// <summary>
		/// Tags hold the language keys that StringsResetter turns into text. chkOriginalAspect has
		/// no Tag because ResetAspectStuff sets its text with the size filled in. Both size boxes
		/// start disabled until the custom size is checked.
		/// </summary>
		private void InitializeComponent()
		{
			this.chkOriginalAspect = new System.Windows.Forms.CheckBox();
			this.chkCustomSize = new System.Windows.Forms.CheckBox();
			this.txtCustomWidth = new System.Windows.Forms.TextBox();
			this.lblX = new System.Windows.Forms.Label();
			this.txtCustomHeight = new System.Windows.Forms.TextBox();
			this.lblFilter = new System.Windows.Forms.Label();
			this.cmbFilter = new System.Windows.Forms.ComboBox();
			this.chkWindowed = new System.Windows.Forms.CheckBox();
			this.chkMouseScaling = new System.Windows.Forms.CheckBox();
			this.chkResizeVideo = new System.Windows.Forms.CheckBox();
			this.chkLimitFps = new System.Windows.Forms.CheckBox();
			this.SuspendLayout();
			// 
			// chkOriginalAspect
			// 
			this.chkOriginalAspect.Location = new System.Drawing.Point(12, 4);
			this.chkOriginalAspect.Name = "chkOriginalAspect";
			this.chkOriginalAspect.Size = new System.Drawing.Size(210, 30);
			this.chkOriginalAspect.TabIndex = 0;
			this.chkOriginalAspect.Text = "original_aspect";
			// 
			// chkCustomSize
			// 
			this.chkCustomSize.Location = new System.Drawing.Point(12, 42);
			this.chkCustomSize.Name = "chkCustomSize";
			this.chkCustomSize.Size = new System.Drawing.Size(185, 20);
			this.chkCustomSize.TabIndex = 1;
			this.chkCustomSize.Tag = "custom_size :";
			this.chkCustomSize.Text = "custom_size :";
			this.chkCustomSize.CheckedChanged += new System.EventHandler(this.customSize_Changed);
			// 
			// txtCustomWidth
			// 
			this.txtCustomWidth.Location = new System.Drawing.Point(240, 41);
			this.txtCustomWidth.Enabled = false;
			this.txtCustomWidth.Name = "txtCustomWidth";
			this.txtCustomWidth.Size = new System.Drawing.Size(50, 20);
			this.txtCustomWidth.TabIndex = 2;
			this.txtCustomWidth.TextChanged += new System.EventHandler(this.customSize_Changed);
			// 
			// lblX
			// 
			this.lblX.AutoSize = true;
			this.lblX.Location = new System.Drawing.Point(293, 44);
			this.lblX.Name = "lblX";
			this.lblX.TabIndex = 3;
			this.lblX.Text = "x";
			// 
			// txtCustomHeight
			// 
			this.txtCustomHeight.Location = new System.Drawing.Point(308, 41);
			this.txtCustomHeight.Enabled = false;
			this.txtCustomHeight.Name = "txtCustomHeight";
			this.txtCustomHeight.Size = new System.Drawing.Size(50, 20);
			this.txtCustomHeight.TabIndex = 4;
			this.txtCustomHeight.TextChanged += new System.EventHandler(this.customSize_Changed);
			// 
			// lblFilter
			// 
			this.lblFilter.AutoSize = true;
			this.lblFilter.Location = new System.Drawing.Point(12, 72);
			this.lblFilter.Name = "lblFilter";
			this.lblFilter.TabIndex = 5;
			this.lblFilter.Tag = "scaling_filter :";
			this.lblFilter.Text = "scaling_filter :";
			// 
			// cmbFilter
			// 
			this.cmbFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbFilter.Location = new System.Drawing.Point(240, 69);
			this.cmbFilter.Name = "cmbFilter";
			this.cmbFilter.Size = new System.Drawing.Size(150, 21);
			this.cmbFilter.TabIndex = 6;
			// 
			// chkWindowed
			// 
			this.chkWindowed.Location = new System.Drawing.Point(12, 100);
			this.chkWindowed.Name = "chkWindowed";
			this.chkWindowed.Size = new System.Drawing.Size(210, 20);
			this.chkWindowed.TabIndex = 7;
			this.chkWindowed.Tag = "windowed";
			this.chkWindowed.Text = "windowed";
			// 
			// chkMouseScaling
			// 
			this.chkMouseScaling.Location = new System.Drawing.Point(12, 124);
			this.chkMouseScaling.Name = "chkMouseScaling";
			this.chkMouseScaling.Size = new System.Drawing.Size(210, 20);
			this.chkMouseScaling.TabIndex = 8;
			this.chkMouseScaling.Tag = "mouse_scaling";
			this.chkMouseScaling.Text = "mouse_scaling";
			// 
			// chkResizeVideo
			// 
			this.chkResizeVideo.Location = new System.Drawing.Point(240, 100);
			this.chkResizeVideo.Name = "chkResizeVideo";
			this.chkResizeVideo.Size = new System.Drawing.Size(210, 20);
			this.chkResizeVideo.TabIndex = 9;
			this.chkResizeVideo.Tag = "resize_videos";
			this.chkResizeVideo.Text = "resize_videos";
			// 
			// chkLimitFps
			// 
			this.chkLimitFps.Location = new System.Drawing.Point(240, 124);
			this.chkLimitFps.Name = "chkLimitFps";
			this.chkLimitFps.Size = new System.Drawing.Size(210, 20);
			this.chkLimitFps.TabIndex = 10;
			this.chkLimitFps.Tag = "limit_fps";
			this.chkLimitFps.Text = "limit_fps";
			// 
			// ResolutionSettingsPanelAdvanced
			// 
			this.Controls.Add(this.chkOriginalAspect);
			this.Controls.Add(this.chkCustomSize);
			this.Controls.Add(this.txtCustomWidth);
			this.Controls.Add(this.lblX);
			this.Controls.Add(this.txtCustomHeight);
			this.Controls.Add(this.lblFilter);
			this.Controls.Add(this.cmbFilter);
			this.Controls.Add(this.chkWindowed);
			this.Controls.Add(this.chkMouseScaling);
			this.Controls.Add(this.chkResizeVideo);
			this.Controls.Add(this.chkLimitFps);
			this.Name = "ResolutionSettingsPanelAdvanced";
			this.Size = new System.Drawing.Size(460, 186);
			this.Resize += new System.EventHandler(this.ResolutionSettingsPanelAdvanced_Resize);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
