/*
 * Displays a fixed-size About dialog with two labels and an OK button. The constructor builds the
 * layout, which also wires the Load and Click handlers. On Load the labels are filled from
 * PluginInfo, and OK closes the form.
 */
using System;
using System.Windows.Forms;
using syvevia;

namespace ZaldeVio
{
    /// <summary>
    /// Help > About: shows the plugin's name and version as PluginInfo reads them.
    /// </summary>
    public class About : Form
    {
        public About()
        {
            InitializeComponent();
        }

        private void About_Load(object sender, EventArgs e)
        {
            // The labels are filled at Load rather than in the constructor, so PluginInfo is read
            // when the form is shown.
            labelAboutName.Text = PluginInfo.GetPluginName();
            labelAboutVersion.Text = "Version " + PluginInfo.GetPluginVersion();
        }

        /// <summary>
        /// Pressing Enter also runs this handler, because the button is the form's AcceptButton.
        /// </summary>
        private void buttonAboutOK_Click(object sender, EventArgs e)
        {
            this.Hide();
            this.Close();
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelAboutName = new System.Windows.Forms.Label();
            this.labelAboutVersion = new System.Windows.Forms.Label();
            this.buttonAboutOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelAboutName
            // 
            this.labelAboutName.AutoSize = true;
            this.labelAboutName.Location = new System.Drawing.Point(40, 30);
            this.labelAboutName.Name = "labelAboutName";
            this.labelAboutName.TabIndex = 0;
            // 
            // labelAboutVersion
            // 
            this.labelAboutVersion.AutoSize = true;
            this.labelAboutVersion.Location = new System.Drawing.Point(40, 60);
            this.labelAboutVersion.Name = "labelAboutVersion";
            this.labelAboutVersion.TabIndex = 1;
            // 
            // buttonAboutOK
            // 
            this.buttonAboutOK.Location = new System.Drawing.Point(100, 100);
            this.buttonAboutOK.Name = "buttonAboutOK";
            this.buttonAboutOK.Size = new System.Drawing.Size(106, 33);
            this.buttonAboutOK.TabIndex = 2;
            this.buttonAboutOK.Text = "OK";
            this.buttonAboutOK.UseVisualStyleBackColor = true;
            this.buttonAboutOK.Click += new System.EventHandler(this.buttonAboutOK_Click);
            // 
            // About
            // 
            this.AcceptButton = this.buttonAboutOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(306, 150);
            this.Controls.Add(this.labelAboutName);
            this.Controls.Add(this.labelAboutVersion);
            this.Controls.Add(this.buttonAboutOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "About";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "About";
            this.Load += new System.EventHandler(this.About_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Label labelAboutName;
        private Label labelAboutVersion;
        private Button buttonAboutOK;
    }
}
