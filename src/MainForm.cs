/*
 * Runs the main window of a desktop translator. On load it reads and checks a license through
 * LicenseStore, reads a one-line settings file, applies a culture, and then restores the two
 * language selections. Translate, pronounce and save handlers read the text boxes and combo boxes.
 * They hand the work to Translator, m_TextTranslator or m_AltTranslator, chosen by
 * m_ConfigInfo.TranslationMethods, and show progress in the status strip. The static m_ConfigInfo
 * holds the culture, both combo indexes and the mode; combo handlers write into it, and closing
 * writes part of it back to disk. A one-shot timer later rechecks the license state.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using RalvoVio;

public sealed partial class MainForm : Form
{
    /// <summary>
    /// Shared by every MainForm instance and given its defaults (ko-KR, indexes 11 and 6, Google
    /// mode) by the static constructor. LoadSettingFile, the menu and combo handlers and the
    /// options dialog overwrite parts of it. SaveSettingFile persists only the two indexes and the
    /// start language.
    /// </summary>
    private static Settings m_ConfigInfo;

    /// <summary>
    /// Constructor
    /// </summary>
    public MainForm()
    {
        // Only builds the controls here; license, settings and culture work waits for the Load
        // event, when the form exists but is not yet visible.
        this.InitializeComponent();
    }

    /// <summary>
    /// 이벤트 헨들러 관련 Methods
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void OnLoadMainForm(object sender, EventArgs e)
    {
        this.CenterToParent();

        // One try covers the whole startup chain. Any exception stops the chain at that step and
        // skips the remaining ones, including InitializeControls. The form still opens, with
        // whatever state was reached.
        try
        {
            // 라이센스 파일 읽어 오기
            this.CheckLicenseFileExists();
            // Fills m_LicenseInfo in place from the license file; the later steps inspect and
            // change that same object.
            LicenseStore.Load(m_sLicenseFilePath, ref m_LicenseInfo);
            // Runs before ApplyCulture, so any date parsing inside it uses the culture the thread
            // started with, not the one from the settings file.
            this.ValidateLicenseInfo(m_LicenseInfo);
            // Called only after validation, and on the same object passed by ref, so it sees the
            // values that were just loaded.
            LicenseStore.Initialize(ref m_LicenseInfo);
            // The boolean result is ignored here. What matters is the side effect: RegisterMode
            // becomes Registered on a matching key, or drops from Registered to Trial on a
            // mismatch.
            this.CheckLicenseKey();

            // Setting 파일 읽어오기
            this.LoadSettingFile();
            // Must follow LoadSettingFile so that a culture read from the file is the one applied.
            // ApplyCulture also reloads all texts and refills the combo boxes.
            this.ApplyCulture(m_ConfigInfo.CultureName);

            // Comes after ApplyCulture because it reads CultureInfo.CurrentCulture to decide which
            // language menu item gets its check mark.
            this.InitializeControls();
        }
        catch (Exception ex)
        {
            MessageBox.Show("Load main form : \n" + ex.Message);
        }
    }

    private void InitializeControls()
    {
        // Only ko-KR and en-US tick a menu item. Under any other culture neither is checked, and
        // SaveSettingFile then writes "1" as the start language.
        string cultureName = CultureInfo.CurrentCulture.Name;
        if (cultureName == "ko-KR")
        {
            this.languageMenuItem_Korean.Checked = true;
        }
        else if (cultureName == "en-US")
        {
            this.languageMenuItem_English.Checked = true;
        }

        // Reapplies the stored indexes to the freshly filled combo boxes. RestoreSelections throws
        // if an index is outside the 52 entries, which the outer catch in OnLoadMainForm reports.
        this.RestoreSelections();

        // MaxLength caps only what the user types or pastes into the box. Text assigned from code,
        // as by the paste button or a file read, is not truncated by it.
        this.m_textBox_InputBox.MaxLength = 1000;
        this.ResetSimpleMessage();

        // 20000 ms before OnTimerTick runs its single license check; that handler stops and
        // disposes the timer, so there is no second tick.
        this.m_timer_Timer.Interval = 20000;
    }

    /// <summary>
    /// Checks run in a fixed order and stop at the first failure, each leaving a red status
    /// message: a missing selection, an empty name, the same language on both sides, then blank
    /// input. Only after all four pass is the translator called.
    /// </summary>
    private void OnTranslation(object sender, EventArgs e)
    {
        // SelectedIndex is -1 when nothing is chosen; SelectedItem would then be null and the
        // ToString calls below would throw.
        if (this.m_comboBox_ComboBoxInputLanguage.SelectedIndex == -1
                        || this.m_comboBox_ComboBoxTranslationLanguage.SelectedIndex == -1)
        {
            SimpleMessage("Please select the languages.", StatusKind.Error);
            return;
        }

        string sInputText = this.m_textBox_InputBox.Text;
        // The display text of the selected entry, localized by the current UI culture, is what
        // Translator.Translate receives as the language, not the index.
        string sInputLanguage = this.m_comboBox_ComboBoxInputLanguage.SelectedItem.ToString();
        string sTranslationLanguage = this.m_comboBox_ComboBoxTranslationLanguage.SelectedItem.ToString();

        if (string.IsNullOrEmpty(sInputLanguage) || string.IsNullOrEmpty(sTranslationLanguage))
        {
            SimpleMessage("The selected language is not valid.", StatusKind.Error);
            return;
        }

        // Trimmed comparison, so two entries that differ only by surrounding spaces count as the
        // same language.
        if (sInputLanguage.Trim().Equals(sTranslationLanguage.Trim()))
        {
            SimpleMessage("The input and translation languages are the same.", StatusKind.Error);
            return;
        }

        // Whitespace-only input is rejected here, but the untrimmed text is what gets translated.
        if (string.IsNullOrEmpty(sInputText.Trim()))
        {
            SimpleMessage("Please enter the text to translate.", StatusKind.Error);
            return;
        }

        // Status and button state change before the synchronous call. The button is re-enabled in
        // finally, so a failing translation cannot leave it disabled.
        this.ShowMessageNoticeingWaitTillCompleteProgramming();
        this.m_button_ButtonControlTranslation.Enabled = false;

        try
        {
            // Runs on the UI thread, so the window does not respond until Translate returns or
            // throws.
            this.m_textBox_OutputBox.Text =
                    Translator.Translate(sInputText, sInputLanguage, sTranslationLanguage);
        }
        catch (Exception ex)
        {
            // The input text and both language names are joined directly, without separators, in
            // front of the exception message.
            MessageBox.Show(string.Concat("Translation error : ",
                                sInputText, sInputLanguage, sTranslationLanguage, ex.Message));
        }
        finally
        {
            // 버튼 활성화
            this.m_button_ButtonControlTranslation.Enabled = true;
            // Puts the status label back to "Ready" whether the translation worked or not.
            this.ResetSimpleMessage();
        }
    }

    private void OnOutputKeyDown(object sender, KeyEventArgs e)
    {
        // KeyCode.ToString() yields the enum name, so "A" matches the A key; with Control held
        // this selects the whole output box.
        if (e.Control && e.KeyCode.ToString() == "A")
        {
            this.m_textBox_OutputBox.SelectAll();
        }
    }

    private void OnInputKeyDown(object sender, KeyEventArgs e)
    {
        // Same Ctrl+A handling as the output box, applied to the input box.
        if (e.Control && e.KeyCode.ToString() == "A")
        {
            this.m_textBox_InputBox.SelectAll();
        }
    }

    private void OnExitButtonClick(object sender, EventArgs e)
    {
        // Application.Exit raises FormClosing on open forms, so OnMainFormClosing still saves the
        // license and settings.
        Application.Exit();
    }

    private void OnLanguageExchange(object sender, EventArgs e)
    {
        // The input selection is held in a local before it is overwritten; otherwise both boxes
        // would end up with the translation language.
        string sInputLanguage = (string)this.m_comboBox_ComboBoxInputLanguage.SelectedItem;
        // Selection is matched by item value, not index. Each assignment raises
        // SelectedIndexChanged, which stores the new index in m_ConfigInfo.
        this.m_comboBox_ComboBoxInputLanguage.SelectedItem =
                    this.m_comboBox_ComboBoxTranslationLanguage.SelectedItem;
        this.m_comboBox_ComboBoxTranslationLanguage.SelectedItem = sInputLanguage;
    }

    private void OnInputPasteFromClipboard(object sender, EventArgs e)
    {
        // Replaces the whole input text; Clipboard.GetText returns an empty string when the
        // clipboard holds no text, which clears the box.
        this.m_textBox_InputBox.Text = Clipboard.GetText();
    }

    // Listen TTS
    private void OnOuputPronounce(object sender, EventArgs e)
    {
        // SelectedItem is null when nothing is selected, and the check below then reports it.
        string sOutputText = this.m_textBox_OutputBox.Text;
        string sTranslationLanguage =
                    this.m_comboBox_ComboBoxTranslationLanguage.SelectedItem?.ToString();
        // Whitespace-only text passes this check, since it uses IsNullOrEmpty without trimming.
        bool isValidate = !string.IsNullOrEmpty(sOutputText) && !string.IsNullOrEmpty(sTranslationLanguage);

        if (!isValidate)
        {
            SimpleMessage("There is no translated text.", StatusKind.Error);
            return;
        }

        // Same disable, call, re-enable pattern as OnTranslation; TextToSpeechPronouncer already
        // catches its own errors inside its try, so this catch sees little.
        this.ShowMessageNoticeingWaitTillCompleteProgramming();
        this.m_button_ButtonOutputPronounce.Enabled = false;

        try
        {
            this.TextToSpeechPronouncer(sTranslationLanguage, sOutputText);
        }
        catch (Exception ex)
        {
            MessageBox.Show("Speech error : " + ex.Message);
        }
        finally
        {
            // 버튼 활성화
            this.m_button_ButtonOutputPronounce.Enabled = true;
            this.ResetSimpleMessage();
        }
    }

    /// <summary>
    /// Pronounces text with the engine chosen by m_ConfigInfo.TranslationMethods. Its callers
    /// validate first, so the guard below matters only for other callers.
    /// </summary>
    private void TextToSpeechPronouncer(string sLanguage, string sText)
    {
        bool isValidate = !string.IsNullOrEmpty(sLanguage) && !string.IsNullOrEmpty(sText);

        if (!isValidate)
        {
            MessageBox.Show("There is nothing to pronounce.");
            return;
        }

        string sSpeechLanguage = sLanguage;

        try
        {
            // Only under en-US is the language name passed through TextCodec.GlobalTextEncoding
            // before speech. Under ko-KR or any other culture the name reaches the engine
            // unchanged.
            if (CultureInfo.CurrentCulture.Name == "en-US")
            {
                sSpeechLanguage = TextCodec.GlobalTextEncoding(sSpeechLanguage);
            }

            // Google uses m_TextTranslator; Naver and Papago share m_AltTranslator. Any other mode
            // value matches no case and nothing is spoken, with no message.
            switch (m_ConfigInfo.TranslationMethods)
            {
                case TranslationMode.Google:
                    m_TextTranslator.Speak(sSpeechLanguage, sText);
                    break;
                case TranslationMode.Naver:
                case TranslationMode.Papago:
                    m_AltTranslator.Speak(sSpeechLanguage, sText);
                    break;
            }
        }
        catch (Exception ex)
        {
            MessageBox.Show("Pronounce : \n" + ex.Message);
        }
    }

    private void OnOutputCopyToClipboard(object sender, EventArgs e)
    {
        // Clipboard.SetText throws for an empty string, so an empty or blank output box returns
        // early; the copied text is untrimmed.
        if (string.IsNullOrEmpty(this.m_textBox_OutputBox.Text.Trim())) return;

        Clipboard.SetText(this.m_textBox_OutputBox.Text);
    }

    private void OnInputReadFile(object sender, EventArgs e)
    {
        // The dialog is reconfigured on every click, so settings changed elsewhere do not carry
        // over; the only filter offered is *.TXT.
        openFileDialog_FileOpen.Title = "OPEN FILE : ";
        openFileDialog_FileOpen.FileName = "FORMOST.TXT";
        openFileDialog_FileOpen.DefaultExt = "txt";
        openFileDialog_FileOpen.Filter = "TEXT 파일|*.TXT";

        if (openFileDialog_FileOpen.ShowDialog() == DialogResult.OK)
        {
            string sFileName = openFileDialog_FileOpen.FileName;

            try
            {
                // File.ReadAllText detects the encoding from a byte order mark and otherwise reads
                // UTF-8. The whole file replaces the input, regardless of the 1000-character
                // MaxLength.
                this.m_textBox_InputBox.Text = File.ReadAllText(sFileName);
            }
            catch (Exception ex)
            {
                MessageBox.Show("The file could not be read : " +
                    openFileDialog_FileOpen.FileName +
                    Environment.NewLine + ex.Message);
            }
        }
    }

    private void OnInputBoxClear(object sender, EventArgs e)
    {
        this.m_textBox_InputBox.Clear();
    }

    /// <summary>
    /// Saves input and output together in one text file, input first, separated by a blank line.
    /// </summary>
    private void OnOuputWriteFile(object sender, EventArgs e)
    {
        saveFileDialog_FileSave.Title = "SAVE FILE : ";
        saveFileDialog_FileSave.FileName = "NewFile";
        saveFileDialog_FileSave.DefaultExt = "txt";
        saveFileDialog_FileSave.Filter = "TEXT 파일|*.TXT";

        // Built before the dialog opens; if the user cancels, the builder is simply discarded.
        var m_FileWriter = new StringBuilder();

        if (saveFileDialog_FileSave.ShowDialog() == DialogResult.OK)
        {
            m_FileWriter.Append(this.m_textBox_InputBox.Text);
            // AppendLine("\n") adds "\n" followed by Environment.NewLine. For input "hi" and
            // output "ok" on Windows, the file holds "hi\n\r\nok".
            m_FileWriter.AppendLine("\n");
            m_FileWriter.Append(this.m_textBox_OutputBox.Text);

            try
            {
                // Overwrites any existing file; File.WriteAllText with no encoding argument writes
                // UTF-8 without a byte order mark.
                File.WriteAllText(saveFileDialog_FileSave.FileName,
                            m_FileWriter.ToString());
            }
            catch (Exception ex)
            {
                MessageBox.Show("The file could not be write : " +
                    saveFileDialog_FileSave.FileName +
                    Environment.NewLine + ex.Message);
            }
        }
    }

    private void OnOutputBoxClear(object sender, EventArgs e)
    {
        this.m_textBox_OutputBox.Clear();
    }

    // Listen TTS
    private void OnInputPronounce(object sender, EventArgs e)
    {
        // Mirrors OnOuputPronounce for the input side, using the input text and input language.
        string sInputText = this.m_textBox_InputBox.Text;
        // Like the output side, no selected input language fails the check below.
        string sInputLanguage =
                    this.m_comboBox_ComboBoxInputLanguage.SelectedItem?.ToString();
        bool isValidate = !string.IsNullOrEmpty(sInputText) && !string.IsNullOrEmpty(sInputLanguage);

        if (!isValidate)
        {
            SimpleMessage("There is no input text.", StatusKind.Error);
            return;
        }

        // Status is set and the button disabled before the call; the finally below restores both
        // even when speech fails.
        this.ShowMessageNoticeingWaitTillCompleteProgramming();
        this.m_button_ButtonInputPronounce.Enabled = false;

        try
        {
            this.TextToSpeechPronouncer(sInputLanguage, sInputText);
        }
        catch (Exception ex)
        {
            MessageBox.Show("Speech error : " + ex.Message);
        }
        finally
        {
            // 버튼 활성화
            this.m_button_ButtonInputPronounce.Enabled = true;
            this.ResetSimpleMessage();
        }
    }

    /// <summary>
    /// Uses no try/finally. It relies on SaveSpeechFile catching exceptions from its dialog and
    /// engine calls so that the button is re-enabled afterwards.
    /// </summary>
    private void OnOutputSaveSpeech(object sender, EventArgs e)
    {
        string sTranslationLanguage =
                    this.m_comboBox_ComboBoxTranslationLanguage.SelectedItem?.ToString();
        string sOutputText = this.m_textBox_OutputBox.Text;
        bool isValidate = !string.IsNullOrEmpty(sTranslationLanguage) && !string.IsNullOrEmpty(sOutputText);

        if (!isValidate)
        {
            SimpleMessage("There is no translated text.", StatusKind.Error);
            return;
        }

        this.ShowMessageNoticeingWaitTillCompleteProgramming();
        this.m_button_ButtonOutputSaveSpeech.Enabled = false;

        this.SaveSpeechFile(sTranslationLanguage, sOutputText);

        this.m_button_ButtonOutputSaveSpeech.Enabled = true;
        this.ResetSimpleMessage();
    }

    /// <summary>
    /// The output format follows the engine: Google saves MP3 through SaveToFile, while Naver and
    /// Papago save WAV through the Speak overload that takes a file name.
    /// </summary>
    private void SaveSpeechFile(string sLanguage, string sText)
    {
        bool isValidate = !string.IsNullOrEmpty(sLanguage) && !string.IsNullOrEmpty(sText);

        if (!isValidate)
        {
            SimpleMessage("There is nothing to save.", StatusKind.Error);
            return;
        }

        try
        {
            // Same en-US-only language name conversion as TextToSpeechPronouncer, here applied to
            // the parameter itself.
            if (CultureInfo.CurrentCulture.Name == "en-US")
            {
                sLanguage = TextCodec.GlobalTextEncoding(sLanguage);
            }

            switch (m_ConfigInfo.TranslationMethods)
            {
                case TranslationMode.Google:
                    saveFileDialog_TranslationSave.Title = "SAVE SPEECH (MP3) : ";
                    saveFileDialog_TranslationSave.FileName = "Speech";
                    saveFileDialog_TranslationSave.DefaultExt = "mp3";
                    saveFileDialog_TranslationSave.Filter = "All files|*.*|MP3 파일|*.mp3";
                    // FilterIndex counts from 1, so 2 preselects the MP3 entry rather than "All
                    // files".
                    saveFileDialog_TranslationSave.FilterIndex = 2;

                    // Cancelling the dialog saves nothing and shows no message.
                    if (saveFileDialog_TranslationSave.ShowDialog() == DialogResult.OK)
                    {
                        m_TextTranslator.SaveToFile(sLanguage, sText,
                                    saveFileDialog_TranslationSave.FileName);
                    }
                    break;
                case TranslationMode.Naver:
                case TranslationMode.Papago:
                    saveFileDialog_TranslationSave.Title = "SAVE SPEECH (WAV) : ";
                    saveFileDialog_TranslationSave.FileName = "Speech";
                    saveFileDialog_TranslationSave.DefaultExt = "wav";
                    saveFileDialog_TranslationSave.Filter = "All files|*.*|WAV 파일|*.wav";
                    // Again 2 selects the second filter pair, here the WAV entry.
                    saveFileDialog_TranslationSave.FilterIndex = 2;

                    if (saveFileDialog_TranslationSave.ShowDialog() == DialogResult.OK)
                    {
                        m_AltTranslator.Speak(sLanguage, sText,
                                    saveFileDialog_TranslationSave.FileName);
                    }
                    break;
            }
        }
        catch (Exception ex)
        {
            MessageBox.Show("Save speech : \n" + ex.Message);
        }
    }

    private void OnShowDialogAboutClick(object sender, EventArgs e)
    {
        // A fresh dialog per click. A form shown with ShowDialog is not disposed on close, hence
        // the explicit Dispose after it returns.
        AboutDialog m_AboutDialog = new AboutDialog();
        m_AboutDialog.ShowDialog();
        m_AboutDialog.Dispose();
    }

    private void OnEnglishMenuClick(object sender, EventArgs e)
    {
        // The culture is stored in m_ConfigInfo before applying, so ApplyCulture and any later
        // fallback see the new name.
        m_ConfigInfo.CultureName = "en-US";
        this.ApplyCulture(m_ConfigInfo.CultureName);

        // The check marks matter beyond display: SaveSettingFile derives the saved start language
        // from the Korean item's Checked state.
        this.languageMenuItem_English.Checked = true;
        this.languageMenuItem_Korean.Checked = false;
    }

    private void OnKoreanMenuClick(object sender, EventArgs e)
    {
        // Same steps as OnEnglishMenuClick, for ko-KR.
        m_ConfigInfo.CultureName = "ko-KR";
        this.ApplyCulture(m_ConfigInfo.CultureName);

        this.languageMenuItem_Korean.Checked = true;
        this.languageMenuItem_English.Checked = false;
    }

    private void OnExitMenuClick(object sender, EventArgs e)
    {
        // Same exit path as the Exit button, so FormClosing still saves state.
        Application.Exit();
    }

    private void OnProductHomepageClick(object sender, EventArgs e)
    {
        // Hands the address to the shell, which opens it with the default handler for that scheme.
        Process.Start("http://www.translator.example/");
    }

    /// <summary>
    /// Switches both CurrentCulture and CurrentUICulture of the UI thread, then refreshes
    /// everything that depends on them. A null or empty name falls back to
    /// m_ConfigInfo.CultureName. An unknown culture name throws inside the try and is only
    /// reported.
    /// </summary>
    public void ApplyCulture(string languageName)
    {
        CultureInfo culture;

        try
        {
            if (!string.IsNullOrEmpty(languageName))
            {
                culture = new CultureInfo(languageName);
                Thread.CurrentThread.CurrentCulture = culture;
                // ComponentResourceManager picks its satellite resources from CurrentUICulture, so
                // this line decides the language of every text reloaded next.
                Thread.CurrentThread.CurrentUICulture = culture;
            }
            else
            {
                culture = new CultureInfo(m_ConfigInfo.CultureName);
                Thread.CurrentThread.CurrentCulture = culture;
                Thread.CurrentThread.CurrentUICulture = culture;
            }

            // Order matters: the combo boxes are rebuilt inside ReloadFormText, and only then can
            // RestoreSelections select the stored indexes in the new lists.
            this.ReloadFormText();

            this.RestoreSelections();
            this.UpdateTitle();

            // Refreshes the registration label in the new language; it also parses the trial
            // expiry date when in Trial mode.
            this.UpdateStatusLanguage();
        }
        catch (Exception ex)
        {
            MessageBox.Show("Setlanguage : \n" + ex.Message);
        }
    }

    /// <summary>
    /// Each list has 52 entries, so the stored indexes must lie from -1 to 51. A larger value makes
    /// the SelectedIndex setter throw ArgumentOutOfRangeException. Setting an index also raises
    /// SelectedIndexChanged, which writes the same value back.
    /// </summary>
    public void RestoreSelections()
    {
        this.m_comboBox_ComboBoxInputLanguage.SelectedIndex =
                m_ConfigInfo.LanguageIndex;
        this.m_comboBox_ComboBoxTranslationLanguage.SelectedIndex =
                m_ConfigInfo.TransalationIndex;
    }

    private void ReloadFormText()
    {
        // A new manager per call. It reads resources for the current UI culture, so this must run
        // after the culture is set.
        System.ComponentModel.ComponentResourceManager resources =
                    new System.ComponentModel.ComponentResourceManager(typeof(MainForm));

        try
        {
            // ApplyResources resets every stored property of each named control, layout values as
            // well as Text.
            resources.ApplyResources(this.m_menuStrip_MainForm, "m_menuStrip_MainForm");
            resources.ApplyResources(this.fileMenuItem, "fileMenuItem");
            resources.ApplyResources(this.exitMenuItem, "exitMenuItem");
            resources.ApplyResources(this.settingMenuItem, "settingMenuItem");
            resources.ApplyResources(this.languageMenuItem, "languageMenuItem");
            resources.ApplyResources(this.languageMenuItem_English, "languageMenuItem_English");
            resources.ApplyResources(this.languageMenuItem_Korean, "languageMenuItem_Korean");
            resources.ApplyResources(this.m_menuStripItem_AbputToolStripMenuItem, "m_menuStripItem_AbputToolStripMenuItem");
            resources.ApplyResources(this.m_menuSubItem_ProductHomepage, "m_menuSubItem_ProductHomepage");
            resources.ApplyResources(this.m_menuSubItem_AboutToolStripMenu, "m_menuSubItem_AboutToolStripMenu");
            resources.ApplyResources(this.m_SettingToolStripMenuItem, "m_SettingToolStripMenuItem");
            resources.ApplyResources(this.m_menuSubItem_RegisterToolStripMenuItem, "m_menuSubItem_RegisterToolStripMenuItem");
            resources.ApplyResources(this.m_FontSetToolStripMenuItem, "m_FontSetToolStripMenuItem");
            resources.ApplyResources(this.m_tableLayoutPanel_MainForm, "m_tableLayoutPanel_MainForm");
            resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3");
            resources.ApplyResources(this.m_tableLayoutPanel_InputBox, "m_tableLayoutPanel_InputBox");
            resources.ApplyResources(this.m_panel_InputBox, "m_panel_InputBox");
            resources.ApplyResources(this.m_textBox_InputBox, "m_textBox_InputBox");
            resources.ApplyResources(this.m_panel_InputLanguage, "m_panel_InputLanguage");
            resources.ApplyResources(this.m_comboBox_ComboBoxInputLanguage, "m_comboBox_ComboBoxInputLanguage");
            resources.ApplyResources(this.panel1, "panel1");
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            resources.ApplyResources(this.m_button_ButtonInputOpenText, "m_button_ButtonInputOpenText");
            resources.ApplyResources(this.m_button_ButtonInputPaste, "m_button_ButtonInputPaste");
            resources.ApplyResources(this.m_button_ButtonInputClear, "m_button_ButtonInputClear");
            resources.ApplyResources(this.m_button_ButtonInputPronounce, "m_button_ButtonInputPronounce");
            resources.ApplyResources(this.m_tableLayoutPanel_OutputBox, "m_tableLayoutPanel_OutputBox");
            resources.ApplyResources(this.m_panel_TranslationLanguage, "m_panel_TranslationLanguage");
            resources.ApplyResources(this.m_comboBox_ComboBoxTranslationLanguage, "m_comboBox_ComboBoxTranslationLanguage");
            resources.ApplyResources(this.m_textBox_OutputBox, "m_textBox_OutputBox");
            resources.ApplyResources(this.m_panel_OutputBox, "m_panel_OutputBox");
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            resources.ApplyResources(this.m_button_ButtonOutputCopy, "m_button_ButtonOutputCopy");
            resources.ApplyResources(this.m_button_ButtonOutputClear, "m_button_ButtonOutputClear");
            resources.ApplyResources(this.m_button_ButtonOutputSave, "m_button_ButtonOutputSave");
            resources.ApplyResources(this.m_button_ButtonOutputPronounce, "m_button_ButtonOutputPronounce");
            resources.ApplyResources(this.m_button_ButtonOutputSaveSpeech, "m_button_ButtonOutputSaveSpeech");
            resources.ApplyResources(this.m_panel_Control_2, "m_panel_Control_2");
            resources.ApplyResources(this.m_tableLayoutPanel_1, "m_tableLayoutPanel_1");
            resources.ApplyResources(this.m_button_ButtonControlExchange, "m_button_ButtonControlExchange");
            resources.ApplyResources(this.m_button_ButtonControlTranslation, "m_button_ButtonControlTranslation");
            resources.ApplyResources(this.m_panel_Control_1, "m_panel_Control_1");
            resources.ApplyResources(this.m_tableLayoutPanel_3, "m_tableLayoutPanel_3");
            resources.ApplyResources(this.m_button_Exit, "m_button_Exit");
            resources.ApplyResources(this.m_panel_StatusBar, "m_panel_StatusBar");
            resources.ApplyResources(this.groupBox_InputBox, "groupBox_InputBox");
            // The status strip, notify icon, file dialogs and the form's own title are not
            // reapplied here; UpdateTitle handles the title separately.
            resources.ApplyResources(this.groupBox_Translation, "groupBox_Translation");

            // ToolTip 
            this.m_toolTip_ToolTip.SetToolTip(this.m_textBox_InputBox,
                        resources.GetString("m_textBox_InputBox.ToolTip"));
            // ApplyResources leaves ToolTip texts alone, because the ToolTip component holds them,
            // so each is set again here.
            this.m_toolTip_ToolTip.SetToolTip(this.m_comboBox_ComboBoxInputLanguage,
                        resources.GetString("m_comboBox_ComboBoxInputLanguage.ToolTip"));
            this.m_toolTip_ToolTip.SetToolTip(this.m_button_ButtonInputOpenText,
                        resources.GetString("m_button_ButtonInputOpenText.ToolTip"));
            this.m_toolTip_ToolTip.SetToolTip(this.m_button_ButtonInputPaste,
                        resources.GetString("m_button_ButtonInputPaste.ToolTip"));
            this.m_toolTip_ToolTip.SetToolTip(this.m_button_ButtonInputClear,
                        resources.GetString("m_button_ButtonInputClear.ToolTip"));
            this.m_toolTip_ToolTip.SetToolTip(this.m_button_ButtonInputPronounce,
                        resources.GetString("m_button_ButtonInputPronounce.ToolTip"));
            this.m_toolTip_ToolTip.SetToolTip(this.m_comboBox_ComboBoxTranslationLanguage,
                        resources.GetString("m_comboBox_ComboBoxTranslationLanguage.ToolTip"));
            this.m_toolTip_ToolTip.SetToolTip(this.m_textBox_OutputBox,
                        resources.GetString("m_textBox_OutputBox.ToolTip"));
            this.m_toolTip_ToolTip.SetToolTip(this.m_button_ButtonOutputCopy,
                        resources.GetString("m_button_ButtonOutputCopy.ToolTip"));
            this.m_toolTip_ToolTip.SetToolTip(this.m_button_ButtonOutputClear,
                        resources.GetString("m_button_ButtonOutputClear.ToolTip"));
            this.m_toolTip_ToolTip.SetToolTip(this.m_button_ButtonOutputSave,
                        resources.GetString("m_button_ButtonOutputSave.ToolTip"));
            this.m_toolTip_ToolTip.SetToolTip(this.m_button_ButtonOutputPronounce,
                        resources.GetString("m_button_ButtonOutputPronounce.ToolTip"));
            this.m_toolTip_ToolTip.SetToolTip(this.m_button_ButtonControlExchange,
                        resources.GetString("m_button_ButtonControlExchange.ToolTip"));
            this.m_toolTip_ToolTip.SetToolTip(this.m_button_ButtonControlTranslation,
                        resources.GetString("m_button_ButtonControlTranslation.ToolTip"));
            this.m_toolTip_ToolTip.SetToolTip(this.m_button_Exit,
                        resources.GetString("m_button_Exit.ToolTip"));
            this.m_toolTip_ToolTip.SetToolTip(this.m_button_ButtonOutputSaveSpeech,
                        resources.GetString("m_button_ButtonOutputSaveSpeech.ToolTip"));
        }
        catch (Exception ex)
        {
            MessageBox.Show("ReloadWindowFormText CALLED : \n" + ex.Message);
        }

        // Combo box 다시 설정
        this.UpdateComboboxText();
        // Runs after the catch, so the combo lists are rebuilt even when reapplying a control
        // failed.
        this.UpdateComboboxTranslationLanguage();
    }

    /// <summary>
    /// Refills the input language list with its 52 localized names. The selection is stored only as
    /// an index, so each position must name the same language in every culture's resources.
    /// </summary>
    private void UpdateComboboxText()
    {
        System.ComponentModel.ComponentResourceManager resources =
                    new System.ComponentModel.ComponentResourceManager(typeof(MainForm));

        try
        {
            // Clearing first keeps the list at 52 entries; AddRange alone would append a second
            // copy on every culture switch.
            this.m_comboBox_ComboBoxInputLanguage.Items.Clear();

            this.m_comboBox_ComboBoxInputLanguage.Items.AddRange(new object[] {
                    resources.GetString("m_comboBox_ComboBoxInputLanguage.Items"),
                    resources.GetString("m_comboBox_ComboBoxInputLanguage.Items1"),
                    resources.GetString("m_comboBox_ComboBoxInputLanguage.Items2"),
                    resources.GetString("m_comboBox_ComboBoxInputLanguage.Items3"),
                    resources.GetString("m_comboBox_ComboBoxInputLanguage.Items4"),
                    resources.GetString("m_comboBox_ComboBoxInputLanguage.Items5"),
                    resources.GetString("m_comboBox_ComboBoxInputLanguage.Items6"),
                    resources.GetString("m_comboBox_ComboBoxInputLanguage.Items7"),
                    resources.GetString("m_comboBox_ComboBoxInputLanguage.Items8"),
                    resources.GetString("m_comboBox_ComboBoxInputLanguage.Items9"),
                    resources.GetString("m_comboBox_ComboBoxInputLanguage.Items10"),
                    resources.GetString("m_comboBox_ComboBoxInputLanguage.Items11"),
                    resources.GetString("m_comboBox_ComboBoxInputLanguage.Items12"),
                    resources.GetString("m_comboBox_ComboBoxInputLanguage.Items13"),
                    resources.GetString("m_comboBox_ComboBoxInputLanguage.Items14"),
                    resources.GetString("m_comboBox_ComboBoxInputLanguage.Items15"),
                    resources.GetString("m_comboBox_ComboBoxInputLanguage.Items16"),
                    resources.GetString("m_comboBox_ComboBoxInputLanguage.Items17"),
                    resources.GetString("m_comboBox_ComboBoxInputLanguage.Items18"),
                    resources.GetString("m_comboBox_ComboBoxInputLanguage.Items19"),
                    resources.GetString("m_comboBox_ComboBoxInputLanguage.Items20"),
                    resources.GetString("m_comboBox_ComboBoxInputLanguage.Items21"),
                    resources.GetString("m_comboBox_ComboBoxInputLanguage.Items22"),
                    resources.GetString("m_comboBox_ComboBoxInputLanguage.Items23"),
                    resources.GetString("m_comboBox_ComboBoxInputLanguage.Items24"),
                    resources.GetString("m_comboBox_ComboBoxInputLanguage.Items25"),
                    resources.GetString("m_comboBox_ComboBoxInputLanguage.Items26"),
                    resources.GetString("m_comboBox_ComboBoxInputLanguage.Items27"),
                    resources.GetString("m_comboBox_ComboBoxInputLanguage.Items28"),
                    resources.GetString("m_comboBox_ComboBoxInputLanguage.Items29"),
                    resources.GetString("m_comboBox_ComboBoxInputLanguage.Items30"),
                    resources.GetString("m_comboBox_ComboBoxInputLanguage.Items31"),
                    resources.GetString("m_comboBox_ComboBoxInputLanguage.Items32"),
                    resources.GetString("m_comboBox_ComboBoxInputLanguage.Items33"),
                    resources.GetString("m_comboBox_ComboBoxInputLanguage.Items34"),
                    resources.GetString("m_comboBox_ComboBoxInputLanguage.Items35"),
                    resources.GetString("m_comboBox_ComboBoxInputLanguage.Items36"),
                    resources.GetString("m_comboBox_ComboBoxInputLanguage.Items37"),
                    resources.GetString("m_comboBox_ComboBoxInputLanguage.Items38"),
                    resources.GetString("m_comboBox_ComboBoxInputLanguage.Items39"),
                    resources.GetString("m_comboBox_ComboBoxInputLanguage.Items40"),
                    resources.GetString("m_comboBox_ComboBoxInputLanguage.Items41"),
                    resources.GetString("m_comboBox_ComboBoxInputLanguage.Items42"),
                    resources.GetString("m_comboBox_ComboBoxInputLanguage.Items43"),
                    resources.GetString("m_comboBox_ComboBoxInputLanguage.Items44"),
                    resources.GetString("m_comboBox_ComboBoxInputLanguage.Items45"),
                    resources.GetString("m_comboBox_ComboBoxInputLanguage.Items46"),
                    resources.GetString("m_comboBox_ComboBoxInputLanguage.Items47"),
                    resources.GetString("m_comboBox_ComboBoxInputLanguage.Items48"),
                    resources.GetString("m_comboBox_ComboBoxInputLanguage.Items49"),
                    resources.GetString("m_comboBox_ComboBoxInputLanguage.Items50"),
                    resources.GetString("m_comboBox_ComboBoxInputLanguage.Items51")});
        }
        catch (Exception ex)
        {
            MessageBox.Show("UpdateDisplayLanguage : \n" +
                        ex.Message);
        }
    }

    /// <summary>
    /// Rebuilds the translation language list the same way as UpdateComboboxText, from its own
    /// resource keys.
    /// </summary>
    private void UpdateComboboxTranslationLanguage()
    {
        System.ComponentModel.ComponentResourceManager resources =
                    new System.ComponentModel.ComponentResourceManager(typeof(MainForm));

        try
        {
            this.m_comboBox_ComboBoxTranslationLanguage.Items.Clear();

            this.m_comboBox_ComboBoxTranslationLanguage.Items.AddRange(new object[] {
                    resources.GetString("m_comboBox_ComboBoxTranslationLanguage.Items"),
                    resources.GetString("m_comboBox_ComboBoxTranslationLanguage.Items1"),
                    resources.GetString("m_comboBox_ComboBoxTranslationLanguage.Items2"),
                    resources.GetString("m_comboBox_ComboBoxTranslationLanguage.Items3"),
                    resources.GetString("m_comboBox_ComboBoxTranslationLanguage.Items4"),
                    resources.GetString("m_comboBox_ComboBoxTranslationLanguage.Items5"),
                    resources.GetString("m_comboBox_ComboBoxTranslationLanguage.Items6"),
                    resources.GetString("m_comboBox_ComboBoxTranslationLanguage.Items7"),
                    resources.GetString("m_comboBox_ComboBoxTranslationLanguage.Items8"),
                    resources.GetString("m_comboBox_ComboBoxTranslationLanguage.Items9"),
                    resources.GetString("m_comboBox_ComboBoxTranslationLanguage.Items10"),
                    resources.GetString("m_comboBox_ComboBoxTranslationLanguage.Items11"),
                    resources.GetString("m_comboBox_ComboBoxTranslationLanguage.Items12"),
                    resources.GetString("m_comboBox_ComboBoxTranslationLanguage.Items13"),
                    resources.GetString("m_comboBox_ComboBoxTranslationLanguage.Items14"),
                    resources.GetString("m_comboBox_ComboBoxTranslationLanguage.Items15"),
                    resources.GetString("m_comboBox_ComboBoxTranslationLanguage.Items16"),
                    resources.GetString("m_comboBox_ComboBoxTranslationLanguage.Items17"),
                    resources.GetString("m_comboBox_ComboBoxTranslationLanguage.Items18"),
                    resources.GetString("m_comboBox_ComboBoxTranslationLanguage.Items19"),
                    resources.GetString("m_comboBox_ComboBoxTranslationLanguage.Items20"),
                    resources.GetString("m_comboBox_ComboBoxTranslationLanguage.Items21"),
                    resources.GetString("m_comboBox_ComboBoxTranslationLanguage.Items22"),
                    resources.GetString("m_comboBox_ComboBoxTranslationLanguage.Items23"),
                    resources.GetString("m_comboBox_ComboBoxTranslationLanguage.Items24"),
                    resources.GetString("m_comboBox_ComboBoxTranslationLanguage.Items25"),
                    resources.GetString("m_comboBox_ComboBoxTranslationLanguage.Items26"),
                    resources.GetString("m_comboBox_ComboBoxTranslationLanguage.Items27"),
                    resources.GetString("m_comboBox_ComboBoxTranslationLanguage.Items28"),
                    resources.GetString("m_comboBox_ComboBoxTranslationLanguage.Items29"),
                    resources.GetString("m_comboBox_ComboBoxTranslationLanguage.Items30"),
                    resources.GetString("m_comboBox_ComboBoxTranslationLanguage.Items31"),
                    resources.GetString("m_comboBox_ComboBoxTranslationLanguage.Items32"),
                    resources.GetString("m_comboBox_ComboBoxTranslationLanguage.Items33"),
                    resources.GetString("m_comboBox_ComboBoxTranslationLanguage.Items34"),
                    resources.GetString("m_comboBox_ComboBoxTranslationLanguage.Items35"),
                    resources.GetString("m_comboBox_ComboBoxTranslationLanguage.Items36"),
                    resources.GetString("m_comboBox_ComboBoxTranslationLanguage.Items37"),
                    resources.GetString("m_comboBox_ComboBoxTranslationLanguage.Items38"),
                    resources.GetString("m_comboBox_ComboBoxTranslationLanguage.Items39"),
                    resources.GetString("m_comboBox_ComboBoxTranslationLanguage.Items40"),
                    resources.GetString("m_comboBox_ComboBoxTranslationLanguage.Items41"),
                    resources.GetString("m_comboBox_ComboBoxTranslationLanguage.Items42"),
                    resources.GetString("m_comboBox_ComboBoxTranslationLanguage.Items43"),
                    resources.GetString("m_comboBox_ComboBoxTranslationLanguage.Items44"),
                    resources.GetString("m_comboBox_ComboBoxTranslationLanguage.Items45"),
                    resources.GetString("m_comboBox_ComboBoxTranslationLanguage.Items46"),
                    resources.GetString("m_comboBox_ComboBoxTranslationLanguage.Items47"),
                    resources.GetString("m_comboBox_ComboBoxTranslationLanguage.Items48"),
                    resources.GetString("m_comboBox_ComboBoxTranslationLanguage.Items49"),
                    resources.GetString("m_comboBox_ComboBoxTranslationLanguage.Items50"),
                    resources.GetString("m_comboBox_ComboBoxTranslationLanguage.Items51")});
        }
        catch (Exception ex)
        {
            MessageBox.Show("UpdatePresentationLanguage : \n" +
                        ex.Message);
        }
    }

    private void OnSetFont(object sender, EventArgs e)
    {
        // Cancelling the font dialog leaves both boxes unchanged.
        if (fontDialog_FontSetting.ShowDialog() == DialogResult.OK)
        {
            // Mono's FontDialog disposes the font it returned once its choice changes again, so the boxes keep a copy.
            this.m_textBox_InputBox.Font = (System.Drawing.Font)fontDialog_FontSetting.Font.Clone();
            this.m_textBox_OutputBox.Font = (System.Drawing.Font)fontDialog_FontSetting.Font.Clone();
        }
    }

    /// <summary>
    /// The dialog starts from the current mode and returns the mode and SpeechText only on OK.
    /// Neither value is written by SaveSettingFile, so the mode reverts to the static default on
    /// the next run.
    /// </summary>
    private void OnShowSettingFormClick(object sender, EventArgs e)
    {
        OptionsDialog m_SettingForm = new OptionsDialog();

        m_SettingForm.StartPosition = FormStartPosition.WindowsDefaultLocation;
        m_SettingForm.SetRadioButton = m_ConfigInfo.TranslationMethods;
        if (m_SettingForm.ShowDialog(this) == DialogResult.OK)
        {
            // OK 눌렸을 때, 다시 데이터 전달 받아서
            m_ConfigInfo.TranslationMethods =
                m_SettingForm.SetRadioButton;
            m_ConfigInfo.SpeechText = m_SettingForm.SpeechText;
        }

        m_SettingForm.Dispose();
    }

    public void GetStartupFolder()
    {
        Environment.GetFolderPath(Environment.SpecialFolder.Startup);
    }

    /// <summary>
    /// Minimising hides the window and shows the tray icon with a two-second balloon. Returning to
    /// Normal hides the icon again. While the icon is shown the window is already in the tray:
    /// under Mono, Show from the icon raises Resize while still minimised, which must not hide it.
    /// </summary>
    private void OnMainFormResize(object sender, EventArgs e)
    {
        // Minimized
        if (this.WindowState == FormWindowState.Minimized && !this.m_notifyIcon_notifyIcon.Visible)
        {
            this.m_notifyIcon_notifyIcon.Visible = true;
            // The balloon is shown before Hide, while the icon is already visible, so it has
            // somewhere to appear.
            this.m_notifyIcon_notifyIcon.ShowBalloonTip(2000);
            this.Hide();
        }

        if (this.WindowState == FormWindowState.Normal)
        {
            this.m_notifyIcon_notifyIcon.Visible = false;
        }
    }

    /// <summary>
    /// Show comes first because minimising hid the window. Setting Normal then raises Resize, and
    /// OnMainFormResize hides the tray icon. A click while the window is not minimised does
    /// nothing.
    /// </summary>
    private void OnNotifyIconClick(object sender, System.EventArgs e)
    {
        if (WindowState == FormWindowState.Minimized)
        {
            base.Show();
            WindowState = FormWindowState.Normal;
        }
    }

    /// <summary>
    /// Reads a five-character line: two digits for the input index, two for the translation index,
    /// then one start language digit. For "11060", input 11, translation 6 and digit 0 select
    /// ko-KR. A missing file returns early and keeps the static defaults. The local initial values
    /// are never applied.
    /// </summary>
    private void LoadSettingFile()
    {
        Int32 nStartLanguage = 0;
        Int32 inputLanguage = 11;
        Int32 translationLanguage = 6;

        // file Read and set data
        if (!File.Exists(m_sConfigFilePath))
        {
            return;
        }

        StreamReader streamReaderForSettingFile = null;
        try
        {
            streamReaderForSettingFile = new StreamReader(m_sConfigFilePath, Encoding.Default);
            // ReadLine returns null on an empty file, so Trim throws here and the catch reports
            // it; m_ConfigInfo stays unchanged.
            string sMessage = streamReaderForSettingFile.ReadLine().Trim();

            // A line shorter than five characters makes Substring throw, and a non-digit makes
            // Convert throw. Because all three fields are parsed before either setter runs, a bad
            // line applies nothing.
            inputLanguage = Convert.ToInt32(sMessage.Substring(0, 2));
            translationLanguage = Convert.ToInt32(sMessage.Substring(2, 2));
            nStartLanguage = Convert.ToInt32(sMessage.Substring(4, 1));
            // Only the culture name is stored here; OnLoadMainForm applies it afterwards through
            // ApplyCulture.
            SetStartupLanguage(nStartLanguage);
            SetSettingFileToVariable(inputLanguage, translationLanguage);
        }
        catch (Exception ex)
        {
            MessageBox.Show("Load file : \n" + ex.Message);
        }
        finally
        {
            if (streamReaderForSettingFile != null)
            {
                // Closed in finally so the file handle is released even when parsing failed.
                streamReaderForSettingFile.Close();
            }
        }
    }

    private static void SetStartupLanguage(int nStart)
    {
        // Digit 0 selects ko-KR and 1 selects en-US; any other digit leaves the current culture
        // name as it was.
        switch (nStart)
        {
            case 0:
                m_ConfigInfo.CultureName = "ko-KR";
                break;
            case 1:
                m_ConfigInfo.CultureName = "en-US";
                break;
        }
    }

    private static void SetSettingFileToVariable(int inputLanguage, int translationLanguage)
    {
        // Negative indexes are ignored and the earlier value kept. There is no upper check here;
        // RestoreSelections enforces the 0 to 51 range when it selects.
        if (inputLanguage >= 0)
        {
            m_ConfigInfo.LanguageIndex = inputLanguage;
        }

        if (translationLanguage >= 0)
        {
            m_ConfigInfo.TransalationIndex = translationLanguage;
        }
    }

    private void CheckLicenseFileExists()
    {
        // Clearing m_IsValid stops OnMainFormClosing from writing a license file. Application.Exit
        // only requests shutdown and returns, so OnLoadMainForm goes on with its next step.
        if (!File.Exists(m_sLicenseFilePath))
        {
            m_IsValid = false;
            MessageBox.Show("The license file could not be found.");
            Application.Exit();
        }
    }

    private void ValidateLicenseInfo(LicenseInfo licenseInfo)
    {
        if (licenseInfo == null)
        {
            // Thrown into OnLoadMainForm's catch, which reports it and skips the rest of startup.
            throw new ArgumentNullException(nameof(licenseInfo));
        }

        // A Raw license is accepted only when setupDate parses to 1970-01-01 at midnight; any
        // other date sets m_IsValid false and requests exit. A date string that cannot be parsed
        // throws FormatException to the caller.
        if (licenseInfo.RegisterMode == RegisterMode.Raw
                && DateTime.Parse(licenseInfo.setupDate) != new DateTime(1970, 1, 1))
        {
            m_IsValid = false;
            MessageBox.Show("The license file could not be found.");
            Application.Exit();
        }
    }

    private void OnMainFormClosing(object sender, FormClosingEventArgs e)
    {
        // The license file is written only while m_IsValid is still true; the settings file is
        // written in every case.
        if (m_IsValid)
        {
            LicenseStore.Save(m_sLicenseFilePath, m_LicenseInfo);
        }

        this.SaveSettingFile();
    }

    /// <summary>
    /// Writes the line that LoadSettingFile reads back. The indexes come from the combo boxes when
    /// they have a selection and otherwise from m_ConfigInfo; the start language comes from the
    /// Korean menu check. Input 11, translation 6 and Korean checked produce "11060".
    /// </summary>
    private void SaveSettingFile()
    {
        StreamWriter streamWriterForSettingFile = null;
        try
        {
            // The second argument false truncates any existing file instead of appending to it.
            streamWriterForSettingFile = new StreamWriter(m_sConfigFilePath, false);

            string sStartLanguage;
            if (this.languageMenuItem_Korean.Checked)
            {
                sStartLanguage = "0";
            }
            else
            {
                // Anything other than a checked Korean item, including neither item checked, is
                // saved as "1", which loads as en-US.
                sStartLanguage = "1";
            }

            int nInputLanguage = m_ConfigInfo.LanguageIndex;
            int nTranslationLanguage = m_ConfigInfo.TransalationIndex;

            if (this.m_comboBox_ComboBoxInputLanguage.SelectedIndex >= 0)
            {
                nInputLanguage = this.m_comboBox_ComboBoxInputLanguage.SelectedIndex;
            }

            if (this.m_comboBox_ComboBoxTranslationLanguage.SelectedIndex >= 0)
            {
                nTranslationLanguage = this.m_comboBox_ComboBoxTranslationLanguage.SelectedIndex;
            }

            // D2 pads to two digits, so 6 becomes "06"; with at most 52 entries an index never
            // needs a third digit.
            string sWriteLine = string.Format("{0:D2}", nInputLanguage)
                                + string.Format("{0:D2}", nTranslationLanguage)
                                + sStartLanguage;

            streamWriterForSettingFile.WriteLine(sWriteLine);
            streamWriterForSettingFile.Flush();
        }
        catch (Exception ex)
        {
            MessageBox.Show("Write file : \n" + ex.Message);
        }
        finally
        {
            if (streamWriterForSettingFile != null)
            {
                streamWriterForSettingFile.Close();
            }
        }
    }

    private void OnMainFormShown(object sender, EventArgs e)
    {
        // Shown fires after Load, once the controls are visible and can take focus.
        this.m_textBox_InputBox.Focus();
    }

    private void OnMainFormKeyDown(object sender, KeyEventArgs e)
    {
        // KeyPreview is true, so the form sees each key before the focused control and puts the
        // status back to "Ready". An error message therefore disappears at the next keystroke.
        this.ResetSimpleMessage();
    }

    /// <summary>
    /// Returns true only when the stored key equals LicenseStore.GetLicenseKey() in an exact,
    /// case-sensitive match. If either key is empty it returns false without touching RegisterMode.
    /// </summary>
    private bool CheckLicenseKey()
    {
        string sLicenseKey = m_LicenseInfo.licenseKey;
        string sValidLicenseKey = LicenseStore.GetLicenseKey();
        bool isRegistered = false;

        if (string.IsNullOrEmpty(sValidLicenseKey) || string.IsNullOrEmpty(sLicenseKey))
        {
            return false;
        }

        // A match promotes any mode to Registered. A mismatch demotes only Registered to Trial;
        // Raw, Trial and Expired are left as they are.
        if (sValidLicenseKey.Equals(sLicenseKey))
        {
            m_LicenseInfo.RegisterMode = RegisterMode.Registered;
            isRegistered = true;
        }
        else if (m_LicenseInfo.RegisterMode == RegisterMode.Registered)
        {
            m_LicenseInfo.RegisterMode = RegisterMode.Trial;
        }

        return isRegistered;
    }

    public void CheckTrialExpiry()
    {
        // A string that does not parse as a date throws FormatException here, which this method
        // does not catch.
        DateTime trialExpirationDate = DateTime.Parse(m_LicenseInfo.trialExpirationDate);

        // IsTrialActive is true when zero or fewer whole days remain. Reaching that point marks
        // the license Expired, updates the label and disables the translation area.
        if (this.IsTrialActive(trialExpirationDate, DateTime.Today))
        {
            MessageBox.Show("The trial period has expired.");
            m_LicenseInfo.RegisterMode = RegisterMode.Expired;
            this.UpdateStatusLanguage();
            this.DisableTranslation();
        }
    }

    public int GetDaysRemaining(DateTime expirationDate, DateTime today)
    {
        // TimeSpan.Days is the whole-day part, truncated toward zero: 36 hours gives 1, 12 hours
        // gives 0, and 36 hours in the past gives -1.
        TimeSpan remain = expirationDate - today;
        return remain.Days;
    }

    public bool IsTrialActive(DateTime expirationDate, DateTime today)
    {
        // With truncation, any expiry less than a full day ahead already yields 0 and counts here.
        return this.GetDaysRemaining(expirationDate, today) <= 0;
    }

    public void DisableTranslation()
    {
        // Disabling this panel disables every control inside it: both text areas with their
        // buttons and combo boxes, plus the exchange and translate buttons. The menus and the Exit
        // button stay usable.
        this.tableLayoutPanel3.Enabled = false;
    }

    public void EnableTranslation()
    {
        if (!this.tableLayoutPanel3.Enabled)
        {
            this.tableLayoutPanel3.Enabled = true;
        }
    }

    private void OnRegisterLicenseClick(object sender, EventArgs e)
    {
        // The dialog gets the machine code from LicenseStore before it is shown; the key is read
        // back only when the dialog returns OK and reports confirmation.
        LicenseDialog m_LicenseDialog = new LicenseDialog();

        m_LicenseDialog.StartPosition = FormStartPosition.WindowsDefaultLocation;
        m_LicenseDialog.MachineCode = LicenseStore.GetMachineCode();

        if (m_LicenseDialog.ShowDialog(this) != DialogResult.OK || !m_LicenseDialog.IsConfirmed)
        {
            return;
        }

        string sLicenseKey = m_LicenseDialog.LicenseKey;

        if (string.IsNullOrEmpty(sLicenseKey))
        {
            return;
        }

        // The key is stored trimmed, and its length is recorded as a short from that trimmed
        // value.
        m_LicenseInfo.licenseKey = sLicenseKey.Trim();
        m_LicenseInfo.licenseLength = (short)m_LicenseInfo.licenseKey.Length;

        // On a mismatch CheckLicenseKey may also demote a Registered license to Trial. The status
        // label is refreshed below in either case.
        if (this.CheckLicenseKey())
        {
            this.EnableTranslation();
            MessageBox.Show("The license has been registered.");
        }
        else
        {
            MessageBox.Show("The license key is not valid.");
        }

        this.UpdateStatusLanguage();
    }

    private void OnTimerTick(object sender, EventArgs e)
    {
        // Stopped first so no further tick can arrive while the checks below run or show a message
        // box.
        this.m_timer_Timer.Stop();

        // Raw needs no action. Trial checks for expiry, Registered rechecks the key, and Expired
        // disables the translation area again.
        switch (m_LicenseInfo.RegisterMode)
        {
            case RegisterMode.Raw:
                break;
            case RegisterMode.Trial:
                this.CheckTrialExpiry();
                break;
            case RegisterMode.Registered:
                this.CheckLicenseKey();
                break;
            case RegisterMode.Expired:
                this.DisableTranslation();
                break;
        }

        this.UpdateStatusLanguage();
        // Disposed after its single run, so this check happens once per form lifetime.
        this.m_timer_Timer.Dispose();
    }

    public void ApplyLicenseState()
    {
        // Does nothing unless the key matches. The label refresh below then runs only for ko-KR
        // and en-US, the two cultures UpdateStatusLanguage handles.
        if (!this.CheckLicenseKey())
        {
            return;
        }

        string cultureInfo = CultureInfo.CurrentCulture.Name;

        if (cultureInfo == "ko-KR" || cultureInfo == "en-US")
        {
            this.UpdateStatusLanguage();
        }
    }

    public void UpdateTitle()
    {
        System.ComponentModel.ComponentResourceManager resource =
                            new System.ComponentModel.ComponentResourceManager
                                                (typeof(MainForm));

        // "$this.Text" is the form title from the resources of the current UI culture. Both cases
        // assign it alike, and any other culture leaves the title as it was.
        string sBaseTitle = resource.GetString("$this.Text");
        string cultureInfo = CultureInfo.CurrentCulture.Name;

        switch (cultureInfo)
        {
            case "ko-KR":
                this.Text = sBaseTitle;
                break;
            case "en-US":
                this.Text = sBaseTitle;
                break;
        }
    }

    private void CheckValidCharInInputControl(object sender, EventArgs e)
    {
        bool completeCheck;

        // validate - maximum
        // 1000 Character 까지 검색 가능하도록

        completeCheck = this.m_textBox_InputBox.Text.Length <= 80;

        if (!completeCheck)
        {
            this.m_button_ButtonInputPronounce.Enabled = false;
        }
        else
        {
            this.m_button_ButtonInputPronounce.Enabled = true;
        }

        // Since MaxLength is 1000, typing stops at 1000 and the warning appears at exactly that
        // length. Longer text set from code also triggers it.
        completeCheck = this.m_textBox_InputBox.Text.Length < 1000;

        if (!completeCheck)
        {
            this.SimpleMessage("The input text can be up to "
                               + 1000 +
                              " characters.",
                              StatusKind.Warning);
        }
    }

    /// <summary>
    /// Default and Programming ignore the message argument and show fixed texts. Warning and Error
    /// look alike, in red. A StatusKind not listed leaves the label unchanged.
    /// </summary>
    private void SimpleMessage(string message, StatusKind messageType)
    {
        switch (messageType)
        {
            case StatusKind.Default:
                this.m_statusStripItem_SimpleMessage.ForeColor = System.Drawing.Color.Black;
                this.m_statusStripItem_SimpleMessage.Text = "Ready";
                break;
            case StatusKind.Normal:
                this.m_statusStripItem_SimpleMessage.ForeColor = System.Drawing.Color.Black;
                this.m_statusStripItem_SimpleMessage.Text = message;
                break;
            case StatusKind.Warning:
                this.m_statusStripItem_SimpleMessage.ForeColor = System.Drawing.Color.Red;
                this.m_statusStripItem_SimpleMessage.Text = message;
                break;
            case StatusKind.Error:
                this.m_statusStripItem_SimpleMessage.ForeColor = System.Drawing.Color.Red;
                this.m_statusStripItem_SimpleMessage.Text = message;
                break;
            case StatusKind.Programming:
                this.m_statusStripItem_SimpleMessage.ForeColor = System.Drawing.Color.Black;
                this.m_statusStripItem_SimpleMessage.Text = "Processing... Please wait.";
                break;
        }
    }

    /// <summary>
    /// Shows the fixed "Processing... Please wait." text; the handlers call it before slow work and
    /// ResetSimpleMessage afterwards.
    /// </summary>
    private void ShowMessageNoticeingWaitTillCompleteProgramming()
    {
        this.SimpleMessage(string.Empty, StatusKind.Programming);
    }

    private void ResetSimpleMessage()
    {
        this.SimpleMessage(string.Empty, StatusKind.Default);
    }

    /// <summary>
    /// Chooses label texts by the current culture and passes them on. The Raw text is the same
    /// English string in both, and any other culture leaves the label unchanged.
    /// </summary>
    private void UpdateStatusLanguage()
    {
        string cultureInfo = CultureInfo.CurrentCulture.Name;

        switch (cultureInfo)
        {
            case "ko-KR":
                this.UpdateRegisterStatusCoreComponent("Not registered",
                    "체험판 : ", "일 남음",
                    "체험 기간 만료",
                    "정품 등록",
                    "알 수 없음");
                break;
            case "en-US":
                this.UpdateRegisterStatusCoreComponent("Not registered",
                    "Trial : ", " days left",
                    "Trial expired",
                    "Registered",
                    "Unknown");
                break;
        }
    }

    private void UpdateRegisterStatusCoreComponent(string statusBarSimpleMessage,
        string trialMode, string demoVersion, string expiredMode, string registerMode,
        string unknownMode)
    {
        // Shows the registration state. Trial builds prefix, days and suffix, so 5 days under
        // en-US gives "Trial : 5 days left". Modes without a case show the unknown text.
        switch (m_LicenseInfo.RegisterMode)
        {
            case RegisterMode.Raw:
                this.m_statusStripItem_Registration.Text = statusBarSimpleMessage;
                break;
            case RegisterMode.Trial:
                this.m_statusStripItem_Registration.Text = trialMode
                                            + this.GetDaysRemaining(
                                                        DateTime.Parse(m_LicenseInfo.trialExpirationDate),
                                                        DateTime.Today)
                                            + demoVersion;
                break;
            case RegisterMode.Expired:
                this.m_statusStripItem_Registration.Text = expiredMode;
                break;
            case RegisterMode.Registered:
                this.m_statusStripItem_Registration.Text = registerMode;
                break;
            default:
                this.m_statusStripItem_Registration.Text = unknownMode;
                break;
        }
    }

    private void CheckValidCharInOutputControl(object sender, EventArgs e)
    {
        bool completeCheck;

        // Same 80-character limit as the input side, applied to both the pronounce and the save
        // speech buttons. Empty output keeps them enabled, and their handlers then report that
        // there is nothing to use.
        completeCheck = this.m_textBox_OutputBox.Text.Length <= 80;

        if (!completeCheck)
        {
            this.m_button_ButtonOutputPronounce.Enabled = false;
            this.m_button_ButtonOutputSaveSpeech.Enabled = false;
        }
        else
        {
            this.m_button_ButtonOutputPronounce.Enabled = true;
            this.m_button_ButtonOutputSaveSpeech.Enabled = true;
        }
    }

    private void OnInputLanguageChanged(object sender, EventArgs e)
    {
        // Keeps m_ConfigInfo in step with the combo box, since RestoreSelections and
        // SaveSettingFile read the index from there.
        m_ConfigInfo.LanguageIndex =
                this.m_comboBox_ComboBoxInputLanguage.SelectedIndex;
    }

    private void OnTranslationLanguageChanged(object sender, EventArgs e)
    {
        // Same write-back for the translation language index.
        m_ConfigInfo.TransalationIndex =
                this.m_comboBox_ComboBoxTranslationLanguage.SelectedIndex;
    }
}
