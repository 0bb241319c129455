partial class MainForm
{
    /// <summary>
    /// 필수 디자이너 변수입니다.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    private bool m_IsValid = true;

    // File Path
    private string m_sConfigFilePath =
            System.Windows.Forms.Application.StartupPath + @"\data\Config.dg";

    private string m_sLicenseFilePath =
            System.Windows.Forms.Application.StartupPath + @"\data\LKey.dg";

    // License
    private RalvoVio.LicenseInfo m_LicenseInfo = new RalvoVio.LicenseInfo();

    private TextTranslator m_TextTranslator = new TextTranslator();

    private AltTranslator m_AltTranslator = new AltTranslator();

    static MainForm()
    {
        // Configuration 설정 Config 파일이 없으면, Default 로 설정 하기
        m_ConfigInfo = new Settings()
        {
            CultureName = "ko-KR",
            LanguageIndex = 11,
            TransalationIndex = 6,
            TranslationMethods = TranslationMode.Google,
            SpeechText = string.Empty
        };
    }

    /// <summary>
    /// 사용 중인 모든 리소스를 정리합니다.
    /// </summary>
    /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
            // Mono's NotifyIcon does not join the container that it is given: disposed here, on this
            // thread, and not by its finalizer at the runtime's exit, which can hang in X11.
            this.m_notifyIcon_notifyIcon.Dispose();
        }

        base.Dispose(disposing);
    }

    #region Windows Form 디자이너에서 생성한 코드

    /// <summary>
    /// 디자이너 지원에 필요한 메서드입니다. 
    /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
        this.m_menuStrip_MainForm = new System.Windows.Forms.MenuStrip();
        this.fileMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.exitMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.settingMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.languageMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.languageMenuItem_English = new System.Windows.Forms.ToolStripMenuItem();
        this.languageMenuItem_Korean = new System.Windows.Forms.ToolStripMenuItem();
        this.m_SettingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.m_FontSetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.m_menuStripItem_AbputToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.m_menuSubItem_RegisterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.m_menuSubItem_ProductHomepage = new System.Windows.Forms.ToolStripMenuItem();
        this.m_menuSubItem_AboutToolStripMenu = new System.Windows.Forms.ToolStripMenuItem();
        this.m_tableLayoutPanel_MainForm = new System.Windows.Forms.TableLayoutPanel();
        this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
        this.groupBox_InputBox = new System.Windows.Forms.GroupBox();
        this.m_tableLayoutPanel_InputBox = new System.Windows.Forms.TableLayoutPanel();
        this.m_panel_InputBox = new System.Windows.Forms.Panel();
        this.m_textBox_InputBox = new System.Windows.Forms.TextBox();
        this.m_panel_InputLanguage = new System.Windows.Forms.Panel();
        this.m_comboBox_ComboBoxInputLanguage = new System.Windows.Forms.ComboBox();
        this.panel1 = new System.Windows.Forms.Panel();
        this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
        this.m_button_ButtonInputOpenText = new System.Windows.Forms.Button();
        this.m_button_ButtonInputPaste = new System.Windows.Forms.Button();
        this.m_button_ButtonInputClear = new System.Windows.Forms.Button();
        this.m_button_ButtonInputPronounce = new System.Windows.Forms.Button();
        this.groupBox_Translation = new System.Windows.Forms.GroupBox();
        this.m_tableLayoutPanel_OutputBox = new System.Windows.Forms.TableLayoutPanel();
        this.m_panel_TranslationLanguage = new System.Windows.Forms.Panel();
        this.m_comboBox_ComboBoxTranslationLanguage = new System.Windows.Forms.ComboBox();
        this.m_textBox_OutputBox = new System.Windows.Forms.TextBox();
        this.m_panel_OutputBox = new System.Windows.Forms.Panel();
        this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
        this.m_button_ButtonOutputCopy = new System.Windows.Forms.Button();
        this.m_button_ButtonOutputClear = new System.Windows.Forms.Button();
        this.m_button_ButtonOutputSave = new System.Windows.Forms.Button();
        this.m_button_ButtonOutputPronounce = new System.Windows.Forms.Button();
        this.m_button_ButtonOutputSaveSpeech = new System.Windows.Forms.Button();
        this.m_panel_Control_2 = new System.Windows.Forms.Panel();
        this.m_tableLayoutPanel_1 = new System.Windows.Forms.TableLayoutPanel();
        this.m_button_ButtonControlExchange = new System.Windows.Forms.Button();
        this.m_button_ButtonControlTranslation = new System.Windows.Forms.Button();
        this.m_panel_Control_1 = new System.Windows.Forms.Panel();
        this.m_tableLayoutPanel_3 = new System.Windows.Forms.TableLayoutPanel();
        this.m_button_Exit = new System.Windows.Forms.Button();
        this.m_panel_StatusBar = new System.Windows.Forms.Panel();
        this.m_toolTip_ToolTip = new System.Windows.Forms.ToolTip(this.components);
        this.m_statusStrip_MainForm = new System.Windows.Forms.StatusStrip();
        this.m_statusStripItem_SimpleMessage = new System.Windows.Forms.ToolStripStatusLabel();
        this.m_statusStripItem_Registration = new System.Windows.Forms.ToolStripStatusLabel();
        this.openFileDialog_FileOpen = new System.Windows.Forms.OpenFileDialog();
        this.saveFileDialog_FileSave = new System.Windows.Forms.SaveFileDialog();
        this.saveFileDialog_TranslationSave = new System.Windows.Forms.SaveFileDialog();
        this.fontDialog_FontSetting = new System.Windows.Forms.FontDialog();
        this.m_notifyIcon_notifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
        this.m_timer_Timer = new System.Windows.Forms.Timer(this.components);
        this.m_menuStrip_MainForm.SuspendLayout();
        this.m_tableLayoutPanel_MainForm.SuspendLayout();
        this.tableLayoutPanel3.SuspendLayout();
        this.groupBox_InputBox.SuspendLayout();
        this.m_tableLayoutPanel_InputBox.SuspendLayout();
        this.m_panel_InputBox.SuspendLayout();
        this.m_panel_InputLanguage.SuspendLayout();
        this.panel1.SuspendLayout();
        this.tableLayoutPanel1.SuspendLayout();
        this.groupBox_Translation.SuspendLayout();
        this.m_tableLayoutPanel_OutputBox.SuspendLayout();
        this.m_panel_TranslationLanguage.SuspendLayout();
        this.m_panel_OutputBox.SuspendLayout();
        this.tableLayoutPanel2.SuspendLayout();
        this.m_panel_Control_2.SuspendLayout();
        this.m_tableLayoutPanel_1.SuspendLayout();
        this.m_panel_Control_1.SuspendLayout();
        this.m_tableLayoutPanel_3.SuspendLayout();
        this.m_statusStrip_MainForm.SuspendLayout();
        this.SuspendLayout();
        // 
        // m_menuStrip_MainForm
        // 
        resources.ApplyResources(this.m_menuStrip_MainForm, "m_menuStrip_MainForm");
        this.m_menuStrip_MainForm.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.fileMenuItem,
        this.settingMenuItem,
        this.m_menuStripItem_AbputToolStripMenuItem});
        this.m_menuStrip_MainForm.Name = "m_menuStrip_MainForm";
        this.m_menuStrip_MainForm.TabStop = true;
        // 
        // fileMenuItem
        // 
        this.fileMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.exitMenuItem});
        this.fileMenuItem.Name = "fileMenuItem";
        resources.ApplyResources(this.fileMenuItem, "fileMenuItem");
        // 
        // exitMenuItem
        // 
        this.exitMenuItem.Name = "exitMenuItem";
        resources.ApplyResources(this.exitMenuItem, "exitMenuItem");
        this.exitMenuItem.Click += new System.EventHandler(this.OnExitMenuClick);
        // 
        // settingMenuItem
        // 
        this.settingMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.languageMenuItem,
        this.m_SettingToolStripMenuItem,
        this.m_FontSetToolStripMenuItem});
        this.settingMenuItem.Name = "settingMenuItem";
        resources.ApplyResources(this.settingMenuItem, "settingMenuItem");
        // 
        // languageMenuItem
        // 
        this.languageMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.languageMenuItem_English,
        this.languageMenuItem_Korean});
        this.languageMenuItem.Name = "languageMenuItem";
        resources.ApplyResources(this.languageMenuItem, "languageMenuItem");
        // 
        // languageMenuItem_English
        // 
        this.languageMenuItem_English.Name = "languageMenuItem_English";
        resources.ApplyResources(this.languageMenuItem_English, "languageMenuItem_English");
        this.languageMenuItem_English.Click += new System.EventHandler(this.OnEnglishMenuClick);
        // 
        // languageMenuItem_Korean
        // 
        this.languageMenuItem_Korean.Name = "languageMenuItem_Korean";
        resources.ApplyResources(this.languageMenuItem_Korean, "languageMenuItem_Korean");
        this.languageMenuItem_Korean.Click += new System.EventHandler(this.OnKoreanMenuClick);
        // 
        // m_SettingToolStripMenuItem
        // 
        this.m_SettingToolStripMenuItem.Name = "m_SettingToolStripMenuItem";
        resources.ApplyResources(this.m_SettingToolStripMenuItem, "m_SettingToolStripMenuItem");
        this.m_SettingToolStripMenuItem.Click += new System.EventHandler(this.OnShowSettingFormClick);
        // 
        // m_FontSetToolStripMenuItem
        // 
        this.m_FontSetToolStripMenuItem.Name = "m_FontSetToolStripMenuItem";
        resources.ApplyResources(this.m_FontSetToolStripMenuItem, "m_FontSetToolStripMenuItem");
        this.m_FontSetToolStripMenuItem.Click += new System.EventHandler(this.OnSetFont);
        // 
        // m_menuStripItem_AbputToolStripMenuItem
        // 
        this.m_menuStripItem_AbputToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.m_menuSubItem_RegisterToolStripMenuItem,
        this.m_menuSubItem_ProductHomepage,
        this.m_menuSubItem_AboutToolStripMenu});
        this.m_menuStripItem_AbputToolStripMenuItem.Name = "m_menuStripItem_AbputToolStripMenuItem";
        resources.ApplyResources(this.m_menuStripItem_AbputToolStripMenuItem, "m_menuStripItem_AbputToolStripMenuItem");
        // 
        // m_menuSubItem_RegisterToolStripMenuItem
        // 
        this.m_menuSubItem_RegisterToolStripMenuItem.Name = "m_menuSubItem_RegisterToolStripMenuItem";
        resources.ApplyResources(this.m_menuSubItem_RegisterToolStripMenuItem, "m_menuSubItem_RegisterToolStripMenuItem");
        this.m_menuSubItem_RegisterToolStripMenuItem.Click += new System.EventHandler(this.OnRegisterLicenseClick);
        // 
        // m_menuSubItem_ProductHomepage
        // 
        this.m_menuSubItem_ProductHomepage.Name = "m_menuSubItem_ProductHomepage";
        resources.ApplyResources(this.m_menuSubItem_ProductHomepage, "m_menuSubItem_ProductHomepage");
        this.m_menuSubItem_ProductHomepage.Click += new System.EventHandler(this.OnProductHomepageClick);
        // 
        // m_menuSubItem_AboutToolStripMenu
        // 
        this.m_menuSubItem_AboutToolStripMenu.Name = "m_menuSubItem_AboutToolStripMenu";
        resources.ApplyResources(this.m_menuSubItem_AboutToolStripMenu, "m_menuSubItem_AboutToolStripMenu");
        this.m_menuSubItem_AboutToolStripMenu.Click += new System.EventHandler(this.OnShowDialogAboutClick);
        // 
        // m_tableLayoutPanel_MainForm
        // 
        resources.ApplyResources(this.m_tableLayoutPanel_MainForm, "m_tableLayoutPanel_MainForm");
        this.m_tableLayoutPanel_MainForm.Controls.Add(this.tableLayoutPanel3, 0, 1);
        this.m_tableLayoutPanel_MainForm.Controls.Add(this.m_panel_Control_1, 0, 2);
        this.m_tableLayoutPanel_MainForm.Controls.Add(this.m_panel_StatusBar, 0, 0);
        this.m_tableLayoutPanel_MainForm.Name = "m_tableLayoutPanel_MainForm";
        // 
        // tableLayoutPanel3
        // 
        resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3");
        this.tableLayoutPanel3.Controls.Add(this.groupBox_InputBox, 0, 0);
        this.tableLayoutPanel3.Controls.Add(this.groupBox_Translation, 2, 0);
        this.tableLayoutPanel3.Controls.Add(this.m_panel_Control_2, 1, 0);
        this.tableLayoutPanel3.Name = "tableLayoutPanel3";
        // 
        // groupBox_InputBox
        // 
        this.groupBox_InputBox.Controls.Add(this.m_tableLayoutPanel_InputBox);
        resources.ApplyResources(this.groupBox_InputBox, "groupBox_InputBox");
        this.groupBox_InputBox.Name = "groupBox_InputBox";
        this.groupBox_InputBox.TabStop = false;
        // 
        // m_tableLayoutPanel_InputBox
        // 
        resources.ApplyResources(this.m_tableLayoutPanel_InputBox, "m_tableLayoutPanel_InputBox");
        this.m_tableLayoutPanel_InputBox.Controls.Add(this.m_panel_InputBox, 0, 1);
        this.m_tableLayoutPanel_InputBox.Controls.Add(this.m_panel_InputLanguage, 0, 0);
        this.m_tableLayoutPanel_InputBox.Controls.Add(this.panel1, 0, 2);
        this.m_tableLayoutPanel_InputBox.Name = "m_tableLayoutPanel_InputBox";
        // 
        // m_panel_InputBox
        // 
        this.m_panel_InputBox.Controls.Add(this.m_textBox_InputBox);
        resources.ApplyResources(this.m_panel_InputBox, "m_panel_InputBox");
        this.m_panel_InputBox.Name = "m_panel_InputBox";
        // 
        // m_textBox_InputBox
        // 
        resources.ApplyResources(this.m_textBox_InputBox, "m_textBox_InputBox");
        this.m_textBox_InputBox.Name = "m_textBox_InputBox";
        this.m_toolTip_ToolTip.SetToolTip(this.m_textBox_InputBox, resources.GetString("m_textBox_InputBox.ToolTip"));
        this.m_textBox_InputBox.TextChanged += new System.EventHandler(this.CheckValidCharInInputControl);
        this.m_textBox_InputBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnInputKeyDown);
        // 
        // m_panel_InputLanguage
        // 
        this.m_panel_InputLanguage.Controls.Add(this.m_comboBox_ComboBoxInputLanguage);
        resources.ApplyResources(this.m_panel_InputLanguage, "m_panel_InputLanguage");
        this.m_panel_InputLanguage.Name = "m_panel_InputLanguage";
        // 
        // m_comboBox_ComboBoxInputLanguage
        // 
        resources.ApplyResources(this.m_comboBox_ComboBoxInputLanguage, "m_comboBox_ComboBoxInputLanguage");
        this.m_comboBox_ComboBoxInputLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.m_comboBox_ComboBoxInputLanguage.FormattingEnabled = true;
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
        this.m_comboBox_ComboBoxInputLanguage.Name = "m_comboBox_ComboBoxInputLanguage";
        this.m_toolTip_ToolTip.SetToolTip(this.m_comboBox_ComboBoxInputLanguage, resources.GetString("m_comboBox_ComboBoxInputLanguage.ToolTip"));
        this.m_comboBox_ComboBoxInputLanguage.SelectedIndexChanged += new System.EventHandler(this.OnInputLanguageChanged);
        // 
        // panel1
        // 
        this.panel1.Controls.Add(this.tableLayoutPanel1);
        resources.ApplyResources(this.panel1, "panel1");
        this.panel1.Name = "panel1";
        // 
        // tableLayoutPanel1
        // 
        resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
        this.tableLayoutPanel1.Controls.Add(this.m_button_ButtonInputOpenText, 0, 0);
        this.tableLayoutPanel1.Controls.Add(this.m_button_ButtonInputPaste, 0, 0);
        this.tableLayoutPanel1.Controls.Add(this.m_button_ButtonInputClear, 4, 0);
        this.tableLayoutPanel1.Controls.Add(this.m_button_ButtonInputPronounce, 2, 0);
        this.tableLayoutPanel1.Name = "tableLayoutPanel1";
        // 
        // m_button_ButtonInputOpenText
        // 
        resources.ApplyResources(this.m_button_ButtonInputOpenText, "m_button_ButtonInputOpenText");
        this.m_button_ButtonInputOpenText.Name = "m_button_ButtonInputOpenText";
        this.m_toolTip_ToolTip.SetToolTip(this.m_button_ButtonInputOpenText, resources.GetString("m_button_ButtonInputOpenText.ToolTip"));
        this.m_button_ButtonInputOpenText.UseVisualStyleBackColor = true;
        this.m_button_ButtonInputOpenText.Click += new System.EventHandler(this.OnInputReadFile);
        // 
        // m_button_ButtonInputPaste
        // 
        resources.ApplyResources(this.m_button_ButtonInputPaste, "m_button_ButtonInputPaste");
        this.m_button_ButtonInputPaste.Name = "m_button_ButtonInputPaste";
        this.m_toolTip_ToolTip.SetToolTip(this.m_button_ButtonInputPaste, resources.GetString("m_button_ButtonInputPaste.ToolTip"));
        this.m_button_ButtonInputPaste.UseVisualStyleBackColor = true;
        this.m_button_ButtonInputPaste.Click += new System.EventHandler(this.OnInputPasteFromClipboard);
        // 
        // m_button_ButtonInputClear
        // 
        resources.ApplyResources(this.m_button_ButtonInputClear, "m_button_ButtonInputClear");
        this.m_button_ButtonInputClear.Name = "m_button_ButtonInputClear";
        this.m_toolTip_ToolTip.SetToolTip(this.m_button_ButtonInputClear, resources.GetString("m_button_ButtonInputClear.ToolTip"));
        this.m_button_ButtonInputClear.UseVisualStyleBackColor = true;
        this.m_button_ButtonInputClear.Click += new System.EventHandler(this.OnInputBoxClear);
        // 
        // m_button_ButtonInputPronounce
        // 
        resources.ApplyResources(this.m_button_ButtonInputPronounce, "m_button_ButtonInputPronounce");
        this.m_button_ButtonInputPronounce.Name = "m_button_ButtonInputPronounce";
        this.m_toolTip_ToolTip.SetToolTip(this.m_button_ButtonInputPronounce, resources.GetString("m_button_ButtonInputPronounce.ToolTip"));
        this.m_button_ButtonInputPronounce.UseVisualStyleBackColor = true;
        this.m_button_ButtonInputPronounce.Click += new System.EventHandler(this.OnInputPronounce);
        // 
        // groupBox_Translation
        // 
        this.groupBox_Translation.Controls.Add(this.m_tableLayoutPanel_OutputBox);
        resources.ApplyResources(this.groupBox_Translation, "groupBox_Translation");
        this.groupBox_Translation.Name = "groupBox_Translation";
        this.groupBox_Translation.TabStop = false;
        // 
        // m_tableLayoutPanel_OutputBox
        // 
        resources.ApplyResources(this.m_tableLayoutPanel_OutputBox, "m_tableLayoutPanel_OutputBox");
        this.m_tableLayoutPanel_OutputBox.Controls.Add(this.m_panel_TranslationLanguage, 0, 0);
        this.m_tableLayoutPanel_OutputBox.Controls.Add(this.m_textBox_OutputBox, 0, 1);
        this.m_tableLayoutPanel_OutputBox.Controls.Add(this.m_panel_OutputBox, 0, 2);
        this.m_tableLayoutPanel_OutputBox.Name = "m_tableLayoutPanel_OutputBox";
        // 
        // m_panel_TranslationLanguage
        // 
        this.m_panel_TranslationLanguage.Controls.Add(this.m_comboBox_ComboBoxTranslationLanguage);
        resources.ApplyResources(this.m_panel_TranslationLanguage, "m_panel_TranslationLanguage");
        this.m_panel_TranslationLanguage.Name = "m_panel_TranslationLanguage";
        // 
        // m_comboBox_ComboBoxTranslationLanguage
        // 
        resources.ApplyResources(this.m_comboBox_ComboBoxTranslationLanguage, "m_comboBox_ComboBoxTranslationLanguage");
        this.m_comboBox_ComboBoxTranslationLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.m_comboBox_ComboBoxTranslationLanguage.FormattingEnabled = true;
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
        this.m_comboBox_ComboBoxTranslationLanguage.Name = "m_comboBox_ComboBoxTranslationLanguage";
        this.m_toolTip_ToolTip.SetToolTip(this.m_comboBox_ComboBoxTranslationLanguage, resources.GetString("m_comboBox_ComboBoxTranslationLanguage.ToolTip"));
        this.m_comboBox_ComboBoxTranslationLanguage.SelectedIndexChanged += new System.EventHandler(this.OnTranslationLanguageChanged);
        // 
        // m_textBox_OutputBox
        // 
        resources.ApplyResources(this.m_textBox_OutputBox, "m_textBox_OutputBox");
        this.m_textBox_OutputBox.Name = "m_textBox_OutputBox";
        this.m_toolTip_ToolTip.SetToolTip(this.m_textBox_OutputBox, resources.GetString("m_textBox_OutputBox.ToolTip"));
        this.m_textBox_OutputBox.TextChanged += new System.EventHandler(this.CheckValidCharInOutputControl);
        this.m_textBox_OutputBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnOutputKeyDown);
        // 
        // m_panel_OutputBox
        // 
        this.m_panel_OutputBox.Controls.Add(this.tableLayoutPanel2);
        resources.ApplyResources(this.m_panel_OutputBox, "m_panel_OutputBox");
        this.m_panel_OutputBox.Name = "m_panel_OutputBox";
        // 
        // tableLayoutPanel2
        // 
        resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
        this.tableLayoutPanel2.Controls.Add(this.m_button_ButtonOutputCopy, 0, 0);
        this.tableLayoutPanel2.Controls.Add(this.m_button_ButtonOutputClear, 4, 0);
        this.tableLayoutPanel2.Controls.Add(this.m_button_ButtonOutputSave, 1, 0);
        this.tableLayoutPanel2.Controls.Add(this.m_button_ButtonOutputPronounce, 2, 0);
        this.tableLayoutPanel2.Controls.Add(this.m_button_ButtonOutputSaveSpeech, 3, 0);
        this.tableLayoutPanel2.Name = "tableLayoutPanel2";
        // 
        // m_button_ButtonOutputCopy
        // 
        resources.ApplyResources(this.m_button_ButtonOutputCopy, "m_button_ButtonOutputCopy");
        this.m_button_ButtonOutputCopy.Name = "m_button_ButtonOutputCopy";
        this.m_toolTip_ToolTip.SetToolTip(this.m_button_ButtonOutputCopy, resources.GetString("m_button_ButtonOutputCopy.ToolTip"));
        this.m_button_ButtonOutputCopy.UseVisualStyleBackColor = true;
        this.m_button_ButtonOutputCopy.Click += new System.EventHandler(this.OnOutputCopyToClipboard);
        // 
        // m_button_ButtonOutputClear
        // 
        resources.ApplyResources(this.m_button_ButtonOutputClear, "m_button_ButtonOutputClear");
        this.m_button_ButtonOutputClear.Name = "m_button_ButtonOutputClear";
        this.m_toolTip_ToolTip.SetToolTip(this.m_button_ButtonOutputClear, resources.GetString("m_button_ButtonOutputClear.ToolTip"));
        this.m_button_ButtonOutputClear.UseVisualStyleBackColor = true;
        this.m_button_ButtonOutputClear.Click += new System.EventHandler(this.OnOutputBoxClear);
        // 
        // m_button_ButtonOutputSave
        // 
        resources.ApplyResources(this.m_button_ButtonOutputSave, "m_button_ButtonOutputSave");
        this.m_button_ButtonOutputSave.Name = "m_button_ButtonOutputSave";
        this.m_toolTip_ToolTip.SetToolTip(this.m_button_ButtonOutputSave, resources.GetString("m_button_ButtonOutputSave.ToolTip"));
        this.m_button_ButtonOutputSave.UseVisualStyleBackColor = true;
        this.m_button_ButtonOutputSave.Click += new System.EventHandler(this.OnOuputWriteFile);
        // 
        // m_button_ButtonOutputPronounce
        // 
        resources.ApplyResources(this.m_button_ButtonOutputPronounce, "m_button_ButtonOutputPronounce");
        this.m_button_ButtonOutputPronounce.Name = "m_button_ButtonOutputPronounce";
        this.m_toolTip_ToolTip.SetToolTip(this.m_button_ButtonOutputPronounce, resources.GetString("m_button_ButtonOutputPronounce.ToolTip"));
        this.m_button_ButtonOutputPronounce.UseVisualStyleBackColor = true;
        this.m_button_ButtonOutputPronounce.Click += new System.EventHandler(this.OnOuputPronounce);
        // 
        // m_button_ButtonOutputSaveSpeech
        // 
        resources.ApplyResources(this.m_button_ButtonOutputSaveSpeech, "m_button_ButtonOutputSaveSpeech");
        this.m_button_ButtonOutputSaveSpeech.Name = "m_button_ButtonOutputSaveSpeech";
        this.m_toolTip_ToolTip.SetToolTip(this.m_button_ButtonOutputSaveSpeech, resources.GetString("m_button_ButtonOutputSaveSpeech.ToolTip"));
        this.m_button_ButtonOutputSaveSpeech.UseVisualStyleBackColor = true;
        this.m_button_ButtonOutputSaveSpeech.Click += new System.EventHandler(this.OnOutputSaveSpeech);
        // 
        // m_panel_Control_2
        // 
        this.m_panel_Control_2.Controls.Add(this.m_tableLayoutPanel_1);
        resources.ApplyResources(this.m_panel_Control_2, "m_panel_Control_2");
        this.m_panel_Control_2.Name = "m_panel_Control_2";
        // 
        // m_tableLayoutPanel_1
        // 
        resources.ApplyResources(this.m_tableLayoutPanel_1, "m_tableLayoutPanel_1");
        this.m_tableLayoutPanel_1.Controls.Add(this.m_button_ButtonControlExchange, 0, 0);
        this.m_tableLayoutPanel_1.Controls.Add(this.m_button_ButtonControlTranslation, 0, 4);
        this.m_tableLayoutPanel_1.Name = "m_tableLayoutPanel_1";
        // 
        // m_button_ButtonControlExchange
        // 
        resources.ApplyResources(this.m_button_ButtonControlExchange, "m_button_ButtonControlExchange");
        this.m_button_ButtonControlExchange.Name = "m_button_ButtonControlExchange";
        this.m_toolTip_ToolTip.SetToolTip(this.m_button_ButtonControlExchange, resources.GetString("m_button_ButtonControlExchange.ToolTip"));
        this.m_button_ButtonControlExchange.UseVisualStyleBackColor = true;
        this.m_button_ButtonControlExchange.Click += new System.EventHandler(this.OnLanguageExchange);
        // 
        // m_button_ButtonControlTranslation
        // 
        resources.ApplyResources(this.m_button_ButtonControlTranslation, "m_button_ButtonControlTranslation");
        this.m_button_ButtonControlTranslation.Name = "m_button_ButtonControlTranslation";
        this.m_toolTip_ToolTip.SetToolTip(this.m_button_ButtonControlTranslation, resources.GetString("m_button_ButtonControlTranslation.ToolTip"));
        this.m_button_ButtonControlTranslation.UseVisualStyleBackColor = true;
        this.m_button_ButtonControlTranslation.Click += new System.EventHandler(this.OnTranslation);
        // 
        // m_panel_Control_1
        // 
        this.m_panel_Control_1.Controls.Add(this.m_tableLayoutPanel_3);
        resources.ApplyResources(this.m_panel_Control_1, "m_panel_Control_1");
        this.m_panel_Control_1.Name = "m_panel_Control_1";
        // 
        // m_tableLayoutPanel_3
        // 
        resources.ApplyResources(this.m_tableLayoutPanel_3, "m_tableLayoutPanel_3");
        this.m_tableLayoutPanel_3.Controls.Add(this.m_button_Exit, 9, 1);
        this.m_tableLayoutPanel_3.Name = "m_tableLayoutPanel_3";
        // 
        // m_button_Exit
        // 
        resources.ApplyResources(this.m_button_Exit, "m_button_Exit");
        this.m_button_Exit.Name = "m_button_Exit";
        this.m_toolTip_ToolTip.SetToolTip(this.m_button_Exit, resources.GetString("m_button_Exit.ToolTip"));
        this.m_button_Exit.UseVisualStyleBackColor = true;
        this.m_button_Exit.Click += new System.EventHandler(this.OnExitButtonClick);
        // 
        // m_panel_StatusBar
        // 
        resources.ApplyResources(this.m_panel_StatusBar, "m_panel_StatusBar");
        this.m_panel_StatusBar.Name = "m_panel_StatusBar";
        // 
        // m_statusStrip_MainForm
        // 
        this.m_statusStrip_MainForm.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.m_statusStripItem_SimpleMessage,
        this.m_statusStripItem_Registration});
        this.m_statusStrip_MainForm.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
        resources.ApplyResources(this.m_statusStrip_MainForm, "m_statusStrip_MainForm");
        this.m_statusStrip_MainForm.Name = "m_statusStrip_MainForm";
        // 
        // m_statusStripItem_SimpleMessage
        // 
        this.m_statusStripItem_SimpleMessage.Margin = new System.Windows.Forms.Padding(2, 3, 100, 2);
        this.m_statusStripItem_SimpleMessage.Name = "m_statusStripItem_SimpleMessage";
        resources.ApplyResources(this.m_statusStripItem_SimpleMessage, "m_statusStripItem_SimpleMessage");
        // 
        // m_statusStripItem_Registration
        // 
        this.m_statusStripItem_Registration.Margin = new System.Windows.Forms.Padding(-3, 3, -3, 2);
        this.m_statusStripItem_Registration.Name = "m_statusStripItem_Registration";
        resources.ApplyResources(this.m_statusStripItem_Registration, "m_statusStripItem_Registration");
        // 
        // openFileDialog_FileOpen
        // 
        this.openFileDialog_FileOpen.FileName = "openFileDialog1";
        // 
        // fontDialog_FontSetting
        // 
        this.fontDialog_FontSetting.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        // 
        // m_notifyIcon_notifyIcon
        // 
        resources.ApplyResources(this.m_notifyIcon_notifyIcon, "m_notifyIcon_notifyIcon");
        this.m_notifyIcon_notifyIcon.Click += new System.EventHandler(this.OnNotifyIconClick);
        // 
        // m_timer_Timer
        // 
        this.m_timer_Timer.Enabled = true;
        this.m_timer_Timer.Tick += new System.EventHandler(this.OnTimerTick);
        // 
        // MainForm
        // 
        resources.ApplyResources(this, "$this");
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.m_tableLayoutPanel_MainForm);
        this.Controls.Add(this.m_menuStrip_MainForm);
        this.Controls.Add(this.m_statusStrip_MainForm);
        this.KeyPreview = true;
        this.MainMenuStrip = this.m_menuStrip_MainForm;
        this.Name = "MainForm";
        this.Load += new System.EventHandler(this.OnLoadMainForm);
        this.Shown += new System.EventHandler(this.OnMainFormShown);
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnMainFormClosing);
        this.Resize += new System.EventHandler(this.OnMainFormResize);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnMainFormKeyDown);
        this.m_menuStrip_MainForm.ResumeLayout(false);
        this.m_menuStrip_MainForm.PerformLayout();
        this.m_tableLayoutPanel_MainForm.ResumeLayout(false);
        this.tableLayoutPanel3.ResumeLayout(false);
        this.groupBox_InputBox.ResumeLayout(false);
        this.m_tableLayoutPanel_InputBox.ResumeLayout(false);
        this.m_panel_InputBox.ResumeLayout(false);
        this.m_panel_InputBox.PerformLayout();
        this.m_panel_InputLanguage.ResumeLayout(false);
        this.panel1.ResumeLayout(false);
        this.tableLayoutPanel1.ResumeLayout(false);
        this.groupBox_Translation.ResumeLayout(false);
        this.m_tableLayoutPanel_OutputBox.ResumeLayout(false);
        this.m_tableLayoutPanel_OutputBox.PerformLayout();
        this.m_panel_TranslationLanguage.ResumeLayout(false);
        this.m_panel_OutputBox.ResumeLayout(false);
        this.tableLayoutPanel2.ResumeLayout(false);
        this.m_panel_Control_2.ResumeLayout(false);
        this.m_tableLayoutPanel_1.ResumeLayout(false);
        this.m_panel_Control_1.ResumeLayout(false);
        this.m_tableLayoutPanel_3.ResumeLayout(false);
        this.m_statusStrip_MainForm.ResumeLayout(false);
        this.m_statusStrip_MainForm.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();

    }

    #endregion

    private System.Windows.Forms.MenuStrip m_menuStrip_MainForm;
    private System.Windows.Forms.TableLayoutPanel m_tableLayoutPanel_MainForm;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
    private System.Windows.Forms.GroupBox groupBox_InputBox;
    private System.Windows.Forms.TextBox m_textBox_InputBox;
    private System.Windows.Forms.GroupBox groupBox_Translation;
    private System.Windows.Forms.Button m_button_ButtonInputOpenText;
    private System.Windows.Forms.ToolTip m_toolTip_ToolTip;
    private System.Windows.Forms.Panel m_panel_Control_2;
    private System.Windows.Forms.Button m_button_ButtonControlTranslation;
    private System.Windows.Forms.ComboBox m_comboBox_ComboBoxInputLanguage;
    private System.Windows.Forms.ComboBox m_comboBox_ComboBoxTranslationLanguage;
    private System.Windows.Forms.Button m_button_ButtonInputClear;
    private System.Windows.Forms.Button m_button_ButtonOutputPronounce;
    private System.Windows.Forms.Button m_button_ButtonOutputSave;
    private System.Windows.Forms.Panel m_panel_StatusBar;
    private System.Windows.Forms.Button m_button_ButtonInputPaste;
    private System.Windows.Forms.TableLayoutPanel m_tableLayoutPanel_InputBox;
    private System.Windows.Forms.Panel m_panel_InputBox;
    private System.Windows.Forms.Panel m_panel_InputLanguage;
    private System.Windows.Forms.TableLayoutPanel m_tableLayoutPanel_OutputBox;
    private System.Windows.Forms.Panel m_panel_OutputBox;
    private System.Windows.Forms.TextBox m_textBox_OutputBox;
    private System.Windows.Forms.Button m_button_ButtonControlExchange;
    private System.Windows.Forms.Button m_button_ButtonOutputCopy;
    private System.Windows.Forms.Panel m_panel_TranslationLanguage;
    private System.Windows.Forms.OpenFileDialog openFileDialog_FileOpen;
    private System.Windows.Forms.SaveFileDialog saveFileDialog_FileSave;
    private System.Windows.Forms.Panel panel1;
    private System.Windows.Forms.Button m_button_ButtonOutputClear;
    private System.Windows.Forms.Button m_button_ButtonInputPronounce;
    private System.Windows.Forms.TableLayoutPanel m_tableLayoutPanel_1;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
    private System.Windows.Forms.Panel m_panel_Control_1;
    private System.Windows.Forms.TableLayoutPanel m_tableLayoutPanel_3;
    private System.Windows.Forms.ToolStripMenuItem fileMenuItem;
    private System.Windows.Forms.ToolStripMenuItem settingMenuItem;
    private System.Windows.Forms.ToolStripMenuItem m_menuStripItem_AbputToolStripMenuItem;
    private System.Windows.Forms.Button m_button_ButtonOutputSaveSpeech;
    private System.Windows.Forms.SaveFileDialog saveFileDialog_TranslationSave;
    private System.Windows.Forms.ToolStripMenuItem languageMenuItem;
    private System.Windows.Forms.ToolStripMenuItem exitMenuItem;
    private System.Windows.Forms.ToolStripMenuItem languageMenuItem_English;
    private System.Windows.Forms.ToolStripMenuItem languageMenuItem_Korean;
    private System.Windows.Forms.ToolStripMenuItem m_menuSubItem_AboutToolStripMenu;
    private System.Windows.Forms.Button m_button_Exit;
    private System.Windows.Forms.ToolStripMenuItem m_menuSubItem_ProductHomepage;
    private System.Windows.Forms.FontDialog fontDialog_FontSetting;
    private System.Windows.Forms.ToolStripMenuItem m_SettingToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem m_FontSetToolStripMenuItem;
    private System.Windows.Forms.NotifyIcon m_notifyIcon_notifyIcon;
    private System.Windows.Forms.ToolStripMenuItem m_menuSubItem_RegisterToolStripMenuItem;
    private System.Windows.Forms.Timer m_timer_Timer;
    private System.Windows.Forms.StatusStrip m_statusStrip_MainForm;
    private System.Windows.Forms.ToolStripStatusLabel m_statusStripItem_SimpleMessage;
    private System.Windows.Forms.ToolStripStatusLabel m_statusStripItem_Registration;
}
