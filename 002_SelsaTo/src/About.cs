/*
 * Shows a fixed-size dialog with the add-in's product name, version, revision, serialization
 * number, build date, licensee and licence end date. All of these are read once in the
 * constructor. One button closes the window and runs the enter-licence command; another fills a
 * hidden read-only box with the machine's hardware ids.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using SelsaTo.Extensibility;
using SelsaTo.Properties;

namespace SelsaTo
{
    /// <summary>
    /// About window: product, version, revision, serialization and build date, and the licensee and
    /// end date of the key that LicenseControl read.
    /// </summary>
    public class About : Form
    {
        private System.ComponentModel.IContainer components = null;

        public About()
        {
            // InitializeComponent must run first, because it creates every control the lines below
            // set texts on.
            InitializeComponent();

            Text = Resources.AboutText;
            m_logo.Image = Resources.AboutLogoImage;
            m_productLabel.Text = AssemblyProduct;
            // Only major, minor and build are joined, so major 2, minor 1, build 5 show as
            // "2.1.5"; any revision part is left out.
            m_versionLabel.Text = Resources.AboutVersionText + " " + Version.Major + "." + Version.Minor + "." + Version.Build;
            m_revisionLabel.Text = Resources.AboutAddInRevisionText + " " + PluginRevision.REVISION;
            m_serializationLabel.Text = Resources.AboutSerializationText + " " + PluginVersion.CURRENT_SERIALIZATION;
            m_buildDateLabel.Text = Resources.AboutBuildDateText + " " + VersionUtils.BUILD_DATE;
            // Licensee and end date are taken from LicenseControl now and are not refreshed while
            // the window stays open.
            m_licenseeLabel.Text = Resources.AboutLicenseeText + " " + LicenseControl.User;
            m_validUntilLabel.Text = Resources.AboutValidUntilText + " " + LicenseControl.EndDate;
            m_copyrightLabel.Text = Resources.AboutCopyrightText;
            m_enterLicenseButton.Text = Resources.AboutEnterNewLicenseText;
            m_hardwareIDsButton.Text = Resources.AboutGenerateHardwareIDsText;
            m_okButton.Text = Resources.OkText;
        }

        /// <summary>
        /// The product name from the assembly's product attribute, or the assembly name without one.
        /// </summary>
        public static string AssemblyProduct
        {
            get
            {
                // With several product attributes the first is used; with none, the simple
                // assembly name is the fallback.
                Assembly assembly = Assembly.GetExecutingAssembly();
                object[] attributes = assembly.GetCustomAttributes(typeof(AssemblyProductAttribute), false);
                if (attributes.Length == 0)
                    return assembly.GetName().Name;
                return ((AssemblyProductAttribute)attributes[0]).Product;
            }
        }

        void m_enterLicenseButton_Click(object sender, EventArgs e)
        {
            // Closing comes first so the About window is gone before the licence dialog opens. For
            // a window opened with Show, as AboutCapsule does, closing also disposes it.
            Close();
            ModificationManager.EnterLicenseCapsule.Command.Execute();
        }

        /// <summary>
        /// Lists the machine's hardware ids in the text box, one a line, so they can be copied.
        /// </summary>
        void m_hardwareIDsButton_Click(object sender, EventArgs e)
        {
            // Each click replaces the box's lines with one ToString per id and then reveals the
            // box, which starts hidden. With no ids the box is shown empty.
            List<string> lines = new List<string>();
            foreach (var id in LicenseControl.GetHardwareIDs())
                lines.Add(id.ToString());
            m_hardwareIDsTextBox.Lines = lines.ToArray();
            m_hardwareIDsTextBox.Visible = true;
        }

        void m_okButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.m_logo = new System.Windows.Forms.PictureBox();
            this.m_productLabel = new System.Windows.Forms.Label();
            this.m_versionLabel = new System.Windows.Forms.Label();
            this.m_revisionLabel = new System.Windows.Forms.Label();
            this.m_serializationLabel = new System.Windows.Forms.Label();
            this.m_buildDateLabel = new System.Windows.Forms.Label();
            this.m_licenseeLabel = new System.Windows.Forms.Label();
            this.m_validUntilLabel = new System.Windows.Forms.Label();
            this.m_copyrightLabel = new System.Windows.Forms.Label();
            this.m_hardwareIDsTextBox = new System.Windows.Forms.TextBox();
            this.m_enterLicenseButton = new System.Windows.Forms.Button();
            this.m_hardwareIDsButton = new System.Windows.Forms.Button();
            this.m_okButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.m_logo)).BeginInit();
            this.SuspendLayout();
            // 
            // m_logo
            // 
            this.m_logo.Location = new System.Drawing.Point(12, 12);
            this.m_logo.Name = "m_logo";
            this.m_logo.Size = new System.Drawing.Size(120, 120);
            this.m_logo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.m_logo.TabStop = false;
            // 
            // labels, one a line to the right of the logo
            // 
            System.Windows.Forms.Label[] labels = new System.Windows.Forms.Label[] {
                this.m_productLabel, this.m_versionLabel, this.m_revisionLabel, this.m_serializationLabel,
                this.m_buildDateLabel, this.m_licenseeLabel, this.m_validUntilLabel, this.m_copyrightLabel };
            for (int i = 0; i < labels.Length; i++)
            {
                labels[i].AutoSize = true;
                labels[i].Location = new System.Drawing.Point(144, 12 + i * 20);
                labels[i].Name = "m_label" + i;
            }
            this.m_productLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // m_hardwareIDsTextBox
            // 
            this.m_hardwareIDsTextBox.Location = new System.Drawing.Point(12, 180);
            this.m_hardwareIDsTextBox.Multiline = true;
            this.m_hardwareIDsTextBox.Name = "m_hardwareIDsTextBox";
            this.m_hardwareIDsTextBox.ReadOnly = true;
            this.m_hardwareIDsTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.m_hardwareIDsTextBox.Size = new System.Drawing.Size(440, 60);
            this.m_hardwareIDsTextBox.TabIndex = 3;
            this.m_hardwareIDsTextBox.Visible = false;
            // 
            // m_enterLicenseButton
            // 
            this.m_enterLicenseButton.AutoSize = true;
            this.m_enterLicenseButton.Location = new System.Drawing.Point(12, 250);
            this.m_enterLicenseButton.Name = "m_enterLicenseButton";
            this.m_enterLicenseButton.TabIndex = 0;
            this.m_enterLicenseButton.UseVisualStyleBackColor = true;
            this.m_enterLicenseButton.Click += new System.EventHandler(this.m_enterLicenseButton_Click);
            // 
            // m_hardwareIDsButton
            // 
            this.m_hardwareIDsButton.AutoSize = true;
            this.m_hardwareIDsButton.Location = new System.Drawing.Point(160, 250);
            this.m_hardwareIDsButton.Name = "m_hardwareIDsButton";
            this.m_hardwareIDsButton.TabIndex = 1;
            this.m_hardwareIDsButton.UseVisualStyleBackColor = true;
            this.m_hardwareIDsButton.Click += new System.EventHandler(this.m_hardwareIDsButton_Click);
            // 
            // m_okButton
            // 
            this.m_okButton.Location = new System.Drawing.Point(377, 250);
            this.m_okButton.Name = "m_okButton";
            this.m_okButton.Size = new System.Drawing.Size(75, 23);
            this.m_okButton.TabIndex = 2;
            this.m_okButton.UseVisualStyleBackColor = true;
            this.m_okButton.Click += new System.EventHandler(this.m_okButton_Click);
            // 
            // About
            // 
            this.AcceptButton = this.m_okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(464, 285);
            this.Controls.Add(this.m_logo);
            this.Controls.AddRange(labels);
            this.Controls.Add(this.m_hardwareIDsTextBox);
            this.Controls.Add(this.m_enterLicenseButton);
            this.Controls.Add(this.m_hardwareIDsButton);
            this.Controls.Add(this.m_okButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "About";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.m_logo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.PictureBox m_logo;
        private System.Windows.Forms.Label m_productLabel;
        private System.Windows.Forms.Label m_versionLabel;
        private System.Windows.Forms.Label m_revisionLabel;
        private System.Windows.Forms.Label m_serializationLabel;
        private System.Windows.Forms.Label m_buildDateLabel;
        private System.Windows.Forms.Label m_licenseeLabel;
        private System.Windows.Forms.Label m_validUntilLabel;
        private System.Windows.Forms.Label m_copyrightLabel;
        private System.Windows.Forms.TextBox m_hardwareIDsTextBox;
        private System.Windows.Forms.Button m_enterLicenseButton;
        private System.Windows.Forms.Button m_hardwareIDsButton;
        private System.Windows.Forms.Button m_okButton;
    }
}
