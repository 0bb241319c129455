/*
 * Builds a small fixed-size window that shows the program's assembly name and version in one label
 * and closes from its only button.
 */
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

/// <summary>
/// Help › About: the program's name and version, read from its assembly.
/// </summary>
public sealed class AboutDialog : Form
{
    public AboutDialog()
    {
        AssemblyName assemblyName = typeof(AboutDialog).Assembly.GetName();

        this.Text = "About";
        this.FormBorderStyle = FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.ShowInTaskbar = false;
        this.ClientSize = new Size(280, 110);

        Button okButton = new Button { Text = "OK", Location = new Point(190, 72), DialogResult = DialogResult.OK };

        this.Controls.AddRange(new Control[]
        {
            new Label { Name = "m_label_Product", Text = assemblyName.Name + " " + assemblyName.Version, Location = new Point(15, 20), AutoSize = true },
            okButton
        });
        // OK is both the accept and the cancel button, so Enter, Esc and a click on it all close
        // the window with DialogResult.OK.
        this.AcceptButton = okButton;
        this.CancelButton = okButton;
    }
}
