/*
 * Builds and shows a modal three-button dialog. The private constructor puts a wrapping message
 * label above a bottom-docked row of buttons. The static ShowDialog creates one instance per call,
 * shows it, and disposes it. Each button carries its own DialogResult, so a click closes the modal
 * form with that answer and no click handlers are needed.
 */
using System.Drawing;
using System.Windows.Forms;
using SelsaTo.Properties;

namespace SelsaTo.Util
{
    /// <summary>
    /// A message box with a Yes button and two buttons whose texts the caller gives: the first
    /// answers No, the second Ignore. Closing the window answers Cancel.
    /// </summary>
    public class CustomMessageBox : Form
    {
        private Label m_messageLabel;

        private CustomMessageBox(string caption, string message, string noText, string ignoreText)
        {
            m_messageLabel = new Label();
            m_messageLabel.AutoSize = true;
            // A height of 0 leaves the height unlimited, so the text wraps at 420 pixels and the
            // label grows downward as far as the message needs.
            m_messageLabel.MaximumSize = new Size(420, 0);
            m_messageLabel.Location = new Point(12, 12);
            m_messageLabel.Text = message;

            FlowLayoutPanel buttons = new FlowLayoutPanel();
            // Right-to-left flow puts the first added button at the right edge, so the add order
            // below gives Yes, No, Ignore from left to right.
            buttons.FlowDirection = FlowDirection.RightToLeft;
            buttons.Dock = DockStyle.Bottom;
            buttons.AutoSize = true;
            buttons.Padding = new Padding(6);
            buttons.Controls.Add(CreateButton(ignoreText, DialogResult.Ignore));
            buttons.Controls.Add(CreateButton(noText, DialogResult.No));
            Button yesButton = CreateButton(Resources.YesText, DialogResult.Yes);
            buttons.Controls.Add(yesButton);

            Controls.Add(m_messageLabel);
            Controls.Add(buttons);
            // Enter picks Yes, the only button held in a variable for this purpose.
            AcceptButton = yesButton;

            Text = caption;
            AutoSize = true;
            // GrowAndShrink sizes the form to its content, and MinimumSize keeps it at least 300
            // pixels wide even for a short message.
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            MinimumSize = new Size(300, 0);
            Padding = new Padding(0, 0, 12, 0);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
        }

        private static Button CreateButton(string text, DialogResult result)
        {
            Button button = new Button();
            button.AutoSize = true;
            button.Text = text;
            button.DialogResult = result;
            return button;
        }

        /// <summary>
        /// Shows the box modally and returns the answer: Yes, No, Ignore, or Cancel when closed.
        /// </summary>
        public static DialogResult ShowDialog(string caption, string message, string noText, string ignoreText)
        {
            // The answer is read before the using block disposes the form, so each call returns a
            // result and leaves no open window behind.
            using (CustomMessageBox box = new CustomMessageBox(caption, message, noText, ignoreText))
            {
                return box.ShowDialog();
            }
        }
    }
}
