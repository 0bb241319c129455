/*
 * Builds a fixed-size window where the user picks one of three speech engines and types a speech
 * text. OK and Cancel close it through their DialogResult. The caller sets SetRadioButton before
 * showing it and reads SetRadioButton and SpeechText after it closes. The dialog saves nothing
 * itself.
 */
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Settings › Options: the speech engine and the speech text.
/// </summary>
public sealed class OptionsDialog : Form
{
    private readonly RadioButton m_radioButton_Google;
    private readonly RadioButton m_radioButton_Naver;
    private readonly RadioButton m_radioButton_Papago;
    private readonly TextBox m_textBox_SpeechText;

    public OptionsDialog()
    {
        this.Text = "Options";
        this.FormBorderStyle = FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.ShowInTaskbar = false;
        this.ClientSize = new Size(300, 190);

        this.m_radioButton_Google = new RadioButton { Name = "m_radioButton_Google", Text = "Google", Location = new Point(10, 20), Size = new Size(85, 24) };
        this.m_radioButton_Naver = new RadioButton { Name = "m_radioButton_Naver", Text = "Naver", Location = new Point(100, 20), Size = new Size(85, 24) };
        this.m_radioButton_Papago = new RadioButton { Name = "m_radioButton_Papago", Text = "Papago", Location = new Point(190, 20), Size = new Size(85, 24) };
        GroupBox engineGroup = new GroupBox { Text = "Speech", Location = new Point(10, 10), Size = new Size(280, 55) };
        // The three buttons share engineGroup as their container, so checking one of them unchecks
        // the other two.
        engineGroup.Controls.AddRange(new Control[] { this.m_radioButton_Google, this.m_radioButton_Naver, this.m_radioButton_Papago });

        this.m_textBox_SpeechText = new TextBox { Name = "m_textBox_SpeechText", Location = new Point(10, 95), Width = 280 };

        Button okButton = new Button { Text = "OK", Location = new Point(130, 150), DialogResult = DialogResult.OK };
        Button cancelButton = new Button { Text = "Cancel", Location = new Point(215, 150), DialogResult = DialogResult.Cancel };

        this.Controls.AddRange(new Control[]
        {
            engineGroup,
            new Label { Text = "Speech text", Location = new Point(10, 75), AutoSize = true },
            this.m_textBox_SpeechText,
            okButton,
            cancelButton
        });
        this.AcceptButton = okButton;
        this.CancelButton = cancelButton;
    }

    public TranslationMode SetRadioButton
    {
        get
        {
            // Naver is tested first, then Papago. With neither checked, as when the setter was
            // never called, the result is Google.
            if (this.m_radioButton_Naver.Checked)
            {
                return TranslationMode.Naver;
            }

            return this.m_radioButton_Papago.Checked ? TranslationMode.Papago : TranslationMode.Google;
        }
        set
        {
            // Each button is set from its own comparison, so the value Papago gives false, false,
            // true, and the getter then returns Papago.
            this.m_radioButton_Google.Checked = value == TranslationMode.Google;
            this.m_radioButton_Naver.Checked = value == TranslationMode.Naver;
            this.m_radioButton_Papago.Checked = value == TranslationMode.Papago;
        }
    }

    /// <summary>
    /// There is no setter, so the box opens empty each time the dialog is created. Its text is
    /// returned as typed, untrimmed.
    /// </summary>
    public string SpeechText
    {
        get { return this.m_textBox_SpeechText.Text; }
    }
}
