namespace CnCConfigTools
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.Cancel_Button = new System.Windows.Forms.Button();
            this.OkButton = new System.Windows.Forms.Button();
            this.AdvancedSettingsLabel = new System.Windows.Forms.Label();
            this.DisplayModeLabel = new System.Windows.Forms.Label();
            this.DisplayModeComboBox = new System.Windows.Forms.ComboBox();
            this.RendererComboBox = new System.Windows.Forms.ComboBox();
            this.RendererLabel = new System.Windows.Forms.Label();
            this.GameResolutionComboBox = new System.Windows.Forms.ComboBox();
            this.GameResolutionLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // Cancel_Button
            // 
            this.Cancel_Button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Cancel_Button.BackColor = System.Drawing.Color.Gainsboro;
            this.Cancel_Button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Cancel_Button.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.Cancel_Button.FlatAppearance.BorderSize = 0;
            this.Cancel_Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cancel_Button.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Cancel_Button.ForeColor = System.Drawing.Color.Black;
            this.Cancel_Button.Location = new System.Drawing.Point(397, 205);
            this.Cancel_Button.Margin = new System.Windows.Forms.Padding(8);
            this.Cancel_Button.Name = "Cancel_Button";
            this.Cancel_Button.Size = new System.Drawing.Size(107, 29);
            this.Cancel_Button.TabIndex = 0;
            this.Cancel_Button.Text = "Cancel";
            this.Cancel_Button.UseVisualStyleBackColor = false;
            this.Cancel_Button.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // OkButton
            // 
            this.OkButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.OkButton.BackColor = System.Drawing.Color.Gainsboro;
            this.OkButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.OkButton.FlatAppearance.BorderSize = 0;
            this.OkButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.OkButton.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OkButton.ForeColor = System.Drawing.Color.Black;
            this.OkButton.Location = new System.Drawing.Point(274, 205);
            this.OkButton.Margin = new System.Windows.Forms.Padding(8);
            this.OkButton.Name = "OkButton";
            this.OkButton.Size = new System.Drawing.Size(107, 29);
            this.OkButton.TabIndex = 1;
            this.OkButton.Text = "OK";
            this.OkButton.UseVisualStyleBackColor = false;
            this.OkButton.Click += new System.EventHandler(this.OkButton_Click);
            // 
            // AdvancedSettingsLabel
            // 
            this.AdvancedSettingsLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.AdvancedSettingsLabel.AutoSize = true;
            this.AdvancedSettingsLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.AdvancedSettingsLabel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AdvancedSettingsLabel.ForeColor = System.Drawing.Color.Blue;
            this.AdvancedSettingsLabel.Location = new System.Drawing.Point(17, 212);
            this.AdvancedSettingsLabel.Margin = new System.Windows.Forms.Padding(8);
            this.AdvancedSettingsLabel.Name = "AdvancedSettingsLabel";
            this.AdvancedSettingsLabel.Size = new System.Drawing.Size(114, 16);
            this.AdvancedSettingsLabel.TabIndex = 8;
            this.AdvancedSettingsLabel.Text = "Advanced settings";
            this.AdvancedSettingsLabel.Click += new System.EventHandler(this.AdvancedSettingsLabel_Click);
            // 
            // DisplayModeLabel
            // 
            this.DisplayModeLabel.AutoSize = true;
            this.DisplayModeLabel.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DisplayModeLabel.ForeColor = System.Drawing.Color.Black;
            this.DisplayModeLabel.Location = new System.Drawing.Point(50, 136);
            this.DisplayModeLabel.Margin = new System.Windows.Forms.Padding(8);
            this.DisplayModeLabel.Name = "DisplayModeLabel";
            this.DisplayModeLabel.Size = new System.Drawing.Size(125, 22);
            this.DisplayModeLabel.TabIndex = 20;
            this.DisplayModeLabel.Text = "Display Mode";
            // 
            // DisplayModeComboBox
            // 
            this.DisplayModeComboBox.BackColor = System.Drawing.Color.Gainsboro;
            this.DisplayModeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DisplayModeComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.DisplayModeComboBox.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DisplayModeComboBox.ForeColor = System.Drawing.Color.Black;
            this.DisplayModeComboBox.FormattingEnabled = true;
            this.DisplayModeComboBox.Location = new System.Drawing.Point(293, 133);
            this.DisplayModeComboBox.Margin = new System.Windows.Forms.Padding(8);
            this.DisplayModeComboBox.Name = "DisplayModeComboBox";
            this.DisplayModeComboBox.Size = new System.Drawing.Size(178, 30);
            this.DisplayModeComboBox.TabIndex = 19;
            // 
            // RendererComboBox
            // 
            this.RendererComboBox.BackColor = System.Drawing.Color.Gainsboro;
            this.RendererComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RendererComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.RendererComboBox.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RendererComboBox.ForeColor = System.Drawing.Color.Black;
            this.RendererComboBox.FormattingEnabled = true;
            this.RendererComboBox.Location = new System.Drawing.Point(293, 87);
            this.RendererComboBox.Margin = new System.Windows.Forms.Padding(8);
            this.RendererComboBox.Name = "RendererComboBox";
            this.RendererComboBox.Size = new System.Drawing.Size(178, 30);
            this.RendererComboBox.TabIndex = 18;
            this.RendererComboBox.SelectedIndexChanged += new System.EventHandler(this.RendererComboBox_SelectedIndexChanged);
            // 
            // RendererLabel
            // 
            this.RendererLabel.AutoSize = true;
            this.RendererLabel.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RendererLabel.ForeColor = System.Drawing.Color.Black;
            this.RendererLabel.Location = new System.Drawing.Point(50, 90);
            this.RendererLabel.Margin = new System.Windows.Forms.Padding(8);
            this.RendererLabel.Name = "RendererLabel";
            this.RendererLabel.Size = new System.Drawing.Size(90, 22);
            this.RendererLabel.TabIndex = 17;
            this.RendererLabel.Text = "Renderer";
            // 
            // GameResolutionComboBox
            // 
            this.GameResolutionComboBox.BackColor = System.Drawing.Color.Gainsboro;
            this.GameResolutionComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.GameResolutionComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.GameResolutionComboBox.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GameResolutionComboBox.ForeColor = System.Drawing.Color.Black;
            this.GameResolutionComboBox.FormattingEnabled = true;
            this.GameResolutionComboBox.Location = new System.Drawing.Point(293, 41);
            this.GameResolutionComboBox.Margin = new System.Windows.Forms.Padding(8);
            this.GameResolutionComboBox.Name = "GameResolutionComboBox";
            this.GameResolutionComboBox.Size = new System.Drawing.Size(178, 30);
            this.GameResolutionComboBox.TabIndex = 14;
            this.GameResolutionComboBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ResolutionComboBox_KeyDown);
            // 
            // GameResolutionLabel
            // 
            this.GameResolutionLabel.AutoSize = true;
            this.GameResolutionLabel.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GameResolutionLabel.ForeColor = System.Drawing.Color.Black;
            this.GameResolutionLabel.Location = new System.Drawing.Point(50, 44);
            this.GameResolutionLabel.Margin = new System.Windows.Forms.Padding(8);
            this.GameResolutionLabel.Name = "GameResolutionLabel";
            this.GameResolutionLabel.Size = new System.Drawing.Size(149, 22);
            this.GameResolutionLabel.TabIndex = 13;
            this.GameResolutionLabel.Text = "Game resolution";
            // 
            // MainForm
            // 
            this.AcceptButton = this.OkButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.Cancel_Button;
            this.ClientSize = new System.Drawing.Size(521, 251);
            this.Controls.Add(this.DisplayModeLabel);
            this.Controls.Add(this.DisplayModeComboBox);
            this.Controls.Add(this.RendererComboBox);
            this.Controls.Add(this.RendererLabel);
            this.Controls.Add(this.GameResolutionComboBox);
            this.Controls.Add(this.GameResolutionLabel);
            this.Controls.Add(this.AdvancedSettingsLabel);
            this.Controls.Add(this.OkButton);
            this.Controls.Add(this.Cancel_Button);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Command & Conquer Config";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button Cancel_Button;
        private System.Windows.Forms.Button OkButton;
        private System.Windows.Forms.Label AdvancedSettingsLabel;
        private System.Windows.Forms.Label DisplayModeLabel;
        private System.Windows.Forms.ComboBox DisplayModeComboBox;
        private System.Windows.Forms.ComboBox RendererComboBox;
        private System.Windows.Forms.Label RendererLabel;
        private System.Windows.Forms.ComboBox GameResolutionComboBox;
        private System.Windows.Forms.Label GameResolutionLabel;
    }
}
