/*
 * Asks the user for a licence key in a modal dialog and, on OK, writes the raw text to the
 * registry value named by LicenseControl.LICENSE_REGISTRY_KEY. It then reruns LicenseControl.Init
 * and reports the outcome in a message box. Cancelling changes nothing. If the registry write
 * fails, the key is not checked at all. The command is not a write block, so no document is
 * changed by it.
 */
using System.Drawing;
using System.Windows.Forms;
using SelsaTo.Properties;
using SpaceClaim.Api.V14;
using SC = SpaceClaim.Api.V14;

namespace SelsaTo.Extensibility
{
    /// <summary>
    /// Lets the user paste a licence key. The text is stored as the registry value that
    /// LicenseControl reads its key from, and LicenseControl then checks it as at startup; the
    /// user is told whether the key was accepted.
    /// </summary>
    public class EnterLicenseCapsule : TranslationCommandCapsule
    {
        public const string CommandName = "SelsaTo.EnterLicense";

        public EnterLicenseCapsule()
            : base(CommandName, () => Resources.AboutEnterNewLicenseText, () => Resources.EnterNewLicenseCaption)
        {
        }

        protected override void OnInitialize(Command command)
        {
            base.OnInitialize(command);
            command.IsWriteBlock = false;
        }

        protected override void OnExecute(Command command, ExecutionContext context, Rectangle buttonRect)
        {
            SC.Extensibility.AddIn.ExecuteWindowsFormsCode(() =>
            {
                // The using block disposes the dialog once ShowDialog returns, whatever the result
                // was.
                using (EnterLicenseForm form = new EnterLicenseForm())
                {
                    // Only OK leads to storing the key; Cancel, Escape or closing the window leave
                    // the registry as it was.
                    if (form.ShowDialog(SC.Application.MainWindow) == DialogResult.OK)
                        EnterLicense(form.LicenseText);
                }
            });
        }

        /// <summary>
        /// Stores the key text and runs the licence check on it. A key that cannot be stored is not
        /// checked.
        /// </summary>
        static void EnterLicense(string licenseText)
        {
            IWin32Window window = SC.Application.MainWindow;
            // When SetRegistryValue returns false, the user sees the save-failure message and the
            // function returns before any licence check.
            if (!SelsaToPlugin.SetRegistryValue(LicenseControl.LICENSE_REGISTRY_KEY, licenseText))
            {
                MessageBox.Show(window, Resources.FailedToSaveLicenseToRegistry, Resources.EnterNewLicenseCaption, MessageBoxButtons.OK);
                return;
            }

            // The key counts as accepted only if Init(true) returns true and IsBasicEnabled then
            // holds. Because of the short-circuit, IsBasicEnabled is read only after a successful
            // Init; either failure shows the invalid-licence message.
            if (LicenseControl.Init(true) && LicenseControl.IsBasicEnabled)
                MessageBox.Show(window, Resources.EnteredValidLicenseText, Resources.ValidLicenseCaptionText, MessageBoxButtons.OK);
            else
                MessageBox.Show(window, Resources.InvalidLicenseEnteredText, Resources.InvalidLicenceTitle, MessageBoxButtons.OK);
        }

        /// <summary>
        /// A multi-line box for the key, with OK and Cancel.
        /// </summary>
        class EnterLicenseForm : Form
        {
            private TextBox m_licenseTextBox;

            /// <summary>
            /// The box is monospaced and does not wrap, so long key lines stay intact.
            /// AcceptsReturn lets Enter insert line breaks inside the box instead of pressing the
            /// OK button. The buttons' DialogResult values close the modal dialog with OK or Cancel
            /// without any click handlers.
            /// </summary>
            public EnterLicenseForm()
            {
                m_licenseTextBox = new TextBox();
                m_licenseTextBox.Multiline = true;
                m_licenseTextBox.AcceptsReturn = true;
                m_licenseTextBox.ScrollBars = ScrollBars.Both;
                m_licenseTextBox.WordWrap = false;
                m_licenseTextBox.Font = new Font(FontFamily.GenericMonospace, 8.25F);
                m_licenseTextBox.Location = new System.Drawing.Point(12, 12);
                m_licenseTextBox.Size = new Size(460, 220);
                m_licenseTextBox.TabIndex = 0;

                Button okButton = new Button();
                okButton.Text = Resources.OkText;
                okButton.DialogResult = DialogResult.OK;
                okButton.Location = new System.Drawing.Point(316, 242);
                okButton.TabIndex = 1;

                Button cancelButton = new Button();
                cancelButton.Text = Resources.CancelText;
                cancelButton.DialogResult = DialogResult.Cancel;
                cancelButton.Location = new System.Drawing.Point(397, 242);
                cancelButton.TabIndex = 2;

                Controls.Add(m_licenseTextBox);
                Controls.Add(okButton);
                Controls.Add(cancelButton);
                AcceptButton = okButton;
                CancelButton = cancelButton;

                Text = Resources.EnterNewLicenseCaption;
                ClientSize = new Size(484, 277);
                FormBorderStyle = FormBorderStyle.FixedDialog;
                MaximizeBox = false;
                MinimizeBox = false;
                ShowInTaskbar = false;
                StartPosition = FormStartPosition.CenterParent;
            }

            /// <summary>
            /// Returns the text exactly as typed, untrimmed and possibly spanning several lines;
            /// EnterLicense stores it as is.
            /// </summary>
            public string LicenseText
            {
                get { return m_licenseTextBox.Text; }
            }
        }
    }
}
