/*
 * Builds a fixed-size registration window with a read-only machine code box, a licence key box,
 * and OK and Cancel buttons. Nothing here fills the machine code, so the caller sets MachineCode
 * before showing the dialog. Once the dialog closes, the caller reads IsConfirmed and LicenseKey.
 */
using System.Drawing;
using System.Windows.Forms;

namespace RalvoVio
{
    /// <summary>
    /// Help › Register: shows the machine code and takes the licence key.
    /// </summary>
    public sealed class LicenseDialog : Form
    {
        /// <summary>
        /// Read-only, so the user can select and copy the code but not change it.
        /// </summary>
        private readonly TextBox m_textBox_MachineCode;
        private readonly TextBox m_textBox_LicenseKey;

        public LicenseDialog()
        {
            this.Text = "License";
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.ClientSize = new Size(360, 130);

            this.m_textBox_MachineCode = new TextBox
            {
                Name = "m_textBox_MachineCode",
                ReadOnly = true,
                Location = new Point(110, 15),
                Width = 235
            };
            this.m_textBox_LicenseKey = new TextBox
            {
                Name = "m_textBox_LicenseKey",
                Location = new Point(110, 50),
                Width = 235
            };

            Button okButton = new Button { Text = "OK", Location = new Point(190, 92), DialogResult = DialogResult.OK };
            Button cancelButton = new Button { Text = "Cancel", Location = new Point(270, 92), DialogResult = DialogResult.Cancel };
            // Only this handler sets IsConfirmed. Enter presses the accept button, so it confirms
            // too. Cancel, Esc and the close box leave IsConfirmed false.
            okButton.Click += (sender, e) => this.IsConfirmed = true;

            this.Controls.AddRange(new Control[]
            {
                new Label { Text = "Machine code", Location = new Point(12, 18), AutoSize = true },
                this.m_textBox_MachineCode,
                new Label { Text = "License key", Location = new Point(12, 53), AutoSize = true },
                this.m_textBox_LicenseKey,
                okButton,
                cancelButton
            });
            this.AcceptButton = okButton;
            this.CancelButton = cancelButton;
        }

        public bool IsConfirmed { get; private set; }

        public string MachineCode
        {
            get { return this.m_textBox_MachineCode.Text; }
            set { this.m_textBox_MachineCode.Text = value; }
        }

        /// <summary>
        /// Returned as typed, with no trimming and no check here.
        /// </summary>
        public string LicenseKey
        {
            get { return this.m_textBox_LicenseKey.Text; }
        }
    }
}
