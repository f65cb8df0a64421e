using System;
using NAudio.Wave;
using System.Resources;
using System.Globalization;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Windows.Forms;
using System.Drawing;

internal struct ValueDefaults
{
    public static String DefaultTitle = String.Empty;

    public static String DefaultAuthor = String.Empty;

    public static String DefaultNote = String.Empty;

    public static Double DefaultValue1 = 0;

    public static Double DefaultValue2 = 0;

    public static Double DefaultValue3 = 0;

    public static Double DefaultValue4 = 0;

    public static Double DefaultValue5 = 0;

    public static Double DefaultValue6 = 0;

    public static Double DefaultValue7 = 0;

    public static Double DefaultValue8 = 0;

    public static Double DefaultValue9 = 0;

}

#region Operating specific classes

public sealed class LoopingWaveStream : WaveStream
{

    private WaveStream source;
    private Boolean enableLooping;

    public LoopingWaveStream(WaveStream source)
    {
        this.source = source;
        this.SetLooping(true);
    }

    public Boolean IsLooping()
    {
        return this.enableLooping;
    }

    public void SetLooping(Boolean value)
    {
        this.enableLooping = value;
    }

    public override WaveFormat WaveFormat
    {
        get
        {
            return source.WaveFormat;
        }
    }

    public override long Length
    {
        get
        {
            return source.Length;
        }
    }

    public override long Position
    {
        get
        {
            return source.Position;
        }
        set
        {
            source.Position = value;
        }
    }

    public override int Read(byte[] buffer, int offset, int count)
    {
        int totalBytesRead = 0;

        while (totalBytesRead < count)
        {
            int bytesRead = source.Read(buffer, offset + totalBytesRead, count - totalBytesRead);
            if (bytesRead == 0)
            {
                if ((source.Position == 0) || (!this.IsLooping()))
                {
                    break;
                }
                source.Position = 0;
            }
            totalBytesRead += bytesRead;
        }

        return totalBytesRead;
    }

}
#endregion


#region Places Photo Info classes


internal struct ReplyCodes
{
    public static String EmptyMessage = String.Empty;

    public static Int32 InvalidRequestCode = 50101;

    public static Int32 InvalidArgumentCode = 50102;

    public static Int32 NotFoundCode = 50103;

    public static Int32 SuccessCode = 50200;

    public static String ResponseMessage = StringLookup.zr(-1937006402);

}

#endregion


#region Form Website

public sealed class SettingsForm : Form
{

    #region Windows settings ----

    private System.ComponentModel.IContainer components;
    private Button cancelButton;
    private Button okButton;
    private GroupBox websiteGroupBox;
    private NumericUpDown searchTimeUpDown;
    private Label informationLabel;
    private Label cellColorLabel;
    private Label searchTimeLabel;
    private LinkLabel cellColorLinkLabel;
    private LinkLabel informationLinkLabel;
    private ColorDialog colorDialog;
    private NumericUpDown windowWidthUpDown;
    private Label windowWidthLabel;
    private GroupBox mapGroupBox;
    private CheckBox lineBreakCheckBox;
    private CheckBox scrollCheckBox;
    private ComboBox stringTranslationComboBox;
    private Label gpsLevelLabel;
    private String profileName = "UserConfig_Website_";

    public SettingsForm()
    {
        InitializeComponent();
    }

    #endregion

    #region グループ名の表示設定 ----
    public void SetTitle(String name)
    {
        this.Text = "Website - " + name;
    }
    #endregion

    #region テーブル名の取得、設定==============================

    public String GetProfileName()
    {
        return profileName;
    }

    public void SetProfileName(String name)
    {
        profileName = name;
    }
    #endregion


    #region OKボタン ----
    private void OkButton_Click(Object sender, EventArgs e)
    {
        // 設定を保存
        SaveSettings();

        this.Close();
    }

    private void SaveSettings()
    {
        // 設定を保存
        IniFile.WriteValue(StringLookup.Get(-1937047466) + profileName, StringLookup.Get(-1937047486), searchTimeUpDown.Value.ToString());
        IniFile.WriteValue(StringLookup.Get(-1937047466) + profileName, StringLookup.Get(-1937047438), windowWidthUpDown.Value.ToString());
        IniFile.WriteValue(StringLookup.Get(-1937047466) + profileName, StringLookup.Get(-1937047455), cellColorLinkLabel.LinkColor.Name);
        IniFile.WriteValue(StringLookup.Get(-1937047466) + profileName, StringLookup.Get(-1937046639), stringTranslationComboBox.Text);
        IniFile.WriteValue(StringLookup.Get(-1937047466) + profileName, StringLookup.Get(-1937046656), informationLinkLabel.LinkColor.Name);
        IniFile.WriteValue(StringLookup.Get(-1937047466) + profileName, StringLookup.Get(-1937046608), lineBreakCheckBox.Checked.ToString());
        IniFile.WriteValue(StringLookup.Get(-1937047466) + profileName, StringLookup.Get(-1937046623), scrollCheckBox.Checked.ToString());


    }
    #endregion

    #region Cancelボタン ----
    private void CancelButton_Click(Object sender, EventArgs e)
    {
        this.Close();
    }

    private void LoadSettings()
    {
        // 設定を読み込む
        IniFile.LoadColor(StringLookup.Get(-1937047466) + profileName, StringLookup.Get(-1937047455), ref ColorSettings.HeaderColor);
        IniFile.LoadColor(StringLookup.Get(-1937047466) + profileName, StringLookup.Get(-1937046656), ref ColorSettings.BodyColor);
        IniFile.LoadInt(StringLookup.Get(-1937047466) + profileName, StringLookup.Get(-1937047486), ref ColorSettings.LineWidth);
        IniFile.LoadString(StringLookup.Get(-1937047466) + profileName, StringLookup.Get(-1937046639), ref ColorSettings.FontName);
        IniFile.LoadInt(StringLookup.Get(-1937047466) + profileName, StringLookup.Get(-1937047438), ref ColorSettings.Opacity);
        IniFile.LoadBool(StringLookup.Get(-1937047466) + profileName, StringLookup.Get(-1937046608), ref ColorSettings.ShowGrid);
        IniFile.LoadBool(StringLookup.Get(-1937047466) + profileName, StringLookup.Get(-1937046623), ref ColorSettings.Printable);

        ApplyLinkColor(cellColorLinkLabel, ColorSettings.HeaderColor);
        ApplyLinkColor(informationLinkLabel, ColorSettings.BodyColor);
        // ここで再表示
        searchTimeUpDown.Value = (Decimal)ColorSettings.LineWidth;
        // ここで再表示
        stringTranslationComboBox.Text = ColorSettings.FontName;
        // ここで再表示
        windowWidthUpDown.Value = (Decimal)ColorSettings.Opacity;
        // ここで再表示
        lineBreakCheckBox.Checked = ColorSettings.ShowGrid;
        // ここで再表示
        scrollCheckBox.Checked = ColorSettings.Printable;
    }

    #endregion


    #region リンクラベルの色を変える ----
    private void ApplyLinkColor(LinkLabel linkLabel, System.Drawing.Color color)
    {
        linkLabel.Text = String.Format("Link Color ({0})", color.Name);
        linkLabel.VisitedLinkColor = color;
        linkLabel.ActiveLinkColor = color;
        linkLabel.LinkColor = color;
    }
    #endregion

    #region フォームリンクイベント ----
    private void LinkLabel_LinkClicked(Object sender, LinkLabelLinkClickedEventArgs e)
    {
        ColorPickerForm picker;

        picker = new ColorPickerForm();

        // 現在の色を初期値とする
        picker.SelectedColor(((LinkLabel)sender).ActiveLinkColor);

        if (picker.ShowDialog() == System.Windows.Forms.DialogResult.OK)
        {
            System.Drawing.Color color = picker.SelectedColor();
            ((LinkLabel)sender).Text = String.Format("Link Color ({0})", color.Name);
            ((LinkLabel)sender).VisitedLinkColor = color;
            ((LinkLabel)sender).ActiveLinkColor = color;
            ((LinkLabel)sender).LinkColor = color;
        }

        picker.Dispose();
    }
    #endregion


    #region フォーム起動時イベント ----
    private void SettingsForm_Load(Object sender, EventArgs e)
    {
        // 設定を読み込んで表示
        LoadSettings();
    }
    #endregion

    #region フォーム終了時処理 ----
    protected override void Dispose(Boolean disposing)
    {
        if (disposing)
        {
            if (components != null)
            {
                components.Dispose();
            }
           
        }
        base.Dispose(disposing);
    }
    #endregion

    #region フォーム初期化 ----
    private void InitializeComponent()
    {
        this.cancelButton = new System.Windows.Forms.Button();
        this.okButton = new System.Windows.Forms.Button();
        this.websiteGroupBox = new System.Windows.Forms.GroupBox();
        this.stringTranslationComboBox = new System.Windows.Forms.ComboBox();
        this.gpsLevelLabel = new System.Windows.Forms.Label();
        this.scrollCheckBox = new System.Windows.Forms.CheckBox();
        this.lineBreakCheckBox = new System.Windows.Forms.CheckBox();
        this.informationLinkLabel = new System.Windows.Forms.LinkLabel();
        this.cellColorLinkLabel = new System.Windows.Forms.LinkLabel();
        this.searchTimeUpDown = new System.Windows.Forms.NumericUpDown();
        this.informationLabel = new System.Windows.Forms.Label();
        this.cellColorLabel = new System.Windows.Forms.Label();
        this.searchTimeLabel = new System.Windows.Forms.Label();
        this.windowWidthUpDown = new System.Windows.Forms.NumericUpDown();
        this.windowWidthLabel = new System.Windows.Forms.Label();
        this.colorDialog = new System.Windows.Forms.ColorDialog();
        this.mapGroupBox = new System.Windows.Forms.GroupBox();
        this.websiteGroupBox.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.searchTimeUpDown)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.windowWidthUpDown)).BeginInit();
        this.mapGroupBox.SuspendLayout();
        this.SuspendLayout();
        this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.cancelButton.ForeColor = System.Drawing.Color.Black;
        this.cancelButton.Location = new System.Drawing.Point(238, 239);
        this.cancelButton.Name = "CancelButton";
        this.cancelButton.Size = new System.Drawing.Size(81, 29);
        this.cancelButton.TabIndex = 3;
        this.cancelButton.Text = "Cancel";
        this.cancelButton.UseVisualStyleBackColor = true;
        this.cancelButton.Click += new System.EventHandler(this.CancelButton_Click);
        this.okButton.ForeColor = System.Drawing.Color.Black;
        this.okButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.okButton.Location = new System.Drawing.Point(11, 239);
        this.okButton.Name = "OkButton";
        this.okButton.Size = new System.Drawing.Size(79, 27);
        this.okButton.TabIndex = 2;
        this.okButton.Text = "Set OK";
        this.okButton.UseVisualStyleBackColor = true;
        this.okButton.Click += new System.EventHandler(this.OkButton_Click);
        this.websiteGroupBox.BackColor = System.Drawing.SystemColors.ButtonFace;
        this.websiteGroupBox.Controls.Add(this.stringTranslationComboBox);
        this.websiteGroupBox.Controls.Add(this.gpsLevelLabel);
        this.websiteGroupBox.Controls.Add(this.scrollCheckBox);
        this.websiteGroupBox.Controls.Add(this.lineBreakCheckBox);
        this.websiteGroupBox.Controls.Add(this.informationLinkLabel);
        this.websiteGroupBox.Controls.Add(this.cellColorLinkLabel);
        this.websiteGroupBox.Controls.Add(this.searchTimeUpDown);
        this.websiteGroupBox.Controls.Add(this.informationLabel);
        this.websiteGroupBox.Controls.Add(this.cellColorLabel);
        this.websiteGroupBox.Controls.Add(this.searchTimeLabel);
        this.websiteGroupBox.ForeColor = System.Drawing.Color.Black;
        this.websiteGroupBox.Location = new System.Drawing.Point(11, 12);
        this.websiteGroupBox.Name = "GroupBox1";
        this.websiteGroupBox.Size = new System.Drawing.Size(308, 130);
        this.websiteGroupBox.TabIndex = 4;
        this.websiteGroupBox.TabStop = false;
        this.websiteGroupBox.Text = "Website";
        this.stringTranslationComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.stringTranslationComboBox.FormattingEnabled = true;
        this.stringTranslationComboBox.Items.AddRange(new object[] { StringLookup.Get(-1937037372), StringLookup.Get(-1937046771), StringLookup.Get(-1937046728), StringLookup.Get(-1937046730) });
        this.stringTranslationComboBox.Location = new System.Drawing.Point(196, 54);
        this.stringTranslationComboBox.Name = "ComboBox_StringTranslation";
        this.stringTranslationComboBox.Size = new System.Drawing.Size(101, 21);
        this.stringTranslationComboBox.TabIndex = 14;
        this.gpsLevelLabel.AutoSize = true;
        this.gpsLevelLabel.ForeColor = System.Drawing.Color.Black;
        this.gpsLevelLabel.Location = new System.Drawing.Point(136, 57);
        this.gpsLevelLabel.Name = "Label5";
        this.gpsLevelLabel.Size = new System.Drawing.Size(54, 13);
        this.gpsLevelLabel.TabIndex = 13;
        this.gpsLevelLabel.Text = "GPS Level";
        this.scrollCheckBox.AutoSize = true;
        this.scrollCheckBox.Location = new System.Drawing.Point(139, 24);
        this.scrollCheckBox.Name = "Scroll";
        this.scrollCheckBox.Size = new System.Drawing.Size(103, 17);
        this.scrollCheckBox.TabIndex = 12;
        this.scrollCheckBox.Text = "Info Line Scroll";
        this.scrollCheckBox.UseVisualStyleBackColor = true;
        this.lineBreakCheckBox.AutoSize = true;
        this.lineBreakCheckBox.Location = new System.Drawing.Point(139, 90);
        this.lineBreakCheckBox.Name = "LineBreak";
        this.lineBreakCheckBox.Size = new System.Drawing.Size(92, 17);
        this.lineBreakCheckBox.TabIndex = 11;
        this.lineBreakCheckBox.Text = "Line different";
        this.lineBreakCheckBox.UseVisualStyleBackColor = true;
        this.informationLinkLabel.ActiveLinkColor = System.Drawing.Color.Black;
        this.informationLinkLabel.AutoSize = true;
        this.informationLinkLabel.LinkColor = System.Drawing.Color.Black;
        this.informationLinkLabel.Location = new System.Drawing.Point(79, 91);
        this.informationLinkLabel.Name = "LinkLabel2";
        this.informationLinkLabel.Size = new System.Drawing.Size(35, 13);
        this.informationLinkLabel.TabIndex = 10;
        this.informationLinkLabel.TabStop = true;
        this.informationLinkLabel.Text = "Select";
        this.informationLinkLabel.VisitedLinkColor = System.Drawing.Color.Black;
        this.informationLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkLabel_LinkClicked);
        this.cellColorLinkLabel.ActiveLinkColor = System.Drawing.Color.Black;
        this.cellColorLinkLabel.AutoSize = true;
        this.cellColorLinkLabel.LinkColor = System.Drawing.Color.Black;
        this.cellColorLinkLabel.Location = new System.Drawing.Point(79, 57);
        this.cellColorLinkLabel.Name = "LinkLabel1";
        this.cellColorLinkLabel.Size = new System.Drawing.Size(35, 13);
        this.cellColorLinkLabel.TabIndex = 9;
        this.cellColorLinkLabel.TabStop = true;
        this.cellColorLinkLabel.Text = "Select";
        this.cellColorLinkLabel.VisitedLinkColor = System.Drawing.Color.Black;
        this.cellColorLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkLabel_LinkClicked);
        this.searchTimeUpDown.Location = new System.Drawing.Point(82, 24);
        this.searchTimeUpDown.Maximum = new decimal(new int[] { 24, 0, 0, 0 });
        this.searchTimeUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
        this.searchTimeUpDown.Name = "NumericUpDown1";
        this.searchTimeUpDown.Size = new System.Drawing.Size(39, 20);
        this.searchTimeUpDown.TabIndex = 8;
        this.searchTimeUpDown.Value = new decimal(new int[] { 2, 0, 0, 0 });
        this.informationLabel.AutoSize = true;
        this.informationLabel.ForeColor = System.Drawing.Color.Black;
        this.informationLabel.Location = new System.Drawing.Point(13, 91);
        this.informationLabel.Name = "Label2";
        this.informationLabel.Size = new System.Drawing.Size(56, 13);
        this.informationLabel.TabIndex = 2;
        this.informationLabel.Text = "Information";
        this.cellColorLabel.AutoSize = true;
        this.cellColorLabel.ForeColor = System.Drawing.Color.Black;
        this.cellColorLabel.Location = new System.Drawing.Point(13, 57);
        this.cellColorLabel.Name = "Label1";
        this.cellColorLabel.Size = new System.Drawing.Size(54, 13);
        this.cellColorLabel.TabIndex = 1;
        this.cellColorLabel.Text = "Cell Color";
        this.searchTimeLabel.AutoSize = true;
        this.searchTimeLabel.ForeColor = System.Drawing.Color.Black;
        this.searchTimeLabel.Location = new System.Drawing.Point(13, 26);
        this.searchTimeLabel.Name = "Label";
        this.searchTimeLabel.Size = new System.Drawing.Size(58, 13);
        this.searchTimeLabel.TabIndex = 0;
        this.searchTimeLabel.Text = "Search time";
        this.windowWidthUpDown.Location = new System.Drawing.Point(111, 28);
        this.windowWidthUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
        this.windowWidthUpDown.Name = "NumericUpDown2";
        this.windowWidthUpDown.Size = new System.Drawing.Size(39, 20);
        this.windowWidthUpDown.TabIndex = 12;
        this.windowWidthUpDown.Value = new decimal(new int[] { 100, 0, 0, 0 });
        this.windowWidthLabel.AutoSize = true;
        this.windowWidthLabel.ForeColor = System.Drawing.Color.Black;
        this.windowWidthLabel.Location = new System.Drawing.Point(13, 30);
        this.windowWidthLabel.Name = "Label4";
        this.windowWidthLabel.Size = new System.Drawing.Size(72, 13);
        this.windowWidthLabel.TabIndex = 11;
        this.windowWidthLabel.Text = "Window Width";
        this.colorDialog.AllowFullOpen = false;
        this.colorDialog.AnyColor = true;
        this.mapGroupBox.BackColor = System.Drawing.SystemColors.ButtonFace;
        this.mapGroupBox.Controls.Add(this.windowWidthUpDown);
        this.mapGroupBox.Controls.Add(this.windowWidthLabel);
        this.mapGroupBox.ForeColor = System.Drawing.Color.Black;
        this.mapGroupBox.Location = new System.Drawing.Point(12, 159);
        this.mapGroupBox.Name = "GroupBox2";
        this.mapGroupBox.Size = new System.Drawing.Size(307, 62);
        this.mapGroupBox.TabIndex = 6;
        this.mapGroupBox.TabStop = false;
        this.mapGroupBox.Text = "Map";
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.SystemColors.ButtonFace;
        this.ClientSize = new System.Drawing.Size(332, 281);
        this.Controls.Add(this.mapGroupBox);
        this.Controls.Add(this.websiteGroupBox);
        this.Controls.Add(this.cancelButton);
        this.Controls.Add(this.okButton);
        this.ForeColor = System.Drawing.Color.Black;
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
        this.Name = "Website_Dialog";
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "Website Setting";
        this.Load += new System.EventHandler(this.SettingsForm_Load);
        this.websiteGroupBox.ResumeLayout(false);
        this.websiteGroupBox.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.searchTimeUpDown)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.windowWidthUpDown)).EndInit();
        this.mapGroupBox.ResumeLayout(false);
        this.mapGroupBox.PerformLayout();
        this.ResumeLayout(false);

    }


    #endregion
}
#endregion Form

#region Resources
//------------------------------------------------------------------------------
// <auto-generated>
//     このコードはツールによって生成されました。
//     ランタイム バージョン:4.0.30319.42000
//
//     このファイルへの変更は、以下の状況下で不正な動作の原因になったり、
//     コードが再生成されるときに損失したりします。
// </auto-generated>
//------------------------------------------------------------------------------

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
internal sealed class ImageResources
{

    private static global::System.Resources.ResourceManager resourceMan;

    private static global::System.Globalization.CultureInfo resourceCulture;

    internal ImageResources()
    {
    }

    /// <summary>
    ///   このクラスによって使用される、キャッシュされた ResourceManager のインスタンスを返します。
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    internal static global::System.Resources.ResourceManager GetResourceManager()
    {
        if (object.ReferenceEquals(resourceMan, null))
        {
            global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("CheckRideConsole.JapaneaseStrings", typeof(ImageResources).Assembly);
            resourceMan = temp;
        }
        return resourceMan;
    }

    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    internal static global::System.Globalization.CultureInfo GetResourceCulture()
    {
        return resourceCulture;
    }

    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    internal static void SetResourceCulture(global::System.Globalization.CultureInfo value)
    {
        resourceCulture = value;
    }

    /// <summary>
    ///   bound_led_b_bmp に類似した型 System.Drawing.Bitmap のローカライズされたリソースを検索します。
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    internal static global::System.Drawing.Bitmap GetFirstBitmap()
    {
        object obj = GetResourceManager().GetObject("bound_led_b_bmp", resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }

    /// <summary>
    ///   bound_led_c_bmp に類似した型 System.Drawing.Bitmap のローカライズされたリソースを検索します。
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    internal static global::System.Drawing.Bitmap GetSecondBitmap()
    {
        object obj = GetResourceManager().GetObject("bound_led_c_bmp", resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }

    /// <summary>
    ///   bound_led_off_b_bmp に類似した型 System.Drawing.Bitmap のローカライズされたリソースを検索します。
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    internal static global::System.Drawing.Bitmap GetThirdBitmap()
    {
        object obj = GetResourceManager().GetObject("bound_led_off_b_bmp", resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }

    /// <summary>
    ///   bound_led_off_c_bmp に類似した型 System.Drawing.Bitmap のローカライズされたリソースを検索します。
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    internal static global::System.Drawing.Bitmap GetFourthBitmap()
    {
        object obj = GetResourceManager().GetObject("bound_led_off_c_bmp", resourceCulture);
        return ((global::System.Drawing.Bitmap)(obj));
    }
}
#endregion Resources


#region Unit Conversion

public sealed class UnitConverter
{

    #region レポート文字列を作成 ----
    public static String BuildReport()
    {
        String srBuffer;
        String hdlBuffer = String.Empty;

        srBuffer = String.Empty;

        Boolean hmBruff = true;

        if (EventList.Events != null)
        {
            foreach (ParameterSet item in EventList.Events)
            {
                if (hmBruff == true)
                {
                    srBuffer = item.IntegerSetting.ToString();
                    hmBruff = false;
                }
                else
                {
                    srBuffer = StringLookup.zr(-1937005302) + item.IntegerSetting.ToString();
                }
                srBuffer = srBuffer + StringLookup.zr(-1937005310) + item.Coefficient01.ToString(AppEnvironment.ReportFormat1);
                srBuffer = srBuffer + StringLookup.zr(-1937005310) + item.Coefficient02.ToString(AppEnvironment.ReportFormat1);
                srBuffer = srBuffer + StringLookup.zr(-1937005310) + item.Coefficient03.ToString(AppEnvironment.ReportFormat2);
                srBuffer = srBuffer + StringLookup.zr(-1937005310) + item.Coefficient04.ToString(AppEnvironment.ReportFormat2);
                srBuffer = srBuffer + StringLookup.zr(-1937005310) + item.Coefficient05.ToString(AppEnvironment.ReportFormat2);
                srBuffer = srBuffer + StringLookup.zr(-1937005310) + item.Coefficient06.ToString(AppEnvironment.ReportFormat2);
                srBuffer = srBuffer + StringLookup.zr(-1937005310) + item.Coefficient07.ToString(AppEnvironment.ReportFormat2);
                srBuffer = srBuffer + StringLookup.zr(-1937005310) + item.Coefficient08.ToString(AppEnvironment.ReportFormat3);
                srBuffer = srBuffer + StringLookup.zr(-1937005310) + item.Coefficient09.ToString(AppEnvironment.ReportFormat3);
                srBuffer = srBuffer + StringLookup.zr(-1937005310) + item.Coefficient10.ToString();
                srBuffer = srBuffer + StringLookup.zr(-1937005310) + item.Coefficient11.ToString(AppEnvironment.ReportFormat3);
                srBuffer = srBuffer + StringLookup.zr(-1937005310) + item.Coefficient12.ToString(AppEnvironment.ReportFormat3);
                srBuffer = srBuffer + StringLookup.zr(-1937005310) + item.Coefficient13.ToString(AppEnvironment.ReportFormat3);
                srBuffer = srBuffer + StringLookup.zr(-1937005310) + item.Coefficient14.ToString(AppEnvironment.ReportFormat3);
                srBuffer = srBuffer + StringLookup.zr(-1937005310) + item.Coefficient17.ToString(AppEnvironment.ReportFormat3);
                srBuffer = srBuffer + StringLookup.zr(-1937005310) + item.Coefficient18.ToString(AppEnvironment.ReportFormat3);
                srBuffer = srBuffer + StringLookup.zr(-1937005310) + item.Coefficient15.ToString(AppEnvironment.ReportFormat3);
                srBuffer = srBuffer + StringLookup.zr(-1937005310) + item.Coefficient16.ToString(AppEnvironment.ReportFormat3);
                srBuffer = srBuffer + StringLookup.zr(-1937005310) + item.Coefficient23.ToString(AppEnvironment.ReportFormat3);
                srBuffer = srBuffer + StringLookup.zr(-1937005310) + item.Coefficient24.ToString(AppEnvironment.ReportFormat3);
                srBuffer = srBuffer + StringLookup.zr(-1937005310) + item.Coefficient21.ToString(AppEnvironment.ReportFormat3);
                srBuffer = srBuffer + StringLookup.zr(-1937005310) + item.Coefficient22.ToString(AppEnvironment.ReportFormat3);
                srBuffer = srBuffer + StringLookup.zr(-1937005310) + item.Coefficient19.ToString(AppEnvironment.ReportFormat3);
                srBuffer = srBuffer + StringLookup.zr(-1937005310) + item.Coefficient20.ToString(AppEnvironment.ReportFormat3);
                srBuffer = srBuffer + StringLookup.zr(-1937005310) + item.Coefficient25.ToString(AppEnvironment.ReportFormat3);
                srBuffer = srBuffer + StringLookup.zr(-1937005310) + item.Coefficient26.ToString(AppEnvironment.ReportFormat3);
                srBuffer = srBuffer + StringLookup.zr(-1937005310) + item.Coefficient27.ToString(AppEnvironment.ReportFormat3);
                srBuffer = srBuffer + StringLookup.zr(-1937005310) + item.Coefficient28.ToString(AppEnvironment.ReportFormat3);
                srBuffer = srBuffer + StringLookup.zr(-1937005310) + item.Coefficient29.ToString(AppEnvironment.ReportFormat3);
                srBuffer = srBuffer + StringLookup.zr(-1937005310) + item.Coefficient30.ToString(AppEnvironment.ReportFormat3);
                srBuffer = srBuffer + StringLookup.zr(-1937005310) + item.Coefficient31.ToString(AppEnvironment.ReportFormat3);
                srBuffer = srBuffer + StringLookup.zr(-1937005310) + item.Coefficient32.ToString(AppEnvironment.ReportFormat3);
                srBuffer = srBuffer + StringLookup.zr(-1937005310) + item.Coefficient33.ToString(AppEnvironment.ReportFormat3);
                srBuffer = srBuffer + StringLookup.zr(-1937005310) + item.Coefficient34.ToString(AppEnvironment.ReportFormat3);
                srBuffer = srBuffer + StringLookup.zr(-1937005310) + item.Coefficient35.ToString(AppEnvironment.ReportFormat3);
                srBuffer = srBuffer + StringLookup.zr(-1937005310) + item.Coefficient36.ToString(AppEnvironment.ReportFormat3);
                srBuffer = srBuffer + StringLookup.zr(-1937005310) + item.DecimalPlaces01.ToString(AppEnvironment.ReportFormat4);
                srBuffer = srBuffer + StringLookup.zr(-1937005310) + item.DecimalPlaces02.ToString(AppEnvironment.ReportFormat4);
                srBuffer = srBuffer + StringLookup.zr(-1937005310) + item.DecimalPlaces03.ToString(AppEnvironment.ReportFormat4);
                srBuffer = srBuffer + StringLookup.zr(-1937005310) + item.Coefficient37.ToString(AppEnvironment.ReportFormat3);
                srBuffer = srBuffer + StringLookup.zr(-1937005310) + item.Coefficient38.ToString(AppEnvironment.ReportFormat5);
                srBuffer = srBuffer + StringLookup.zr(-1937005310) + item.Coefficient39.ToString(AppEnvironment.ReportFormat5);
                srBuffer = srBuffer + StringLookup.zr(-1937005310) + item.Coefficient40.ToString(AppEnvironment.ReportFormat5);
                srBuffer = srBuffer + StringLookup.zr(-1937005310) + item.Coefficient41.ToString(AppEnvironment.ReportFormat5);
                srBuffer = srBuffer + StringLookup.zr(-1937005310) + item.Coefficient42.ToString(AppEnvironment.ReportFormat5);
                srBuffer = srBuffer + StringLookup.zr(-1937005310) + item.Coefficient43.ToString(AppEnvironment.ReportFormat6);
                srBuffer = srBuffer + StringLookup.zr(-1937005310) + item.Coefficient44.ToString(AppEnvironment.ReportFormat3);
                srBuffer = srBuffer + StringLookup.zr(-1937005310) + item.Coefficient45.ToString(AppEnvironment.ReportFormat3);
                srBuffer = srBuffer + StringLookup.zr(-1937005310) + item.Coefficient46.ToString(AppEnvironment.ReportFormat6);
                srBuffer = srBuffer + StringLookup.zr(-1937005310) + item.Coefficient47.ToString(AppEnvironment.ReportFormat6);
                srBuffer = srBuffer + StringLookup.zr(-1937005310) + item.TitleText;
                srBuffer = srBuffer + StringLookup.zr(-1937005310) + item.Coefficient48.ToString(AppEnvironment.ReportFormat6);
                srBuffer = srBuffer + StringLookup.zr(-1937005310) + item.Coefficient49.ToString(AppEnvironment.ReportFormat6);
                srBuffer = srBuffer + StringLookup.zr(-1937005310) + item.NoteText;
                hdlBuffer += srBuffer;
            }
        }

        return hdlBuffer;
    }
    #endregion

    #region 小数点記号の置換 ----
    public static String SanitizeText(String sender)
    {
        String hsBuffer;

        hsBuffer = sender.Replace(AppEnvironment.SeparatorText1, AppEnvironment.DecimalSeparator).Replace(AppEnvironment.SeparatorText2, AppEnvironment.DecimalSeparator);
        return hsBuffer;
    }
    #endregion

    #region 基数変換 ----
    private static UInt32 ConvertBase(UInt32 value, UInt32 fromBase, UInt32 toBase)
    {
        UInt32 remainder;
        UInt32 quotient;
        UInt32 result = 0;
        remainder = value % fromBase;
        quotient = value / fromBase;
        if ((quotient != 0) || (remainder != 0))
        {
            result += ConvertBase(quotient, fromBase, toBase) * toBase + remainder;
        }
        return result;
    }
    #endregion

    #region コード文字列の16進変換 ----
    public static String ParseCodeToHex(String sender)
    {
        return ConvertBase(UInt32.Parse((sender.Replace(AppEnvironment.SeparatorText2, String.Empty).Replace(AppEnvironment.SeparatorText1, String.Empty) + "000").Substring(1, 4)), 10, 16).ToString();
    }
    #endregion

    #region コード値を整数で取得 ----
    public static Int32 DecodeCodeToInt(String sender)
    {
        String digits;
        Int32 hsBuffer;
        digits = ConvertBase(UInt32.Parse(sender), 16, 10).ToString();
        hsBuffer = 0;
        digits = digits.Substring(0, 2) + digits.Substring(2, 2);
        try
        {
            hsBuffer = Int32.Parse(digits);
        }
        catch
        {
        }
        return hsBuffer;
    }
    #endregion

    #region ID文字列の16進変換 ----
    public static String ParseIdToHex(String sender)
    {
        return ConvertBase(UInt32.Parse(("000" + sender + "000").Substring(0, 8)), 10, 16).ToString();
    }
    #endregion

    #region ID値を整数で取得 ----
    public static Int32 DecodeIdToInt(String sender)
    {
        String digits;
        Int32 hsBuffer;
        digits = ConvertBase(UInt32.Parse(sender), 16, 10).ToString();
        hsBuffer = 0;
        if (digits.Length == 7)
        {
            digits = digits.Substring(0, 3) + digits.Substring(4, 1);
        }
        else
        {
            digits = digits.Substring(0, 4) + digits.Substring(5, 1);
        }
        try
        {
            hsBuffer = Int32.Parse(digits);
        }
        catch
        {
        }
        return hsBuffer;
    }
    #endregion

    #region 4桁コードへの変換 ----
    public static String ConvertToDecimalCode(String sender)
    {
        UInt32 buffer;
        String hsBuffer;
        buffer = ConvertBase(UInt32.Parse(sender), 10, 16);
        if (buffer < 1000)
        {
            hsBuffer = "000" + buffer.ToString();
            hsBuffer = hsBuffer.Substring(hsBuffer.Length - 4, 4);
        }
        else
        {
            hsBuffer = buffer.ToString();
        }
        return hsBuffer;
    }
    #endregion

    #region 4桁コードの整数変換---
    public static Int32 ToCodeInt(String sender)
    {
        UInt32 floored;
        UInt32 converted;
        String hsBuffer;
        Int32 from;
        floored = (UInt32)Math.Floor(Convert.ToDouble(sender));

        converted = ConvertBase(floored, 16, 10);
        if (converted < 1000)
        {
            hsBuffer = "000" + converted.ToString();
            hsBuffer = hsBuffer.Substring(hsBuffer.Length - 4, 4);
        }
        else
        {
            hsBuffer = converted.ToString();
        }
        from = 0;
        try
        {
            from = Int32.Parse(hsBuffer);
        }
        catch
        {
        }
        return from;
    }
    #endregion

    #region knot変換 ----
    public static Double KnotsToKmh(Double sender)
    {
        return (Double)(sender * 1.8519999980926514);
    }
    #endregion

    #region nm変換 ----
    public static Double KmhToKnots(Double sender)
    {
        return (Double)(sender * 0.5399569869041443);
    }
    #endregion
    #region tempc変換 ----
    public static Double CelsiusToFahrenheit(Double sender)
    {
        return (Double)(sender * 9 / 5 + 32);
    }
    #endregion
    #region tempf変換 ----
    public static Double FahrenheitToCelsius(Double sender)
    {
        return (Double)((sender - 32) * 5 / 9);
    }
    #endregion
    #region inHg_hPa変換 ----
    public static Double InchesOfMercuryToHectopascals(Double sender)
    {
        return (Double)(sender * 33.86389923095703);
    }
    #endregion
    #region inHg変換 ----
    public static Double HectopascalsToInchesOfMercury(Double sender)
    {
        return (Double)(sender * 0.029529999941587448);
    }
    #endregion
    #region km_nm変換 ----
    public static Double KilometresToNauticalMiles(Double sender)
    {
        return (Double)(sender * 0.5399569869041443);
    }
    #endregion
    #region nm_km変換 ----
    public static Double NauticalMilesToKilometres(Double sender)
    {
        return (Double)(sender * 1.8519999980926514);
    }
    #endregion
    #region nm_m変換 ----
    public static Double NauticalMilesToMetres(Double sender)
    {
        return (Double)(sender * 1.8519999980926514 * 1000);
    }
    #endregion
    #region ft_m変換 ----
    public static Double FeetToMetres(Double sender)
    {
        return (Double)(sender * 0.30480000376701355);
    }
    #endregion
    #region m_ft変換 ----
    public static Double MetresToFeet(Double sender)
    {
        return (Double)(sender * 3.2808399200439453);
    }
    #endregion
    #region ft_km変換 ----
    public static Double FeetToKilometres(Double sender)
    {
        return (Double)(sender * 0.00030479999259114265);
    }
    #endregion
    #region km_ft変換 ----
    public static Double KilometresToFeet(Double sender)
    {
        return (Double)(sender * 3280.840087890625);
    }
    #endregion
    #region c_m変換 ----
    public static Double InchTenthsToMetres(Double sender)
    {
        return (Double)(sender * 0.005079989787191153);
    }
    #endregion
    #region mps_fpm変換 ----
    public static Double MetresPerSecondToFeetPerMinute(Double sender)
    {
        return (Double)(sender * 196.85000610351562);
    }
    #endregion
    #region J_ftlb変換 ----
    public static Double JoulesToFootPounds(Double sender)
    {
        return (Double)(sender * 0.7375599741935730);
    }
    #endregion
    #region ftlb_J変換 ----
    public static Double FootPoundsToJoules(Double sender)
    {
        return (Double)(sender * 1.3558199405670166);
    }
    #endregion
    #region gallons_l変換 ----
    public static Double GallonsToLitres(Double sender)
    {
        return (Double)(sender * 3.78541);
    }
    #endregion
    #region l_gallons変換 ----
    public static Double LitresToGallons(Double sender)
    {
        return (Double)(sender / 3.78541);
    }
    #endregion
    #region 6.01倍変換 ----
    public static Double ScaleBySixPointZeroOne(Double sender)
    {
        return (Double)(sender * 6.01);
    }
    #endregion
    #region 6.01除算変換 ----
    public static Double UnscaleBySixPointZeroOne(Double sender)
    {
        return (Double)(sender / 6.01);
    }
    #endregion
    #region 2.7318倍変換 ----
    public static Double ScaleByTwoPointSevenThreeOne(Double sender)
    {
        return (Double)(sender * 2.731818199157715);
    }
    #endregion
    #region 2.7318除算変換 ----
    public static Double UnscaleByTwoPointSevenThreeOne(Double sender)
    {
        return (Double)(sender / 2.7318181226076184);
    }
    #endregion
    #region 秒数を時間形式に変換する ----
    public static String FormatDuration(Int32 sender)
    {
        String result;
        String hours;
        String minutes;
        String seconds;
        System.TimeSpan span;
        result = string.Empty;
        hours = "0";
        minutes = "0";
        seconds = "0";
        span = System.TimeSpan.FromSeconds(sender);
        hours = span.Hours.ToString("0");
        minutes = span.Minutes.ToString("0");
        seconds = span.Seconds.ToString("0");
        if (span.Hours != 0)
        {
            result = hours + ":" + minutes + ":" + seconds;
        }
        else
        {
            result = minutes + ":" + seconds;
        }
        return result;
    }
    #endregion
}
#endregion

#region Constants
#region 全体で使用する定数群

internal struct LabelTexts
{
    public static String Text01 = "ELE";
    public static String Text02 = "VAC";
    public static String Text03 = "PITOT";
    public static String Text04 = "STAT";
    public static String Text05 = "HYDR";
    public static String Text06 = "SYS6";
    public static String Text07 = "SYS7";
    public static String Text08 = "ENG1";
    public static String Text09 = "ENG2";
    public static String Text10 = "ENG3";
    public static String Text11 = "ENG4";
    public static String Text12 = "FIR1";
    public static String Text13 = "FIR2";
    public static String Text14 = "FIR3";
    public static String Text15 = "FIR4";
    public static String Text16 = "ASI";
    public static String Text17 = "ALTM";
    public static String Text18 = "ATT";
    public static String Text19 = "DG";
    public static String Text20 = "TC";
    public static String Text21 = "VSI";
    public static String Text22 = "IN8";
    public static String Text23 = "IN4";
    public static String Text24 = "NDB";
    public static String Text25 = "CM1";
    public static String Text26 = "CM2";
    public static String Text27 = "NV1";
    public static String Text28 = "NV2";
    public static String Text29 = "TPDR";
    public static String Text30 = "RAD4";
    public static String Text31 = "RAD8";
}
#endregion

#region プログラム内で独自使用する定数群
internal struct StationDefaults2
{
    public static String DefaultName = String.Empty;
    public static Double DefaultWindSpeed = 11;
    public static Double DefaultGustSpeed = 10;
    public static Double DefaultPressure = 29.920000076293945;
    public static Double DefaultDewPoint = 18;
    public static Double DefaultHumidity = 25;
    public static String DefaultUnitText = "Options";
    public static String DefaultDirectionText = "Log Recorder";
    public static Boolean AlertEnabled = false;
    public static Double AlertMinimum = 0;
    public static Double AlertThreshold = 1200;
    public static Double AlertMaximum = 5000;
    public static Double AlertOffset = 0;
    public static String LowBandLabel = "Absolute";
    public static String LowBandUnit = "Airspeed";
    public static Double LowBandMinimum = 5500;
    public static Double LowBandMaximum = 8000;
    public static Double LowBandOffset = 0;
    public static String MidBandLabel = "Absolute";
    public static String MidBandUnit = "RPM";
    public static Double MidBandMinimum = 8500;
    public static Double MidBandMaximum = 10000;
    public static Double MidBandOffset = 0;
    public static String HighBandLabel = "Absolute";
    public static String HighBandUnit = "VerticalSpeed";
    public static Double HighBandMinimum = 0;
    public static Double HighBandMaximum = 180;
    public static Double HighBandThreshold = 3000;
    public static Double HighBandOffset = 0;
    public static Double RangeMaximumA = 180;
    public static Double RangeMinimumA = 0;
    public static Double RangeOffsetA = 0;
    public static Double RangeMaximumB = 180;
    public static Double RangeThresholdB = 10000;
    public static Double RangeMinimumB = 0;
    public static Double RangeMaximumC = 180;
    public static Double RangeMinimumC = 0;
    public static Double RangeOffsetC = 0;
    public static Double RangeMaximumD = 180;
    public static Double RangeThresholdD = 15000;
    public static Double RangeMinimumD = 0;
    public static Double RangeMaximumE = 180;
    public static Double RangeMinimumE = 0;
    public static String DefaultFormatA = "Absolute";
    public static String DefaultFormatB = "Altimeter";
}
#endregion
#endregion
