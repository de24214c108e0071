/*
 * Shows a given user control inside a small tool window that sizes itself to its contents, with an
 * OK button right-aligned 10 pixels below the control. The window closes when OK is clicked or
 * when it loses activation, so it behaves like a popup. Composited painting is turned on to reduce
 * flicker.
 */
using System;
using System.Windows.Forms;
using SelsaTo.Properties;

/// <summary>
/// We write this to put controls from a user control in another form.
/// </summary>
namespace SelsaTo.Gui {
    public class OperationEditParentForm : Form {
        private System.ComponentModel.IContainer components;

        public OperationEditParentForm(UserControl edit)
        {
            InitializeComponent();

            AutoSize = true;
            Controls.Add(edit);

            // Add ok button
            {
                Button okButton = new Button();
                okButton.AutoSize = true;
                okButton.Text = Resources.OkText;
                okButton.Click += new EventHandler(okButton_Click);
                // For a 300x200 control and a 75-pixel-wide button, the button lands at (225,
                // 210).
                okButton.Location = new System.Drawing.Point(edit.Size.Width - okButton.Width,
                                                             edit.Size.Height + 10);
                Controls.Add(okButton);
            }

            // Clicking anywhere outside closes the form, just like OK.
            this.Deactivate += new EventHandler(OperationEditParentForm_Deactivate);

            this.Text = Resources.OperationEditParentFormText;
            this.Icon = null;
        }

        void okButton_Click(object sender, EventArgs e) 
        {
            Close();
        }
        
        void OperationEditParentForm_Deactivate(object sender, EventArgs e) {
            Close();
        }

         protected override CreateParams CreateParams {
             get {
                 CreateParams parameters = base.CreateParams;
                 // Composited painting double-buffers the form and its children, which cuts
                 // flicker while they redraw.
                 parameters.ExStyle |= 0x02000000;   // Turn on WS_EX_COMPOSITED
                 return parameters;
             }
         }

         protected override void Dispose(bool disposing) {
             if (disposing && (components != null)) {
                 components.Dispose();
             }
             base.Dispose(disposing);
         }

         /// <summary>
         /// With ControlBox off, the title bar has no buttons, so OK and deactivation are the only
         /// ways to close it.
         /// </summary>
         private void InitializeComponent() {
             this.SuspendLayout();
             // 
             // OperationEditParentForm
             // 
             this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
             this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
             this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
             this.ClientSize = new System.Drawing.Size(284, 275);
             this.ControlBox = false;
             this.FormBorderStyle = 
                 System.Windows.Forms.FormBorderStyle.FixedToolWindow;
             this.Name = "OperationEditParentForm";
             this.Text = "OperationEditParentForm";
             this.ResumeLayout(false);

         }
    }
}
