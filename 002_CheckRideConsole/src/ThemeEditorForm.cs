/*
 * Lets the user edit a theme made of file names (sounds and three images) and colors, spread over
 * three tab pages, then copies every value into static ColorPalette2 properties.
 * InitializeComponent builds the controls and attaches the handlers, and FormLoad then sets the
 * caption and calls edm. All browse buttons share BrowseSoundClick, which copies the picked file
 * under AppEnvironment.ConfigPath and stores only its name in the matching text box; all clear
 * buttons share ClearSoundClick, which restores the placeholder text. Color swatches and links
 * either route to edm or open ColorPickerForm, and the BackColorChanged handlers mirror the chosen
 * colors onto preview panels. SaveButtonClick runs SaveDesign, which reads panel BackColor, link
 * LinkColor and colors parsed from link text; because saveButton carries DialogResult.OK, the form
 * then closes as OK.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

public sealed partial class ThemeEditorForm : Form
{
    #region Internal event handlers
    //Load form and set title
    void FormLoad(object sender, EventArgs e)
    {
        // Replaces the fixed caption set in InitializeComponent with one that ends in
        // AppEnvironment.Edition, so the caption is only final once the form has loaded.
        Text = "GeoData Designer ver. " + AppEnvironment.Edition;
        this.edm();
    }
    #endregion
    #region Form events handlers
    //Multiply buttons to choose one of extension
    void BrowseSoundClick(object sender, EventArgs e)
    {
        // Каталог размещения и выбора файлов вида проигрывания аудио
        bool isImage = sender == normalImageBrowseButton || sender == errorImageBrowseButton || sender == successImageBrowseButton;
        // One OpenFileDialog serves every browse button, so the title, start folder and filter are
        // reset on each click instead of keeping whatever the previous click left.
        soundFileDialog.Title = "Выбор аудио-файла сигнала звукового оповещения...";
        // Images and audio both start browsing in the same sound folder under ConfigPath; only the
        // copy target differs below.
        soundFileDialog.InitialDirectory = AppEnvironment.ConfigPath + StringLookup.zr(-1937030962);
        // isImage is true only for the three image browse buttons, and every other sender gets the
        // audio filter, whose two entries use the same .wav/.mp3 patterns.
        soundFileDialog.Filter = isImage ? "Файлы изображений (*.png;*.jpg;*.jpeg;*.bmp;*.gif)|*.png;*.jpg;*.jpeg;*.bmp;*.gif" : "Файлы сигналов речевых сообщений (*.wav;*.mp3)|*.wav;*.mp3|Файлы сигналов звуковых сообщений (*.wav;*.mp3)|*.wav;*.mp3";
        // On Cancel nothing is copied and no text box changes.
        if (soundFileDialog.ShowDialog() == DialogResult.OK)
        {
            // Only the bare name is kept in the text box, and the full path is rebuilt later by
            // prefixing the config folder, as the image TextChanged handlers do.
            string fileName = Path.GetFileName(soundFileDialog.FileName);
            string sourceDirectory = Path.GetDirectoryName(soundFileDialog.FileName);
            // For images the folder is the directory part of the full destination path (ConfigPath
            // + image sub-path + name), so any folder levels inside that sub-path are created too;
            // for audio it is the same folder the dialog opened in.
            string soundDirectory = isImage ? Path.GetDirectoryName(AppEnvironment.ConfigPath + StringLookup.zr(-1937015612) + fileName) : AppEnvironment.ConfigPath + StringLookup.zr(-1937030962);
            if (!Directory.Exists(soundDirectory))
            {
                // CreateDirectory also creates any missing parent folders.
                Directory.CreateDirectory(soundDirectory);
            }
            // Skips the copy when the file was picked from the target folder itself, so a file is
            // not copied onto itself; the two paths are compared as plain strings.
            if (sourceDirectory != soundDirectory)
            {
                // Overwrite is true, so an existing file with the same name in the target folder
                // is replaced. Images go to the same path that soundDirectory was derived from,
                // while audio goes to soundDirectory plus a looked-up segment and the name.
                File.Copy(soundFileDialog.FileName, isImage ? AppEnvironment.ConfigPath + StringLookup.zr(-1937015612) + fileName : soundDirectory + StringLookup.zr(-1937005399) + fileName, true);
            }
            // The sender selects which text box receives the name; a sender missing from this
            // chain still gets its file copied, but no text box changes. Setting an image box
            // fires its TextChanged handler, which reloads the preview.
            if (sender == normalImageBrowseButton)
            {
                normalImageTextBox.Text = fileName;
            }
            else if (sender == errorImageBrowseButton)
            {
                errorImageTextBox.Text = fileName;
            }
            else if (sender == successImageBrowseButton)
            {
                successImageTextBox.Text = fileName;
            }
            else if (sender == alertBrowseButton1)
            {
                // Alert buttons map one-to-one to alert boxes, and SaveDesign stores alertTextBox1
                // through alertTextBox9 in TextSlot04 through TextSlot12, so renumbering must stay
                // in step there.
                alertTextBox1.Text = fileName;
            }
            else if (sender == alertBrowseButton2)
            {
                alertTextBox2.Text = fileName;
            }
            else if (sender == alertBrowseButton3)
            {
                alertTextBox3.Text = fileName;
            }
            else if (sender == alertBrowseButton4)
            {
                alertTextBox4.Text = fileName;
            }
            else if (sender == alertBrowseButton5)
            {
                alertTextBox5.Text = fileName;
            }
            else if (sender == alertBrowseButton6)
            {
                alertTextBox6.Text = fileName;
            }
            else if (sender == alertBrowseButton7)
            {
                alertTextBox7.Text = fileName;
            }
            else if (sender == alertBrowseButton8)
            {
                alertTextBox8.Text = fileName;
            }
            else if (sender == alertBrowseButton9)
            {
                alertTextBox9.Text = fileName;
            }
            else if (sender == playerBrowseButton1)
            {
                // Player boxes 1 to 10 end up in TextSlot13 to TextSlot22 in SaveDesign.
                playerTextBox1.Text = fileName;
            }
            else if (sender == playerBrowseButton2)
            {
                playerTextBox2.Text = fileName;
            }
            else if (sender == playerBrowseButton3)
            {
                playerTextBox3.Text = fileName;
            }
            else if (sender == playerBrowseButton4)
            {
                playerTextBox4.Text = fileName;
            }
            else if (sender == playerBrowseButton5)
            {
                playerTextBox5.Text = fileName;
            }
            else if (sender == playerBrowseButton6)
            {
                playerTextBox6.Text = fileName;
            }
            else if (sender == playerBrowseButton7)
            {
                playerTextBox7.Text = fileName;
            }
            else if (sender == playerBrowseButton8)
            {
                playerTextBox8.Text = fileName;
            }
            else if (sender == playerBrowseButton9)
            {
                playerTextBox9.Text = fileName;
            }
            else if (sender == playerBrowseButton10)
            {
                playerTextBox10.Text = fileName;
            }
            else if (sender == soundBrowseButton1)
            {
                // Sound boxes 1 to 6 end up in TextSlot23 to TextSlot28.
                soundTextBox1.Text = fileName;
            }
            else if (sender == soundBrowseButton2)
            {
                soundTextBox2.Text = fileName;
            }
            else if (sender == soundBrowseButton3)
            {
                soundTextBox3.Text = fileName;
            }
            else if (sender == soundBrowseButton4)
            {
                soundTextBox4.Text = fileName;
            }
            else if (sender == soundBrowseButton5)
            {
                soundTextBox5.Text = fileName;
            }
            else if (sender == soundBrowseButton6)
            {
                soundTextBox6.Text = fileName;
            }
            else if (sender == finalBrowseButton1)
            {
                // Final boxes 1 to 4 end up in TextSlot29 to TextSlot32.
                finalTextBox1.Text = fileName;
            }
            else if (sender == finalBrowseButton2)
            {
                finalTextBox2.Text = fileName;
            }
            else if (sender == finalBrowseButton3)
            {
                finalTextBox3.Text = fileName;
            }
            else if (sender == finalBrowseButton4)
            {
                finalTextBox4.Text = fileName;
            }
            else if (sender == normalBrowseButton1)
            {
                // Normal boxes 1 to 4 end up in TextSlot33 to TextSlot36.
                normalTextBox1.Text = fileName;
            }
            else if (sender == normalBrowseButton2)
            {
                normalTextBox2.Text = fileName;
            }
            else if (sender == normalBrowseButton3)
            {
                normalTextBox3.Text = fileName;
            }
            else if (sender == normalBrowseButton4)
            {
                normalTextBox4.Text = fileName;
            }
        }
    }
    /// <summary>
    /// Resets a slot by writing the literal placeholder "Пусто", the same text every box starts
    /// with; no copied file is deleted. For the three image boxes the TextChanged handlers skip
    /// this text, so the preview keeps the last loaded image.
    /// </summary>
    void ClearSoundClick(object sender, EventArgs e)
    {
        if (sender == normalImageClearButton)
        {
            normalImageTextBox.Text = "Пусто";
        }
        else if (sender == errorImageClearButton)
        {
            errorImageTextBox.Text = "Пусто";
        }
        else if (sender == successImageClearButton)
        {
            successImageTextBox.Text = "Пусто";
        }
        else if (sender == alertClearButton1)
        {
            alertTextBox1.Text = "Пусто";
        }
        else if (sender == alertClearButton2)
        {
            alertTextBox2.Text = "Пусто";
        }
        else if (sender == alertClearButton3)
        {
            alertTextBox3.Text = "Пусто";
        }
        else if (sender == alertClearButton4)
        {
            alertTextBox4.Text = "Пусто";
        }
        else if (sender == alertClearButton5)
        {
            alertTextBox5.Text = "Пусто";
        }
        else if (sender == alertClearButton6)
        {
            alertTextBox6.Text = "Пусто";
        }
        else if (sender == alertClearButton7)
        {
            alertTextBox7.Text = "Пусто";
        }
        else if (sender == alertClearButton8)
        {
            alertTextBox8.Text = "Пусто";
        }
        else if (sender == alertClearButton9)
        {
            alertTextBox9.Text = "Пусто";
        }
        else if (sender == playerClearButton1)
        {
            playerTextBox1.Text = "Пусто";
        }
        else if (sender == playerClearButton2)
        {
            playerTextBox2.Text = "Пусто";
        }
        else if (sender == playerClearButton3)
        {
            playerTextBox3.Text = "Пусто";
        }
        else if (sender == playerClearButton4)
        {
            playerTextBox4.Text = "Пусто";
        }
        else if (sender == playerClearButton5)
        {
            playerTextBox5.Text = "Пусто";
        }
        else if (sender == playerClearButton6)
        {
            playerTextBox6.Text = "Пусто";
        }
        else if (sender == playerClearButton7)
        {
            playerTextBox7.Text = "Пусто";
        }
        else if (sender == playerClearButton8)
        {
            playerTextBox8.Text = "Пусто";
        }
        else if (sender == playerClearButton9)
        {
            playerTextBox9.Text = "Пусто";
        }
        else if (sender == playerClearButton10)
        {
            playerTextBox10.Text = "Пусто";
        }
        else if (sender == soundClearButton1)
        {
            soundTextBox1.Text = "Пусто";
        }
        else if (sender == soundClearButton2)
        {
            soundTextBox2.Text = "Пусто";
        }
        else if (sender == soundClearButton3)
        {
            soundTextBox3.Text = "Пусто";
        }
        else if (sender == soundClearButton4)
        {
            soundTextBox4.Text = "Пусто";
        }
        else if (sender == soundClearButton5)
        {
            soundTextBox5.Text = "Пусто";
        }
        else if (sender == soundClearButton6)
        {
            soundTextBox6.Text = "Пусто";
        }
        else if (sender == finalClearButton1)
        {
            finalTextBox1.Text = "Пусто";
        }
        else if (sender == finalClearButton2)
        {
            finalTextBox2.Text = "Пусто";
        }
        else if (sender == finalClearButton3)
        {
            finalTextBox3.Text = "Пусто";
        }
        else if (sender == finalClearButton4)
        {
            finalTextBox4.Text = "Пусто";
        }
        else if (sender == normalClearButton1)
        {
            normalTextBox1.Text = "Пусто";
        }
        else if (sender == normalClearButton2)
        {
            normalTextBox2.Text = "Пусто";
        }
        else if (sender == normalClearButton3)
        {
            normalTextBox3.Text = "Пусто";
        }
        else if (sender == normalClearButton4)
        {
            normalTextBox4.Text = "Пусто";
        }
    }
    //Сreate palette to choose main color
    void MainColorPanelClick(object sender, EventArgs e)
    {
        // A swatch click is forwarded to the link's own LinkClicked handler with the link as
        // sender and null event args, so clicking the swatch acts like clicking mainColorLink.
        this.edm((object)mainColorLink, null);
    }
    //Palette of dimmed color
    void DimmedColorPanelClick(object sender, EventArgs e)
    {
        // The dimmed swatch forwards to dimmedColorLink in the same way.
        this.edm((object)dimmedColorLink, null);
    }
    //Palette of bright color
    void BrightColorPanelClick(object sender, EventArgs e)
    {
        // The bright swatch forwards to brightColorLink.
        this.edm((object)brightColorLink, null);
    }
    //Button palette for mesages
    void MessagePreviewPanelClick(object sender, EventArgs e)
    {
        // Each button preview panel forwards to its own link: message to messageColorLink, icon to
        // iconColorLink, warning to warningColorLink and normal to normalColorLink.
        this.edm((object)messageColorLink, null);
    }
    //Button palette for icons
    void IconPreviewPanelClick(object sender, EventArgs e)
    {
        this.edm((object)iconColorLink, null);
    }
    //Button palette for warning messages
    void WarningPreviewPanelClick(object sender, EventArgs e)
    {
        this.edm((object)warningColorLink, null);
    }
    //Button palette for normal state
    void NormalPreviewPanelClick(object sender, EventArgs e)
    {
        this.edm((object)normalColorLink, null);
    }
    //Update main panel
    void MainColorPanelBackColorChanged(object sender, EventArgs e)
    {
        // A single change to the main swatch repaints five preview surfaces. The handler is
        // attached after the swatch's initial BackColor is set, so the start-up value is not
        // pushed here; each preview keeps its own design-time color.
        buttonPreviewPanel.BackColor = mainColorPanel.BackColor;
        dimContrastPanel.BackColor = mainColorPanel.BackColor;
        previewPanel.BackColor = mainColorPanel.BackColor;
        downloadPreviewPanel.BackColor = mainColorPanel.BackColor;
        arrowOutlinePanel.BackColor = mainColorPanel.BackColor;
    }
    void DimmedColorPanelBackColorChanged(object sender, EventArgs e)
    {
        // secondaryPanel hosts primaryLink and secondaryLink, so the dimmed color becomes their
        // background.
        secondaryPanel.BackColor = dimmedColorPanel.BackColor;
    }
    void BrightColorPanelBackColorChanged(object sender, EventArgs e)
    {
        // brightContrastPanel hosts brightContrastLink, so the bright color becomes that link's
        // background.
        brightContrastPanel.BackColor = brightColorPanel.BackColor;
    }
    /// <summary>
    /// Shared by arrowOutlineLink, dimContrastLink, brightContrastLink, primaryLink and
    /// secondaryLink. On OK it writes the color name in brackets and sets all three link colors,
    /// and SaveDesign then saves these five links through LinkColor.
    /// </summary>
    void PickColorLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
        ColorPickerForm picker = new ColorPickerForm();
        // Opens the picker seeded with the link's current ActiveLinkColor.
        picker.SelectedColor(((LinkLabel)sender).ActiveLinkColor);
        if (picker.ShowDialog() == DialogResult.OK)
        {
            // For a color without a known name, Name is its ARGB in hex; for example FromArgb(255,
            // 30, 144, 255) shows as "[ff1e90ff]". That form is what LinkTextColor parses back.
            Color _color = picker.SelectedColor();
            ((LinkLabel)sender).Text = String.Format("[{0}]", _color.Name);
            ((LinkLabel)sender).VisitedLinkColor = _color;
            ((LinkLabel)sender).ActiveLinkColor = _color;
            ((LinkLabel)sender).LinkColor = _color;
        }
        // The picker is disposed after both OK and cancel.
        picker.Dispose();
    }
    void SaveButtonClick(object sender, EventArgs e)
    {
        // Because saveButton's DialogResult is OK, a form shown as a dialog closes after this
        // runs. cancelButton has no Click handler, so it closes with Cancel and leaves
        // ColorPalette2 untouched.
        this.SaveDesign();
    }
    #endregion

    #region Core internal methods
    //Set link text and colors
    void ApplyLinkColor(LinkLabel link, Color color)
    {
        // Writes the same "[name]" text and three link colors that PickColorLinkClicked writes, so
        // LinkTextColor can read the value back.
        link.Text = String.Format("[{0}]", color.Name);
        link.VisitedLinkColor = color;
        link.ActiveLinkColor = color;
        link.LinkColor = color;
    }
    //Read color from bracketed link text
    private static Color LinkTextColor(LinkLabel link)
    {
        // Trims bracket characters from both ends only, so "[Red]" gives "Red", and text without
        // brackets passes through unchanged.
        string name = link.Text.Trim('[', ']');
        // A recognised name such as "Red" or "Chartreuse" gives a known color and skips the hex
        // step.
        Color color = Color.FromName(name);
        int argb;
        // An unknown name is retried as hex. "ff1e90ff" parses to the int 0xFF1E90FF, which is
        // negative, and FromArgb restores alpha 255, R 30, G 144, B 255. A name that is neither
        // known nor hex is returned as FromName produced it.
        if (!color.IsKnownColor && int.TryParse(name, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out argb))
        {
            // FromArgb(int) reads the top byte as alpha, then red, green and blue.
            color = Color.FromArgb(argb);
        }
        return color;
    }
    //Save design to core class
    void SaveDesign()
    {
        //*** Blank parameters ***
        ColorPalette2.TextSlot01 = normalImageTextBox.Text;
        // Copies the controls straight into static ColorPalette2 properties without checks, so a
        // slot left at the placeholder is stored as that literal text. Slots 01 to 03 come from
        // the normal, error and success image boxes.
        ColorPalette2.TextSlot02 = errorImageTextBox.Text;
        ColorPalette2.TextSlot03 = successImageTextBox.Text;
        // Swatch and preview panels contribute their BackColor rather than any link color.
        ColorPalette2.BackgroundColor = dimmedColorPanel.BackColor;
        ColorPalette2.ForegroundColor = brightColorPanel.BackColor;
        ColorPalette2.FormBackground = mainColorPanel.BackColor;
        ColorPalette2.LabelColor = messagePreviewPanel.BackColor;
        ColorPalette2.BorderColor = iconPreviewPanel.BackColor;
        ColorPalette2.HighlightColor = warningPreviewPanel.BackColor;
        ColorPalette2.ShadowColor = normalPreviewPanel.BackColor;
        //*** Palette colors ***
        ColorPalette2.WarnColor = brightContrastLink.LinkColor;
        ColorPalette2.TextColor = dimContrastLink.LinkColor;
        ColorPalette2.SecondaryTextColor = arrowOutlineLink.LinkColor;
        ColorPalette2.ButtonColor = secondaryLink.LinkColor;
        ColorPalette2.AlertColor = primaryLink.LinkColor;
        //*** Sound files to voice messages ***
        ColorPalette2.TextSlot04 = alertTextBox1.Text; ColorPalette2.TextSlot05 = alertTextBox2.Text; ColorPalette2.TextSlot06 = alertTextBox3.Text;
        // Slot numbers follow group order: alert 1–9 → 04–12, player 1–10 → 13–22, sound 1–6 →
        // 23–28, final 1–4 → 29–32, normal 1–4 → 33–36.
        ColorPalette2.TextSlot07 = alertTextBox4.Text; ColorPalette2.TextSlot08 = alertTextBox5.Text; ColorPalette2.TextSlot09 = alertTextBox6.Text; 
        ColorPalette2.TextSlot10 = alertTextBox7.Text; ColorPalette2.TextSlot11 = alertTextBox8.Text; ColorPalette2.TextSlot12 = alertTextBox9.Text;
        ColorPalette2.TextSlot13 = playerTextBox1.Text; ColorPalette2.TextSlot14 = playerTextBox2.Text; ColorPalette2.TextSlot15 = playerTextBox3.Text; 
        ColorPalette2.TextSlot16 = playerTextBox4.Text; ColorPalette2.TextSlot17 = playerTextBox5.Text; ColorPalette2.TextSlot18 = playerTextBox6.Text; 
        ColorPalette2.TextSlot19 = playerTextBox7.Text; ColorPalette2.TextSlot20 = playerTextBox8.Text; ColorPalette2.TextSlot21 = playerTextBox9.Text; 
        ColorPalette2.TextSlot22 = playerTextBox10.Text; ColorPalette2.TextSlot23 = soundTextBox1.Text; ColorPalette2.TextSlot24 = soundTextBox2.Text; 
        ColorPalette2.TextSlot25 = soundTextBox3.Text; ColorPalette2.TextSlot26 = soundTextBox4.Text; ColorPalette2.TextSlot27 = soundTextBox5.Text; 
        ColorPalette2.TextSlot28 = soundTextBox6.Text; ColorPalette2.TextSlot29 = finalTextBox1.Text; ColorPalette2.TextSlot30 = finalTextBox2.Text; 
        ColorPalette2.TextSlot31 = finalTextBox3.Text; ColorPalette2.TextSlot32 = finalTextBox4.Text; 
        ColorPalette2.TextSlot33 = normalTextBox1.Text; ColorPalette2.TextSlot34 = normalTextBox2.Text; 
        ColorPalette2.TextSlot35 = normalTextBox3.Text; ColorPalette2.TextSlot36 = normalTextBox4.Text; 
        //*** Colors ***
        ColorPalette2.HeaderColor = LinkTextColor(darkBackgroundLink); ColorPalette2.FooterColor = LinkTextColor(lightBackgroundLink); 
        // These links are parsed from their displayed text by LinkTextColor, so the saved color is
        // whatever "[name]" or "[hex]" the link shows when Save is pressed.
        ColorPalette2.SeparatorColor = LinkTextColor(normalDarkLink); ColorPalette2.HoverColor = LinkTextColor(normalDimLink); 
        ColorPalette2.PressedColor = LinkTextColor(normalRegularLink); ColorPalette2.DisabledColor = LinkTextColor(errorDarkLink); 
        ColorPalette2.FocusColor = LinkTextColor(errorDimLink); ColorPalette2.SelectionColor = LinkTextColor(errorRegularLink); 
        ColorPalette2.GridColor = LinkTextColor(successDarkLink); ColorPalette2.TrackColor = LinkTextColor(successDimLink); 
        ColorPalette2.ThumbColor = LinkTextColor(successRegularLink);
        // With the start-up text "[Red]", LinkColor is saved as Color.Red.
        ColorPalette2.LinkColor = LinkTextColor(downloadRegularLink);
        ColorPalette2.VisitedColor = LinkTextColor(downloadFormLink); ColorPalette2.ErrorColor = LinkTextColor(downloadSuccessLink); 
        ColorPalette2.InfoColor = LinkTextColor(downloadErrorLink);
        ColorPalette2.MutedColor = LinkTextColor(downloadMutedLink);
    }
    void BackgroundWidgetClick(object sender, EventArgs e)
    {
        // A click on the background widget is routed to darkBackgroundLink's handler;
        // lightBackgroundLink has no such shortcut.
        this.edm((object)darkBackgroundLink, null);
    }
    void NormalImageTextChanged(object sender, EventArgs e)
    {
        // Fires on every text change, typing included. The image loads only when the text is
        // non-empty, not the placeholder, and names a file that exists in the image folder;
        // otherwise partnersPanel keeps its current background.
        if (normalImageTextBox.Text != null && normalImageTextBox.Text.Length > 0 && normalImageTextBox.Text != "Пусто" && File.Exists(AppEnvironment.ConfigPath + StringLookup.zr(-1937015612) + normalImageTextBox.Text))
        {
            var _image = Image.FromFile(AppEnvironment.ConfigPath + StringLookup.zr(-1937015612) + normalImageTextBox.Text);
            partnersPanel.BackgroundImage = _image;
        }
    }
    /// <summary>
    /// The error image is previewed on developersPanel under the same conditions.
    /// </summary>
    void ErrorImageTextChanged(object sender, EventArgs e)
    {
        if (errorImageTextBox.Text != null && errorImageTextBox.Text.Length > 0 && errorImageTextBox.Text != "Пусто" && File.Exists(AppEnvironment.ConfigPath + StringLookup.zr(-1937015612) + errorImageTextBox.Text))
        {
            var _image = Image.FromFile(AppEnvironment.ConfigPath + StringLookup.zr(-1937015612) + errorImageTextBox.Text);
            developersPanel.BackgroundImage = _image;
        }
    }
    /// <summary>
    /// The success image is previewed on usersPanel under the same conditions.
    /// </summary>
    void SuccessImageTextChanged(object sender, EventArgs e)
    {
        if (successImageTextBox.Text != null && successImageTextBox.Text.Length > 0 && successImageTextBox.Text != "Пусто" && File.Exists(AppEnvironment.ConfigPath + StringLookup.zr(-1937015612) + successImageTextBox.Text))
        {
            var _image = Image.FromFile(AppEnvironment.ConfigPath + StringLookup.zr(-1937015612) + successImageTextBox.Text);
            usersPanel.BackgroundImage = _image;
        }
    }
    #endregion
    #region Form internal methods
    /// <summary>
    /// The components container is disposed only on an explicit Dispose; base.Dispose still runs in
    /// both cases and disposes the form's child controls.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    /// <summary>
    /// Creates the controls, sets their layout and text, and attaches the handlers, with layout
    /// suspended on each container until the end so positions are computed once. Button images and
    /// widget streams are loaded from resources by each control's Name key, so changing a Name
    /// breaks its lookup.
    /// </summary>
    void InitializeComponent()
    {
        ComponentResourceManager resources = new ComponentResourceManager(typeof(ThemeEditorForm));
        this.cancelButton = new Button();
        this.saveButton = new Button();
        this.arrowGroupBox = new GroupBox();
        this.arrowOutlinePanel = new Panel();
        this.arrowOutlineLink = new LinkLabel();
        this.arrowOutlineLabel = new Label();
        this.dimContrastPanel = new Panel();
        this.dimContrastLink = new LinkLabel();
        this.brightContrastLabel = new Label();
        this.primaryLabel = new Label();
        this.dimContrastLabel = new Label();
        this.brightContrastPanel = new Panel();
        this.brightContrastLink = new LinkLabel();
        this.secondaryLabel = new Label();
        this.secondaryPanel = new Panel();
        this.primaryLink = new LinkLabel();
        this.secondaryLink = new LinkLabel();
        this.mainColorGroupBox = new GroupBox();
        this.mainColorPanel = new Panel();
        this.brightColorPanel = new Panel();
        this.dimmedColorPanel = new Panel();
        this.brightColorLink = new LinkLabel();
        this.dimmedColorLink = new LinkLabel();
        this.standardFieldLabel = new Label();
        this.mainColorLink = new LinkLabel();
        this.mainFormLabel = new Label();
        this.bottomPanelLabel = new Label();
        this.soundGroupBox = new GroupBox();
        this.soundClearButton6 = new Button();
        this.soundBrowseButton6 = new Button();
        this.soundTextBox6 = new TextBox();
        this.soundLabel6 = new Label();
        this.soundClearButton5 = new Button();
        this.soundBrowseButton5 = new Button();
        this.soundTextBox5 = new TextBox();
        this.soundLabel5 = new Label();
        this.soundClearButton4 = new Button();
        this.soundBrowseButton4 = new Button();
        this.soundTextBox4 = new TextBox();
        this.soundLabel4 = new Label();
        this.soundClearButton3 = new Button();
        this.soundBrowseButton3 = new Button();
        this.soundTextBox3 = new TextBox();
        this.soundLabel3 = new Label();
        this.soundClearButton2 = new Button();
        this.soundBrowseButton2 = new Button();
        this.soundTextBox2 = new TextBox();
        this.soundLabel2 = new Label();
        this.soundClearButton1 = new Button();
        this.soundBrowseButton1 = new Button();
        this.soundTextBox1 = new TextBox();
        this.soundLabel1 = new Label();
        this.soundFileDialog = new OpenFileDialog();
        this.backgroundWidget = new PerpetuumSoft.Instrumentation.Windows.Forms.Widget();
        this.backgroundGroupBox = new GroupBox();
        this.lightBackgroundLink = new LinkLabel();
        this.lightBackgroundLabel = new Label();
        this.darkBackgroundLink = new LinkLabel();
        this.darkBackgroundLabel = new Label();
        this.visualGroupBox = new GroupBox();
        this.previewPanel = new Panel();
        this.otherRolesButton = new Button();
        this.partnersPanel = new Panel();
        this.partnersWidget = new PerpetuumSoft.Instrumentation.Windows.Forms.Widget();
        this.partnersMarkLabel = new Label();
        this.partnersLabel = new Label();
        this.authorHeaderLabel = new Label();
        this.developerForumsLabel = new Label();
        this.usersPanel = new Panel();
        this.usersWidget = new PerpetuumSoft.Instrumentation.Windows.Forms.Widget();
        this.usersMarkLabel = new Label();
        this.usersLabel = new Label();
        this.developersButton = new Button();
        this.developersPanel = new Panel();
        this.developersMarkLabel = new Label();
        this.developersWidget = new PerpetuumSoft.Instrumentation.Windows.Forms.Widget();
        this.developersLabel = new Label();
        this.userForumsLabel = new Label();
        this.successDimLink = new LinkLabel();
        this.successDimLabel = new Label();
        this.errorDimLink = new LinkLabel();
        this.errorDimLabel = new Label();
        this.normalDimLink = new LinkLabel();
        this.normalDimLabel = new Label();
        this.successSectionLabel = new Label();
        this.successRegularLink = new LinkLabel();
        this.successRegularLabel = new Label();
        this.successDarkLink = new LinkLabel();
        this.successDarkLabel = new Label();
        this.normalSectionLabel = new Label();
        this.errorSectionLabel = new Label();
        this.errorRegularLink = new LinkLabel();
        this.errorRegularLabel = new Label();
        this.errorDarkLink = new LinkLabel();
        this.errorDarkLabel = new Label();
        this.normalRegularLink = new LinkLabel();
        this.normalRegularLabel = new Label();
        this.normalDarkLink = new LinkLabel();
        this.normalDarkLabel = new Label();
        this.tabControl = new TabControl();
        this.soundsTabPage = new TabPage();
        this.normalGroupBox = new GroupBox();
        this.normalClearButton4 = new Button();
        this.normalBrowseButton4 = new Button();
        this.normalTextBox4 = new TextBox();
        this.normalLabel4 = new Label();
        this.normalClearButton3 = new Button();
        this.normalBrowseButton3 = new Button();
        this.normalTextBox3 = new TextBox();
        this.normalLabel3 = new Label();
        this.normalClearButton2 = new Button();
        this.normalBrowseButton2 = new Button();
        this.normalTextBox2 = new TextBox();
        this.normalLabel2 = new Label();
        this.normalClearButton1 = new Button();
        this.normalBrowseButton1 = new Button();
        this.normalTextBox1 = new TextBox();
        this.normalLabel1 = new Label();
        this.finalGroupBox = new GroupBox();
        this.finalClearButton4 = new Button();
        this.finalBrowseButton4 = new Button();
        this.finalTextBox4 = new TextBox();
        this.finalLabel4 = new Label();
        this.finalClearButton3 = new Button();
        this.finalBrowseButton3 = new Button();
        this.finalTextBox3 = new TextBox();
        this.finalLabel3 = new Label();
        this.finalClearButton2 = new Button();
        this.finalBrowseButton2 = new Button();
        this.finalTextBox2 = new TextBox();
        this.finalLabel2 = new Label();
        this.finalClearButton1 = new Button();
        this.finalBrowseButton1 = new Button();
        this.finalTextBox1 = new TextBox();
        this.finalLabel1 = new Label();
        this.playerGroupBox = new GroupBox();
        this.playerClearButton10 = new Button();
        this.playerBrowseButton10 = new Button();
        this.playerTextBox10 = new TextBox();
        this.playerLabel10 = new Label();
        this.playerClearButton9 = new Button();
        this.playerBrowseButton9 = new Button();
        this.playerTextBox9 = new TextBox();
        this.playerLabel9 = new Label();
        this.playerClearButton8 = new Button();
        this.playerBrowseButton8 = new Button();
        this.playerTextBox8 = new TextBox();
        this.playerLabel8 = new Label();
        this.playerClearButton7 = new Button();
        this.playerBrowseButton7 = new Button();
        this.playerTextBox7 = new TextBox();
        this.playerLabel7 = new Label();
        this.playerClearButton6 = new Button();
        this.playerBrowseButton6 = new Button();
        this.playerTextBox6 = new TextBox();
        this.playerLabel6 = new Label();
        this.playerClearButton5 = new Button();
        this.playerBrowseButton5 = new Button();
        this.playerTextBox5 = new TextBox();
        this.playerLabel5 = new Label();
        this.playerClearButton4 = new Button();
        this.playerBrowseButton4 = new Button();
        this.playerTextBox4 = new TextBox();
        this.playerLabel4 = new Label();
        this.playerClearButton3 = new Button();
        this.playerBrowseButton3 = new Button();
        this.playerTextBox3 = new TextBox();
        this.playerLabel3 = new Label();
        this.playerClearButton2 = new Button();
        this.playerBrowseButton2 = new Button();
        this.playerTextBox2 = new TextBox();
        this.playerLabel2 = new Label();
        this.playerClearButton1 = new Button();
        this.playerBrowseButton1 = new Button();
        this.playerTextBox1 = new TextBox();
        this.playerLabel1 = new Label();
        this.alertGroupBox = new GroupBox();
        this.alertClearButton2 = new Button();
        this.alertBrowseButton2 = new Button();
        this.alertTextBox2 = new TextBox();
        this.alertLabel2 = new Label();
        this.alertClearButton1 = new Button();
        this.alertBrowseButton1 = new Button();
        this.alertTextBox1 = new TextBox();
        this.alertLabel1 = new Label();
        this.alertClearButton9 = new Button();
        this.alertBrowseButton9 = new Button();
        this.alertTextBox9 = new TextBox();
        this.alertLabel9 = new Label();
        this.alertClearButton8 = new Button();
        this.alertBrowseButton8 = new Button();
        this.alertTextBox8 = new TextBox();
        this.alertLabel8 = new Label();
        this.alertClearButton7 = new Button();
        this.alertBrowseButton7 = new Button();
        this.alertTextBox7 = new TextBox();
        this.alertLabel7 = new Label();
        this.alertClearButton6 = new Button();
        this.alertBrowseButton6 = new Button();
        this.alertTextBox6 = new TextBox();
        this.alertLabel6 = new Label();
        this.alertClearButton5 = new Button();
        this.alertBrowseButton5 = new Button();
        this.alertTextBox5 = new TextBox();
        this.alertLabel5 = new Label();
        this.alertClearButton4 = new Button();
        this.alertBrowseButton4 = new Button();
        this.alertTextBox4 = new TextBox();
        this.alertLabel4 = new Label();
        this.alertClearButton3 = new Button();
        this.alertBrowseButton3 = new Button();
        this.alertTextBox3 = new TextBox();
        this.alertLabel3 = new Label();
        this.colorsTabPage = new TabPage();
        this.messagesTabPage = new TabPage();
        this.downloadGroupBox = new GroupBox();
        this.downloadErrorLabel = new Label();
        this.downloadErrorLink = new LinkLabel();
        this.downloadFormLabel = new Label();
        this.downloadFormLink = new LinkLabel();
        this.downloadSuccessLabel = new Label();
        this.downloadSuccessLink = new LinkLabel();
        this.downloadPreviewPanel = new Panel();
        this.downloadSideWidget = new PerpetuumSoft.Instrumentation.Windows.Forms.Widget();
        this.downloadMainWidget = new PerpetuumSoft.Instrumentation.Windows.Forms.Widget();
        this.downloadMutedLabel = new Label();
        this.downloadMutedLink = new LinkLabel();
        this.downloadRegularLabel = new Label();
        this.downloadRegularLink = new LinkLabel();
        this.buttonGroupBox = new GroupBox();
        this.normalColorLink = new LinkLabel();
        this.messageColorLabel = new Label();
        this.warningColorLink = new LinkLabel();
        this.iconColorLabel = new Label();
        this.iconColorLink = new LinkLabel();
        this.warningColorLabel = new Label();
        this.messageColorLink = new LinkLabel();
        this.normalColorLabel = new Label();
        this.buttonPreviewPanel = new Panel();
        this.iconPreviewPanel = new Panel();
        this.normalPreviewPanel = new Panel();
        this.warningPreviewPanel = new Panel();
        this.messagePreviewPanel = new Panel();
        this.imageGroupBox = new GroupBox();
        this.successImageClearButton = new Button();
        this.errorImageClearButton = new Button();
        this.normalImageClearButton = new Button();
        this.successImageBrowseButton = new Button();
        this.errorImageBrowseButton = new Button();
        this.normalImageBrowseButton = new Button();
        this.successImageTextBox = new TextBox();
        this.errorImageTextBox = new TextBox();
        this.normalImageTextBox = new TextBox();
        this.successImageLabel = new Label();
        this.errorImageLabel = new Label();
        this.normalImageLabel = new Label();
        this.arrowGroupBox.SuspendLayout();
        this.arrowOutlinePanel.SuspendLayout();
        this.dimContrastPanel.SuspendLayout();
        this.brightContrastPanel.SuspendLayout();
        this.secondaryPanel.SuspendLayout();
        this.mainColorGroupBox.SuspendLayout();
        this.soundGroupBox.SuspendLayout();
        this.backgroundGroupBox.SuspendLayout();
        this.visualGroupBox.SuspendLayout();
        this.previewPanel.SuspendLayout();
        this.partnersPanel.SuspendLayout();
        this.usersPanel.SuspendLayout();
        this.developersPanel.SuspendLayout();
        this.tabControl.SuspendLayout();
        this.soundsTabPage.SuspendLayout();
        this.normalGroupBox.SuspendLayout();
        this.finalGroupBox.SuspendLayout();
        this.playerGroupBox.SuspendLayout();
        this.alertGroupBox.SuspendLayout();
        this.colorsTabPage.SuspendLayout();
        this.messagesTabPage.SuspendLayout();
        this.downloadGroupBox.SuspendLayout();
        this.downloadPreviewPanel.SuspendLayout();
        this.buttonGroupBox.SuspendLayout();
        this.buttonPreviewPanel.SuspendLayout();
        this.imageGroupBox.SuspendLayout();
        this.SuspendLayout();
        // 
        // cancelButton
        // 
        this.cancelButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
        this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.cancelButton.Location = new System.Drawing.Point(1071, 689);
        this.cancelButton.Name = "dtq";
        this.cancelButton.Size = new System.Drawing.Size(75, 23);
        this.cancelButton.TabIndex = 10;
        this.cancelButton.Text = "Отменить";
        this.cancelButton.UseVisualStyleBackColor = true;
        // 
        // saveButton
        // 
        this.saveButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
        this.saveButton.DialogResult = System.Windows.Forms.DialogResult.OK;
        this.saveButton.Location = new System.Drawing.Point(12, 689);
        this.saveButton.Name = "dtr";
        this.saveButton.Size = new System.Drawing.Size(75, 23);
        this.saveButton.TabIndex = 9;
        this.saveButton.Text = "Сохранить";
        this.saveButton.UseVisualStyleBackColor = true;
        this.saveButton.Click += new System.EventHandler(this.SaveButtonClick);
        // 
        // arrowGroupBox
        // 
        this.arrowGroupBox.BackColor = System.Drawing.Color.Transparent;
        this.arrowGroupBox.Controls.Add(this.arrowOutlinePanel);
        this.arrowGroupBox.Controls.Add(this.arrowOutlineLabel);
        this.arrowGroupBox.Controls.Add(this.dimContrastPanel);
        this.arrowGroupBox.Controls.Add(this.brightContrastLabel);
        this.arrowGroupBox.Controls.Add(this.primaryLabel);
        this.arrowGroupBox.Controls.Add(this.dimContrastLabel);
        this.arrowGroupBox.Controls.Add(this.brightContrastPanel);
        this.arrowGroupBox.Controls.Add(this.secondaryLabel);
        this.arrowGroupBox.Controls.Add(this.secondaryPanel);
        this.arrowGroupBox.Location = new System.Drawing.Point(405, 24);
        this.arrowGroupBox.Name = "dts";
        this.arrowGroupBox.Size = new System.Drawing.Size(356, 257);
        this.arrowGroupBox.TabIndex = 32;
        this.arrowGroupBox.TabStop = false;
        this.arrowGroupBox.Text = "Локация кнопки возврата";
        // 
        // arrowOutlinePanel
        // 
        this.arrowOutlinePanel.BackColor = System.Drawing.Color.WhiteSmoke;
        this.arrowOutlinePanel.Controls.Add(this.arrowOutlineLink);
        this.arrowOutlinePanel.Location = new System.Drawing.Point(9, 158);
        this.arrowOutlinePanel.Name = "edj";
        this.arrowOutlinePanel.Size = new System.Drawing.Size(329, 26);
        this.arrowOutlinePanel.TabIndex = 44;
        // 
        // arrowOutlineLink
        // 
        this.arrowOutlineLink.ActiveLinkColor = System.Drawing.Color.Navy;
        this.arrowOutlineLink.AutoSize = true;
        this.arrowOutlineLink.LinkColor = System.Drawing.Color.Navy;
        this.arrowOutlineLink.Location = new System.Drawing.Point(17, 7);
        this.arrowOutlineLink.Name = "edk";
        this.arrowOutlineLink.Size = new System.Drawing.Size(32, 13);
        this.arrowOutlineLink.TabIndex = 42;
        this.arrowOutlineLink.TabStop = true;
        this.arrowOutlineLink.Text = "[PINK]";
        this.arrowOutlineLink.VisitedLinkColor = System.Drawing.Color.Navy;
        this.arrowOutlineLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.PickColorLinkClicked);
        // 
        // arrowOutlineLabel
        // 
        this.arrowOutlineLabel.AutoSize = true;
        this.arrowOutlineLabel.Location = new System.Drawing.Point(17, 139);
        this.arrowOutlineLabel.Name = "edl";
        this.arrowOutlineLabel.Size = new System.Drawing.Size(120, 13);
        this.arrowOutlineLabel.TabIndex = 43;
        this.arrowOutlineLabel.Text = "Цвет обводки стрелки";
        // 
        // dimContrastPanel
        // 
        this.dimContrastPanel.BackColor = System.Drawing.Color.WhiteSmoke;
        this.dimContrastPanel.Controls.Add(this.dimContrastLink);
        this.dimContrastPanel.Location = new System.Drawing.Point(9, 211);
        this.dimContrastPanel.Name = "dvl";
        this.dimContrastPanel.Size = new System.Drawing.Size(329, 26);
        this.dimContrastPanel.TabIndex = 42;
        // 
        // dimContrastLink
        // 
        this.dimContrastLink.ActiveLinkColor = System.Drawing.Color.Black;
        this.dimContrastLink.AutoSize = true;
        this.dimContrastLink.LinkColor = System.Drawing.Color.Black;
        this.dimContrastLink.Location = new System.Drawing.Point(17, 7);
        this.dimContrastLink.Name = "dvm";
        this.dimContrastLink.Size = new System.Drawing.Size(34, 13);
        this.dimContrastLink.TabIndex = 42;
        this.dimContrastLink.TabStop = true;
        this.dimContrastLink.Text = "[Gray]";
        this.dimContrastLink.VisitedLinkColor = System.Drawing.Color.Black;
        this.dimContrastLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.PickColorLinkClicked);
        // 
        // brightContrastLabel
        // 
        this.brightContrastLabel.AutoSize = true;
        this.brightContrastLabel.Location = new System.Drawing.Point(17, 76);
        this.brightContrastLabel.Name = "dtv";
        this.brightContrastLabel.Size = new System.Drawing.Size(129, 13);
        this.brightContrastLabel.TabIndex = 40;
        this.brightContrastLabel.Text = "Яркий контрастный цвет";
        // 
        // primaryLabel
        // 
        this.primaryLabel.AutoSize = true;
        this.primaryLabel.ForeColor = System.Drawing.SystemColors.ControlText;
        this.primaryLabel.Location = new System.Drawing.Point(186, 18);
        this.primaryLabel.Name = "dty";
        this.primaryLabel.Size = new System.Drawing.Size(80, 13);
        this.primaryLabel.TabIndex = 42;
        this.primaryLabel.Text = "Основной";
        // 
        // dimContrastLabel
        // 
        this.dimContrastLabel.AutoSize = true;
        this.dimContrastLabel.Location = new System.Drawing.Point(17, 192);
        this.dimContrastLabel.Name = "dvn";
        this.dimContrastLabel.Size = new System.Drawing.Size(96, 13);
        this.dimContrastLabel.TabIndex = 41;
        this.dimContrastLabel.Text = "Тусклый контрастность";
        // 
        // brightContrastPanel
        // 
        this.brightContrastPanel.BackColor = System.Drawing.Color.LightSteelBlue;
        this.brightContrastPanel.Controls.Add(this.brightContrastLink);
        this.brightContrastPanel.Location = new System.Drawing.Point(9, 95);
        this.brightContrastPanel.Name = "dtt";
        this.brightContrastPanel.Size = new System.Drawing.Size(329, 26);
        this.brightContrastPanel.TabIndex = 41;
        // 
        // brightContrastLink
        // 
        this.brightContrastLink.ActiveLinkColor = System.Drawing.Color.Navy;
        this.brightContrastLink.AutoSize = true;
        this.brightContrastLink.LinkColor = System.Drawing.Color.Navy;
        this.brightContrastLink.Location = new System.Drawing.Point(17, 6);
        this.brightContrastLink.Name = "dtu";
        this.brightContrastLink.Size = new System.Drawing.Size(32, 13);
        this.brightContrastLink.TabIndex = 41;
        this.brightContrastLink.TabStop = true;
        this.brightContrastLink.Text = "[PINK]";
        this.brightContrastLink.VisitedLinkColor = System.Drawing.Color.Navy;
        this.brightContrastLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.PickColorLinkClicked);
        // 
        // secondaryLabel
        // 
        this.secondaryLabel.AutoSize = true;
        this.secondaryLabel.Location = new System.Drawing.Point(17, 18);
        this.secondaryLabel.Name = "dua";
        this.secondaryLabel.Size = new System.Drawing.Size(72, 13);
        this.secondaryLabel.TabIndex = 40;
        this.secondaryLabel.Text = "Вторичный";
        // 
        // secondaryPanel
        // 
        this.secondaryPanel.BackColor = System.Drawing.Color.LightSteelBlue;
        this.secondaryPanel.Controls.Add(this.primaryLink);
        this.secondaryPanel.Controls.Add(this.secondaryLink);
        this.secondaryPanel.Location = new System.Drawing.Point(9, 36);
        this.secondaryPanel.Name = "dtw";
        this.secondaryPanel.Size = new System.Drawing.Size(329, 26);
        this.secondaryPanel.TabIndex = 40;
        // 
        // primaryLink
        // 
        this.primaryLink.ActiveLinkColor = System.Drawing.Color.Gray;
        this.primaryLink.AutoSize = true;
        this.primaryLink.LinkColor = System.Drawing.Color.Gray;
        this.primaryLink.Location = new System.Drawing.Point(186, 7);
        this.primaryLink.Name = "dtx";
        this.primaryLink.Size = new System.Drawing.Size(29, 13);
        this.primaryLink.TabIndex = 43;
        this.primaryLink.TabStop = true;
        this.primaryLink.Text = "[Red]";
        this.primaryLink.VisitedLinkColor = System.Drawing.Color.Gray;
        this.primaryLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.PickColorLinkClicked);
        // 
        // secondaryLink
        // 
        this.secondaryLink.ActiveLinkColor = System.Drawing.Color.Black;
        this.secondaryLink.AutoSize = true;
        this.secondaryLink.LinkColor = System.Drawing.Color.Black;
        this.secondaryLink.Location = new System.Drawing.Point(17, 7);
        this.secondaryLink.Name = "dtz";
        this.secondaryLink.Size = new System.Drawing.Size(34, 13);
        this.secondaryLink.TabIndex = 41;
        this.secondaryLink.TabStop = true;
        this.secondaryLink.Text = "[Gray]";
        this.secondaryLink.VisitedLinkColor = System.Drawing.Color.Black;
        this.secondaryLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.PickColorLinkClicked);
        // 
        // mainColorGroupBox
        // 
        this.mainColorGroupBox.Controls.Add(this.mainColorPanel);
        this.mainColorGroupBox.Controls.Add(this.brightColorPanel);
        this.mainColorGroupBox.Controls.Add(this.dimmedColorPanel);
        this.mainColorGroupBox.Controls.Add(this.brightColorLink);
        this.mainColorGroupBox.Controls.Add(this.dimmedColorLink);
        this.mainColorGroupBox.Controls.Add(this.standardFieldLabel);
        this.mainColorGroupBox.Controls.Add(this.mainColorLink);
        this.mainColorGroupBox.Controls.Add(this.mainFormLabel);
        this.mainColorGroupBox.Controls.Add(this.bottomPanelLabel);
        this.mainColorGroupBox.Location = new System.Drawing.Point(23, 24);
        this.mainColorGroupBox.Name = "dub";
        this.mainColorGroupBox.Size = new System.Drawing.Size(356, 121);
        this.mainColorGroupBox.TabIndex = 31;
        this.mainColorGroupBox.TabStop = false;
        this.mainColorGroupBox.Text = "Главный цвет интерфейса";
        // 
        // mainColorPanel
        // 
        this.mainColorPanel.BackColor = System.Drawing.Color.WhiteSmoke;
        this.mainColorPanel.Location = new System.Drawing.Point(247, 19);
        this.mainColorPanel.Name = "duc";
        this.mainColorPanel.Size = new System.Drawing.Size(90, 72);
        this.mainColorPanel.TabIndex = 38;
        this.mainColorPanel.BackColorChanged += new System.EventHandler(this.MainColorPanelBackColorChanged);
        this.mainColorPanel.Click += new System.EventHandler(this.MainColorPanelClick);
        // 
        // brightColorPanel
        // 
        this.brightColorPanel.BackColor = System.Drawing.Color.LightSteelBlue;
        this.brightColorPanel.Location = new System.Drawing.Point(247, 91);
        this.brightColorPanel.Name = "dud";
        this.brightColorPanel.Size = new System.Drawing.Size(91, 10);
        this.brightColorPanel.TabIndex = 37;
        this.brightColorPanel.BackColorChanged += new System.EventHandler(this.BrightColorPanelBackColorChanged);
        this.brightColorPanel.Click += new System.EventHandler(this.BrightColorPanelClick);
        // 
        // dimmedColorPanel
        // 
        this.dimmedColorPanel.BackColor = System.Drawing.Color.LightSteelBlue;
        this.dimmedColorPanel.Location = new System.Drawing.Point(230, 19);
        this.dimmedColorPanel.Name = "due";
        this.dimmedColorPanel.Size = new System.Drawing.Size(17, 82);
        this.dimmedColorPanel.TabIndex = 36;
        this.dimmedColorPanel.BackColorChanged += new System.EventHandler(this.DimmedColorPanelBackColorChanged);
        this.dimmedColorPanel.Click += new System.EventHandler(this.DimmedColorPanelClick);
        // 
        // brightColorLink
        // 
        this.brightColorLink.ActiveLinkColor = System.Drawing.Color.Black;
        this.brightColorLink.AutoSize = true;
        this.brightColorLink.LinkColor = System.Drawing.Color.Black;
        this.brightColorLink.Location = new System.Drawing.Point(123, 50);
        this.brightColorLink.Name = "duf";
        this.brightColorLink.Size = new System.Drawing.Size(75, 13);
        this.brightColorLink.TabIndex = 35;
        this.brightColorLink.TabStop = true;
        this.brightColorLink.Text = "Яркий контраст";
        this.brightColorLink.VisitedLinkColor = System.Drawing.Color.Black;
        this.brightColorLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.edm);
        // 
        // dimmedColorLink
        // 
        this.dimmedColorLink.ActiveLinkColor = System.Drawing.Color.Black;
        this.dimmedColorLink.AutoSize = true;
        this.dimmedColorLink.LinkColor = System.Drawing.Color.Black;
        this.dimmedColorLink.Location = new System.Drawing.Point(123, 25);
        this.dimmedColorLink.Name = "dug";
        this.dimmedColorLink.Size = new System.Drawing.Size(75, 13);
        this.dimmedColorLink.TabIndex = 34;
        this.dimmedColorLink.TabStop = true;
        this.dimmedColorLink.Text = "Яркий контраст";
        this.dimmedColorLink.VisitedLinkColor = System.Drawing.Color.Black;
        this.dimmedColorLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.edm);
        // 
        // standardFieldLabel
        // 
        this.standardFieldLabel.AutoSize = true;
        this.standardFieldLabel.Location = new System.Drawing.Point(10, 76);
        this.standardFieldLabel.Name = "duh";
        this.standardFieldLabel.Size = new System.Drawing.Size(103, 13);
        this.standardFieldLabel.TabIndex = 33;
        this.standardFieldLabel.Text = "Стандартное поле";
        // 
        // mainColorLink
        // 
        this.mainColorLink.ActiveLinkColor = System.Drawing.Color.Black;
        this.mainColorLink.AutoSize = true;
        this.mainColorLink.LinkColor = System.Drawing.Color.Black;
        this.mainColorLink.Location = new System.Drawing.Point(123, 76);
        this.mainColorLink.Name = "dui";
        this.mainColorLink.Size = new System.Drawing.Size(68, 13);
        this.mainColorLink.TabIndex = 32;
        this.mainColorLink.TabStop = true;
        this.mainColorLink.Text = "[WhiteSmoke]";
        this.mainColorLink.VisitedLinkColor = System.Drawing.Color.Black;
        this.mainColorLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.edm);
        // 
        // mainFormLabel
        // 
        this.mainFormLabel.AutoSize = true;
        this.mainFormLabel.Location = new System.Drawing.Point(10, 50);
        this.mainFormLabel.Name = "duj";
        this.mainFormLabel.Size = new System.Drawing.Size(89, 13);
        this.mainFormLabel.TabIndex = 31;
        this.mainFormLabel.Text = "Основная форма";
        // 
        // bottomPanelLabel
        // 
        this.bottomPanelLabel.AutoSize = true;
        this.bottomPanelLabel.Location = new System.Drawing.Point(10, 25);
        this.bottomPanelLabel.Name = "duk";
        this.bottomPanelLabel.Size = new System.Drawing.Size(98, 13);
        this.bottomPanelLabel.TabIndex = 29;
        this.bottomPanelLabel.Text = "Нижняя панель...";
        // 
        // soundGroupBox
        // 
        this.soundGroupBox.Controls.Add(this.soundClearButton6);
        this.soundGroupBox.Controls.Add(this.soundBrowseButton6);
        this.soundGroupBox.Controls.Add(this.soundTextBox6);
        this.soundGroupBox.Controls.Add(this.soundLabel6);
        this.soundGroupBox.Controls.Add(this.soundClearButton5);
        this.soundGroupBox.Controls.Add(this.soundBrowseButton5);
        this.soundGroupBox.Controls.Add(this.soundTextBox5);
        this.soundGroupBox.Controls.Add(this.soundLabel5);
        this.soundGroupBox.Controls.Add(this.soundClearButton4);
        this.soundGroupBox.Controls.Add(this.soundBrowseButton4);
        this.soundGroupBox.Controls.Add(this.soundTextBox4);
        this.soundGroupBox.Controls.Add(this.soundLabel4);
        this.soundGroupBox.Controls.Add(this.soundClearButton3);
        this.soundGroupBox.Controls.Add(this.soundBrowseButton3);
        this.soundGroupBox.Controls.Add(this.soundTextBox3);
        this.soundGroupBox.Controls.Add(this.soundLabel3);
        this.soundGroupBox.Controls.Add(this.soundClearButton2);
        this.soundGroupBox.Controls.Add(this.soundBrowseButton2);
        this.soundGroupBox.Controls.Add(this.soundTextBox2);
        this.soundGroupBox.Controls.Add(this.soundLabel2);
        this.soundGroupBox.Controls.Add(this.soundClearButton1);
        this.soundGroupBox.Controls.Add(this.soundBrowseButton1);
        this.soundGroupBox.Controls.Add(this.soundTextBox1);
        this.soundGroupBox.Controls.Add(this.soundLabel1);
        this.soundGroupBox.Location = new System.Drawing.Point(27, 370);
        this.soundGroupBox.Name = "dul";
        this.soundGroupBox.Size = new System.Drawing.Size(356, 222);
        this.soundGroupBox.TabIndex = 30;
        this.soundGroupBox.TabStop = false;
        this.soundGroupBox.Text = "Выбор и проигрывание звука";
        // 
        // soundClearButton6
        // 
        this.soundClearButton6.FlatAppearance.BorderSize = 0;
        this.soundClearButton6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.soundClearButton6.Image = ((System.Drawing.Image)(resources.GetObject("dum.Image")));
        this.soundClearButton6.Location = new System.Drawing.Point(323, 179);
        this.soundClearButton6.Name = "dum";
        this.soundClearButton6.Size = new System.Drawing.Size(24, 24);
        this.soundClearButton6.TabIndex = 61;
        this.soundClearButton6.UseVisualStyleBackColor = true;
        this.soundClearButton6.Click += new System.EventHandler(this.ClearSoundClick);
        // 
        // soundBrowseButton6
        // 
        this.soundBrowseButton6.FlatAppearance.BorderSize = 0;
        this.soundBrowseButton6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.soundBrowseButton6.Image = ((System.Drawing.Image)(resources.GetObject("dun.Image")));
        this.soundBrowseButton6.Location = new System.Drawing.Point(299, 178);
        this.soundBrowseButton6.Name = "dun";
        this.soundBrowseButton6.Size = new System.Drawing.Size(24, 24);
        this.soundBrowseButton6.TabIndex = 60;
        this.soundBrowseButton6.UseVisualStyleBackColor = true;
        this.soundBrowseButton6.Click += new System.EventHandler(this.BrowseSoundClick);
        // 
        // soundTextBox6
        // 
        this.soundTextBox6.Location = new System.Drawing.Point(106, 181);
        this.soundTextBox6.Name = "duo";
        this.soundTextBox6.Size = new System.Drawing.Size(187, 20);
        this.soundTextBox6.TabIndex = 59;
        this.soundTextBox6.Text = "Пусто";
        // 
        // soundLabel6
        // 
        this.soundLabel6.AutoSize = true;
        this.soundLabel6.Location = new System.Drawing.Point(6, 184);
        this.soundLabel6.Name = "dup";
        this.soundLabel6.Size = new System.Drawing.Size(86, 13);
        this.soundLabel6.TabIndex = 58;
        this.soundLabel6.Text = "Аудио-файл 6...";
        // 
        // soundClearButton5
        // 
        this.soundClearButton5.FlatAppearance.BorderSize = 0;
        this.soundClearButton5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.soundClearButton5.Image = ((System.Drawing.Image)(resources.GetObject("duq.Image")));
        this.soundClearButton5.Location = new System.Drawing.Point(323, 152);
        this.soundClearButton5.Name = "duq";
        this.soundClearButton5.Size = new System.Drawing.Size(24, 24);
        this.soundClearButton5.TabIndex = 57;
        this.soundClearButton5.UseVisualStyleBackColor = true;
        this.soundClearButton5.Click += new System.EventHandler(this.ClearSoundClick);
        // 
        // soundBrowseButton5
        // 
        this.soundBrowseButton5.FlatAppearance.BorderSize = 0;
        this.soundBrowseButton5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.soundBrowseButton5.Image = ((System.Drawing.Image)(resources.GetObject("dur.Image")));
        this.soundBrowseButton5.Location = new System.Drawing.Point(299, 151);
        this.soundBrowseButton5.Name = "dur";
        this.soundBrowseButton5.Size = new System.Drawing.Size(24, 24);
        this.soundBrowseButton5.TabIndex = 56;
        this.soundBrowseButton5.UseVisualStyleBackColor = true;
        this.soundBrowseButton5.Click += new System.EventHandler(this.BrowseSoundClick);
        // 
        // soundTextBox5
        // 
        this.soundTextBox5.Location = new System.Drawing.Point(106, 154);
        this.soundTextBox5.Name = "dus";
        this.soundTextBox5.Size = new System.Drawing.Size(187, 20);
        this.soundTextBox5.TabIndex = 55;
        this.soundTextBox5.Text = "Пусто";
        // 
        // soundLabel5
        // 
        this.soundLabel5.AutoSize = true;
        this.soundLabel5.Location = new System.Drawing.Point(6, 157);
        this.soundLabel5.Name = "dut";
        this.soundLabel5.Size = new System.Drawing.Size(78, 13);
        this.soundLabel5.TabIndex = 54;
        this.soundLabel5.Text = "Аудио-файл 5...";
        // 
        // soundClearButton4
        // 
        this.soundClearButton4.FlatAppearance.BorderSize = 0;
        this.soundClearButton4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.soundClearButton4.Image = ((System.Drawing.Image)(resources.GetObject("duu.Image")));
        this.soundClearButton4.Location = new System.Drawing.Point(323, 114);
        this.soundClearButton4.Name = "duu";
        this.soundClearButton4.Size = new System.Drawing.Size(24, 24);
        this.soundClearButton4.TabIndex = 53;
        this.soundClearButton4.UseVisualStyleBackColor = true;
        this.soundClearButton4.Click += new System.EventHandler(this.ClearSoundClick);
        // 
        // soundBrowseButton4
        // 
        this.soundBrowseButton4.FlatAppearance.BorderSize = 0;
        this.soundBrowseButton4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.soundBrowseButton4.Image = ((System.Drawing.Image)(resources.GetObject("duv.Image")));
        this.soundBrowseButton4.Location = new System.Drawing.Point(299, 113);
        this.soundBrowseButton4.Name = "duv";
        this.soundBrowseButton4.Size = new System.Drawing.Size(24, 24);
        this.soundBrowseButton4.TabIndex = 52;
        this.soundBrowseButton4.UseVisualStyleBackColor = true;
        this.soundBrowseButton4.Click += new System.EventHandler(this.BrowseSoundClick);
        // 
        // soundTextBox4
        // 
        this.soundTextBox4.Location = new System.Drawing.Point(106, 116);
        this.soundTextBox4.Name = "duw";
        this.soundTextBox4.Size = new System.Drawing.Size(187, 20);
        this.soundTextBox4.TabIndex = 51;
        this.soundTextBox4.Text = "Пусто";
        // 
        // soundLabel4
        // 
        this.soundLabel4.AutoSize = true;
        this.soundLabel4.Location = new System.Drawing.Point(6, 119);
        this.soundLabel4.Name = "dux";
        this.soundLabel4.Size = new System.Drawing.Size(83, 13);
        this.soundLabel4.TabIndex = 50;
        this.soundLabel4.Text = "Аудио-файл 4...";
        // 
        // soundClearButton3
        // 
        this.soundClearButton3.FlatAppearance.BorderSize = 0;
        this.soundClearButton3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.soundClearButton3.Image = ((System.Drawing.Image)(resources.GetObject("duy.Image")));
        this.soundClearButton3.Location = new System.Drawing.Point(323, 88);
        this.soundClearButton3.Name = "duy";
        this.soundClearButton3.Size = new System.Drawing.Size(24, 24);
        this.soundClearButton3.TabIndex = 49;
        this.soundClearButton3.UseVisualStyleBackColor = true;
        this.soundClearButton3.Click += new System.EventHandler(this.ClearSoundClick);
        // 
        // soundBrowseButton3
        // 
        this.soundBrowseButton3.FlatAppearance.BorderSize = 0;
        this.soundBrowseButton3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.soundBrowseButton3.Image = ((System.Drawing.Image)(resources.GetObject("duz.Image")));
        this.soundBrowseButton3.Location = new System.Drawing.Point(299, 87);
        this.soundBrowseButton3.Name = "duz";
        this.soundBrowseButton3.Size = new System.Drawing.Size(24, 24);
        this.soundBrowseButton3.TabIndex = 48;
        this.soundBrowseButton3.UseVisualStyleBackColor = true;
        this.soundBrowseButton3.Click += new System.EventHandler(this.BrowseSoundClick);
        // 
        // soundTextBox3
        // 
        this.soundTextBox3.Location = new System.Drawing.Point(106, 90);
        this.soundTextBox3.Name = "dva";
        this.soundTextBox3.Size = new System.Drawing.Size(187, 20);
        this.soundTextBox3.TabIndex = 47;
        this.soundTextBox3.Text = "Пусто";
        // 
        // soundLabel3
        // 
        this.soundLabel3.AutoSize = true;
        this.soundLabel3.Location = new System.Drawing.Point(6, 93);
        this.soundLabel3.Name = "dvb";
        this.soundLabel3.Size = new System.Drawing.Size(75, 13);
        this.soundLabel3.TabIndex = 46;
        this.soundLabel3.Text = "Аудио-файл 3...";
        // 
        // soundClearButton2
        // 
        this.soundClearButton2.FlatAppearance.BorderSize = 0;
        this.soundClearButton2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.soundClearButton2.Image = ((System.Drawing.Image)(resources.GetObject("dvc.Image")));
        this.soundClearButton2.Location = new System.Drawing.Point(323, 54);
        this.soundClearButton2.Name = "dvc";
        this.soundClearButton2.Size = new System.Drawing.Size(24, 24);
        this.soundClearButton2.TabIndex = 45;
        this.soundClearButton2.UseVisualStyleBackColor = true;
        this.soundClearButton2.Click += new System.EventHandler(this.ClearSoundClick);
        // 
        // soundBrowseButton2
        // 
        this.soundBrowseButton2.FlatAppearance.BorderSize = 0;
        this.soundBrowseButton2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.soundBrowseButton2.Image = ((System.Drawing.Image)(resources.GetObject("dvd.Image")));
        this.soundBrowseButton2.Location = new System.Drawing.Point(299, 53);
        this.soundBrowseButton2.Name = "dvd";
        this.soundBrowseButton2.Size = new System.Drawing.Size(24, 24);
        this.soundBrowseButton2.TabIndex = 44;
        this.soundBrowseButton2.UseVisualStyleBackColor = true;
        this.soundBrowseButton2.Click += new System.EventHandler(this.BrowseSoundClick);
        // 
        // soundTextBox2
        // 
        this.soundTextBox2.Location = new System.Drawing.Point(106, 56);
        this.soundTextBox2.Name = "dve";
        this.soundTextBox2.Size = new System.Drawing.Size(187, 20);
        this.soundTextBox2.TabIndex = 43;
        this.soundTextBox2.Text = "Пусто";
        // 
        // soundLabel2
        // 
        this.soundLabel2.AutoSize = true;
        this.soundLabel2.Location = new System.Drawing.Point(6, 59);
        this.soundLabel2.Name = "dvf";
        this.soundLabel2.Size = new System.Drawing.Size(101, 13);
        this.soundLabel2.TabIndex = 42;
        this.soundLabel2.Text = "Аудио-файл 2 (Тест)";
        // 
        // soundClearButton1
        // 
        this.soundClearButton1.FlatAppearance.BorderSize = 0;
        this.soundClearButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.soundClearButton1.Image = ((System.Drawing.Image)(resources.GetObject("dvg.Image")));
        this.soundClearButton1.Location = new System.Drawing.Point(323, 28);
        this.soundClearButton1.Name = "dvg";
        this.soundClearButton1.Size = new System.Drawing.Size(24, 24);
        this.soundClearButton1.TabIndex = 41;
        this.soundClearButton1.UseVisualStyleBackColor = true;
        this.soundClearButton1.Click += new System.EventHandler(this.ClearSoundClick);
        // 
        // soundBrowseButton1
        // 
        this.soundBrowseButton1.FlatAppearance.BorderSize = 0;
        this.soundBrowseButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.soundBrowseButton1.Image = ((System.Drawing.Image)(resources.GetObject("dvh.Image")));
        this.soundBrowseButton1.Location = new System.Drawing.Point(299, 27);
        this.soundBrowseButton1.Name = "dvh";
        this.soundBrowseButton1.Size = new System.Drawing.Size(24, 24);
        this.soundBrowseButton1.TabIndex = 40;
        this.soundBrowseButton1.UseVisualStyleBackColor = true;
        this.soundBrowseButton1.Click += new System.EventHandler(this.BrowseSoundClick);
        // 
        // soundTextBox1
        // 
        this.soundTextBox1.Location = new System.Drawing.Point(106, 30);
        this.soundTextBox1.Name = "dvi";
        this.soundTextBox1.Size = new System.Drawing.Size(187, 20);
        this.soundTextBox1.TabIndex = 39;
        this.soundTextBox1.Text = "Пусто";
        // 
        // soundLabel1
        // 
        this.soundLabel1.AutoSize = true;
        this.soundLabel1.Location = new System.Drawing.Point(6, 33);
        this.soundLabel1.Name = "dvj";
        this.soundLabel1.Size = new System.Drawing.Size(93, 13);
        this.soundLabel1.TabIndex = 38;
        this.soundLabel1.Text = "Аудио-файл 1...";
        // 
        // soundFileDialog
        // 
        this.soundFileDialog.Filter = "Файлы сигналов речевых сообщений (*.wav;*.mp3)|*.wav;*.mp3";
        this.soundFileDialog.ShowReadOnly = true;
        this.soundFileDialog.Title = "Главный цвет интерфейса...";
        // 
        // backgroundWidget
        // 
        this.backgroundWidget.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
        this.backgroundWidget.BackColor = System.Drawing.Color.DimGray;
        this.backgroundWidget.Cursor = System.Windows.Forms.Cursors.Default;
        this.backgroundWidget.HideFocusRectangle = true;
        this.backgroundWidget.InstrumentationStream = resources.GetString("dvo.InstrumentationStream");
        this.backgroundWidget.Location = new System.Drawing.Point(96, 21);
        this.backgroundWidget.Name = "dvo";
        this.backgroundWidget.Size = new System.Drawing.Size(46, 240);
        this.backgroundWidget.TabIndex = 36;
        this.backgroundWidget.ZoomScale = 0.36D;
        this.backgroundWidget.Click += new System.EventHandler(this.BackgroundWidgetClick);
        // 
        // backgroundGroupBox
        // 
        this.backgroundGroupBox.Controls.Add(this.lightBackgroundLink);
        this.backgroundGroupBox.Controls.Add(this.lightBackgroundLabel);
        this.backgroundGroupBox.Controls.Add(this.darkBackgroundLink);
        this.backgroundGroupBox.Controls.Add(this.darkBackgroundLabel);
        this.backgroundGroupBox.Controls.Add(this.backgroundWidget);
        this.backgroundGroupBox.Location = new System.Drawing.Point(898, 18);
        this.backgroundGroupBox.Name = "dvp";
        this.backgroundGroupBox.Size = new System.Drawing.Size(157, 284);
        this.backgroundGroupBox.TabIndex = 37;
        this.backgroundGroupBox.TabStop = false;
        this.backgroundGroupBox.Text = StringLookup.zr(-1937083548);
        // 
        // lightBackgroundLink
        // 
        this.lightBackgroundLink.ActiveLinkColor = System.Drawing.Color.Black;
        this.lightBackgroundLink.AutoSize = true;
        this.lightBackgroundLink.LinkColor = System.Drawing.Color.Black;
        this.lightBackgroundLink.Location = new System.Drawing.Point(6, 248);
        this.lightBackgroundLink.Name = "dvs";
        this.lightBackgroundLink.Size = new System.Drawing.Size(52, 13);
        this.lightBackgroundLink.TabIndex = 51;
        this.lightBackgroundLink.TabStop = true;
        this.lightBackgroundLink.Text = "[Silver]";
        this.lightBackgroundLink.VisitedLinkColor = System.Drawing.Color.Black;
        this.lightBackgroundLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.edm);
        // 
        // lightBackgroundLabel
        // 
        this.lightBackgroundLabel.AutoSize = true;
        this.lightBackgroundLabel.Location = new System.Drawing.Point(7, 226);
        this.lightBackgroundLabel.Name = "dvt";
        this.lightBackgroundLabel.Size = new System.Drawing.Size(34, 13);
        this.lightBackgroundLabel.TabIndex = 50;
        this.lightBackgroundLabel.Text = "Светлый фона";
        // 
        // darkBackgroundLink
        // 
        this.darkBackgroundLink.ActiveLinkColor = System.Drawing.Color.Black;
        this.darkBackgroundLink.AutoSize = true;
        this.darkBackgroundLink.LinkColor = System.Drawing.Color.Black;
        this.darkBackgroundLink.Location = new System.Drawing.Point(7, 45);
        this.darkBackgroundLink.Name = "dvq";
        this.darkBackgroundLink.Size = new System.Drawing.Size(47, 13);
        this.darkBackgroundLink.TabIndex = 49;
        this.darkBackgroundLink.TabStop = true;
        this.darkBackgroundLink.Text = "[Black]";
        this.darkBackgroundLink.VisitedLinkColor = System.Drawing.Color.Black;
        this.darkBackgroundLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.edm);
        // 
        // darkBackgroundLabel
        // 
        this.darkBackgroundLabel.AutoSize = true;
        this.darkBackgroundLabel.Location = new System.Drawing.Point(7, 21);
        this.darkBackgroundLabel.Name = "dvr";
        this.darkBackgroundLabel.Size = new System.Drawing.Size(65, 13);
        this.darkBackgroundLabel.TabIndex = 48;
        this.darkBackgroundLabel.Text = "Темный фон";
        // 
        // visualGroupBox
        // 
        this.visualGroupBox.Controls.Add(this.previewPanel);
        this.visualGroupBox.Controls.Add(this.successDimLink);
        this.visualGroupBox.Controls.Add(this.successDimLabel);
        this.visualGroupBox.Controls.Add(this.errorDimLink);
        this.visualGroupBox.Controls.Add(this.errorDimLabel);
        this.visualGroupBox.Controls.Add(this.normalDimLink);
        this.visualGroupBox.Controls.Add(this.normalDimLabel);
        this.visualGroupBox.Controls.Add(this.successSectionLabel);
        this.visualGroupBox.Controls.Add(this.successRegularLink);
        this.visualGroupBox.Controls.Add(this.successRegularLabel);
        this.visualGroupBox.Controls.Add(this.successDarkLink);
        this.visualGroupBox.Controls.Add(this.successDarkLabel);
        this.visualGroupBox.Controls.Add(this.normalSectionLabel);
        this.visualGroupBox.Controls.Add(this.errorSectionLabel);
        this.visualGroupBox.Controls.Add(this.errorRegularLink);
        this.visualGroupBox.Controls.Add(this.errorRegularLabel);
        this.visualGroupBox.Controls.Add(this.errorDarkLink);
        this.visualGroupBox.Controls.Add(this.errorDarkLabel);
        this.visualGroupBox.Controls.Add(this.normalRegularLink);
        this.visualGroupBox.Controls.Add(this.normalRegularLabel);
        this.visualGroupBox.Controls.Add(this.normalDarkLink);
        this.visualGroupBox.Controls.Add(this.normalDarkLabel);
        this.visualGroupBox.Location = new System.Drawing.Point(15, 18);
        this.visualGroupBox.Name = "dvu";
        this.visualGroupBox.Size = new System.Drawing.Size(456, 493);
        this.visualGroupBox.TabIndex = 38;
        this.visualGroupBox.TabStop = false;
        this.visualGroupBox.Text = "Визуальное оформление";
        // 
        // previewPanel
        // 
        this.previewPanel.BackColor = System.Drawing.Color.WhiteSmoke;
        this.previewPanel.Controls.Add(this.otherRolesButton);
        this.previewPanel.Controls.Add(this.partnersPanel);
        this.previewPanel.Controls.Add(this.authorHeaderLabel);
        this.previewPanel.Controls.Add(this.developerForumsLabel);
        this.previewPanel.Controls.Add(this.usersPanel);
        this.previewPanel.Controls.Add(this.developersButton);
        this.previewPanel.Controls.Add(this.developersPanel);
        this.previewPanel.Controls.Add(this.userForumsLabel);
        this.previewPanel.Location = new System.Drawing.Point(202, 18);
        this.previewPanel.Name = "ebd";
        this.previewPanel.Size = new System.Drawing.Size(245, 457);
        this.previewPanel.TabIndex = 41;
        // 
        // otherRolesButton
        // 
        this.otherRolesButton.BackColor = System.Drawing.Color.SkyBlue;
        this.otherRolesButton.FlatAppearance.BorderSize = 0;
        this.otherRolesButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.otherRolesButton.ForeColor = System.Drawing.Color.Black;
        this.otherRolesButton.Image = ((System.Drawing.Image)(resources.GetObject("eba.Image")));
        this.otherRolesButton.Location = new System.Drawing.Point(17, 398);
        this.otherRolesButton.Name = "eba";
        this.otherRolesButton.Size = new System.Drawing.Size(212, 44);
        this.otherRolesButton.TabIndex = 75;
        this.otherRolesButton.Text = "Другие роли";
        this.otherRolesButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.otherRolesButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
        this.otherRolesButton.UseVisualStyleBackColor = false;
        // 
        // partnersPanel
        // 
        this.partnersPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ebb.BackgroundImage")));
        this.partnersPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
        this.partnersPanel.Controls.Add(this.partnersWidget);
        this.partnersPanel.Controls.Add(this.partnersMarkLabel);
        this.partnersPanel.Controls.Add(this.partnersLabel);
        this.partnersPanel.Location = new System.Drawing.Point(17, 52);
        this.partnersPanel.Name = "ebb";
        this.partnersPanel.Size = new System.Drawing.Size(212, 51);
        this.partnersPanel.TabIndex = 77;
        // 
        // partnersWidget
        // 
        this.partnersWidget.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
        this.partnersWidget.BackColor = System.Drawing.Color.Transparent;
        this.partnersWidget.Cursor = System.Windows.Forms.Cursors.Default;
        this.partnersWidget.HideFocusRectangle = true;
        this.partnersWidget.InstrumentationStream = resources.GetString("ebk.InstrumentationStream");
        this.partnersWidget.Location = new System.Drawing.Point(14, 15);
        this.partnersWidget.Name = "ebk";
        this.partnersWidget.Size = new System.Drawing.Size(26, 26);
        this.partnersWidget.TabIndex = 41;
        this.partnersWidget.ZoomScale = 0.8;
        // 
        // partnersMarkLabel
        // 
        this.partnersMarkLabel.AutoSize = true;
        this.partnersMarkLabel.BackColor = System.Drawing.Color.Transparent;
        this.partnersMarkLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.partnersMarkLabel.ForeColor = System.Drawing.Color.Goldenrod;
        this.partnersMarkLabel.Location = new System.Drawing.Point(46, 18);
        this.partnersMarkLabel.Name = "ebh";
        this.partnersMarkLabel.Size = new System.Drawing.Size(17, 17);
        this.partnersMarkLabel.TabIndex = 1;
        this.partnersMarkLabel.Text = "><";
        // 
        // partnersLabel
        // 
        this.partnersLabel.AutoSize = true;
        this.partnersLabel.BackColor = System.Drawing.Color.Transparent;
        this.partnersLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.partnersLabel.Location = new System.Drawing.Point(69, 18);
        this.partnersLabel.Name = "ebe";
        this.partnersLabel.Size = new System.Drawing.Size(75, 17);
        this.partnersLabel.TabIndex = 0;
        this.partnersLabel.Text = "Партнёры";
        // 
        // authorHeaderLabel
        // 
        this.authorHeaderLabel.BackColor = System.Drawing.Color.Goldenrod;
        this.authorHeaderLabel.Font = new System.Drawing.Font("Century Schoolbook", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.authorHeaderLabel.ForeColor = System.Drawing.Color.Black;
        this.authorHeaderLabel.Location = new System.Drawing.Point(16, 19);
        this.authorHeaderLabel.Name = "ebc";
        this.authorHeaderLabel.Size = new System.Drawing.Size(213, 27);
        this.authorHeaderLabel.TabIndex = 76;
        this.authorHeaderLabel.Text = "Автор экосистемы";
        this.authorHeaderLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // developerForumsLabel
        // 
        this.developerForumsLabel.BackColor = System.Drawing.Color.SteelBlue;
        this.developerForumsLabel.Font = new System.Drawing.Font("Century Schoolbook", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.developerForumsLabel.ForeColor = System.Drawing.Color.White;
        this.developerForumsLabel.Location = new System.Drawing.Point(16, 137);
        this.developerForumsLabel.Name = "eav";
        this.developerForumsLabel.Size = new System.Drawing.Size(213, 27);
        this.developerForumsLabel.TabIndex = 41;
        this.developerForumsLabel.Text = "Форумы разработчиков";
        this.developerForumsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // usersPanel
        // 
        this.usersPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("eay.BackgroundImage")));
        this.usersPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
        this.usersPanel.Controls.Add(this.usersWidget);
        this.usersPanel.Controls.Add(this.usersMarkLabel);
        this.usersPanel.Controls.Add(this.usersLabel);
        this.usersPanel.Location = new System.Drawing.Point(17, 341);
        this.usersPanel.Name = "eay";
        this.usersPanel.Size = new System.Drawing.Size(212, 51);
        this.usersPanel.TabIndex = 74;
        // 
        // usersWidget
        // 
        this.usersWidget.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
        this.usersWidget.BackColor = System.Drawing.Color.Transparent;
        this.usersWidget.Cursor = System.Windows.Forms.Cursors.Default;
        this.usersWidget.HideFocusRectangle = true;
        this.usersWidget.InstrumentationStream = resources.GetString("ebl.InstrumentationStream");
        this.usersWidget.Location = new System.Drawing.Point(14, 12);
        this.usersWidget.Name = "ebl";
        this.usersWidget.Size = new System.Drawing.Size(26, 26);
        this.usersWidget.TabIndex = 43;
        this.usersWidget.ZoomScale = 0.8;
        // 
        // usersMarkLabel
        // 
        this.usersMarkLabel.AutoSize = true;
        this.usersMarkLabel.BackColor = System.Drawing.Color.Transparent;
        this.usersMarkLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.usersMarkLabel.ForeColor = System.Drawing.Color.SkyBlue;
        this.usersMarkLabel.Location = new System.Drawing.Point(46, 16);
        this.usersMarkLabel.Name = "ebi";
        this.usersMarkLabel.Size = new System.Drawing.Size(17, 17);
        this.usersMarkLabel.TabIndex = 4;
        this.usersMarkLabel.Text = "><";
        // 
        // usersLabel
        // 
        this.usersLabel.AutoSize = true;
        this.usersLabel.BackColor = System.Drawing.Color.Transparent;
        this.usersLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.usersLabel.Location = new System.Drawing.Point(69, 16);
        this.usersLabel.Name = "ebf";
        this.usersLabel.Size = new System.Drawing.Size(90, 17);
        this.usersLabel.TabIndex = 1;
        this.usersLabel.Text = "Пользователи";
        // 
        // developersButton
        // 
        this.developersButton.BackColor = System.Drawing.Color.SteelBlue;
        this.developersButton.FlatAppearance.BorderSize = 0;
        this.developersButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.developersButton.ForeColor = System.Drawing.Color.White;
        this.developersButton.Image = ((System.Drawing.Image)(resources.GetObject("eax.Image")));
        this.developersButton.Location = new System.Drawing.Point(17, 227);
        this.developersButton.Name = "eax";
        this.developersButton.Size = new System.Drawing.Size(212, 46);
        this.developersButton.TabIndex = 41;
        this.developersButton.Text = "Удисты";
        this.developersButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.developersButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
        this.developersButton.UseVisualStyleBackColor = false;
        // 
        // developersPanel
        // 
        this.developersPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("eaw.BackgroundImage")));
        this.developersPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
        this.developersPanel.Controls.Add(this.developersMarkLabel);
        this.developersPanel.Controls.Add(this.developersWidget);
        this.developersPanel.Controls.Add(this.developersLabel);
        this.developersPanel.Location = new System.Drawing.Point(17, 170);
        this.developersPanel.Name = "eaw";
        this.developersPanel.Size = new System.Drawing.Size(212, 51);
        this.developersPanel.TabIndex = 71;
        // 
        // developersMarkLabel
        // 
        this.developersMarkLabel.AutoSize = true;
        this.developersMarkLabel.BackColor = System.Drawing.Color.Transparent;
        this.developersMarkLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.developersMarkLabel.ForeColor = System.Drawing.Color.SteelBlue;
        this.developersMarkLabel.Location = new System.Drawing.Point(46, 18);
        this.developersMarkLabel.Name = "ebj";
        this.developersMarkLabel.Size = new System.Drawing.Size(17, 17);
        this.developersMarkLabel.TabIndex = 3;
        this.developersMarkLabel.Text = "><";
        // 
        // developersWidget
        // 
        this.developersWidget.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
        this.developersWidget.BackColor = System.Drawing.Color.Transparent;
        this.developersWidget.Cursor = System.Windows.Forms.Cursors.Default;
        this.developersWidget.HideFocusRectangle = true;
        this.developersWidget.InstrumentationStream = resources.GetString("ebm.InstrumentationStream");
        this.developersWidget.Location = new System.Drawing.Point(14, 14);
        this.developersWidget.Name = "ebm";
        this.developersWidget.Size = new System.Drawing.Size(26, 26);
        this.developersWidget.TabIndex = 42;
        this.developersWidget.ZoomScale = 0.8;
        // 
        // developersLabel
        // 
        this.developersLabel.AutoSize = true;
        this.developersLabel.BackColor = System.Drawing.Color.Transparent;
        this.developersLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.developersLabel.Location = new System.Drawing.Point(69, 18);
        this.developersLabel.Name = "ebg";
        this.developersLabel.Size = new System.Drawing.Size(84, 17);
        this.developersLabel.TabIndex = 2;
        this.developersLabel.Text = "Разработчики";
        // 
        // userForumsLabel
        // 
        this.userForumsLabel.BackColor = System.Drawing.Color.SkyBlue;
        this.userForumsLabel.Font = new System.Drawing.Font("Century Schoolbook", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.userForumsLabel.ForeColor = System.Drawing.Color.Black;
        this.userForumsLabel.Location = new System.Drawing.Point(16, 308);
        this.userForumsLabel.Name = "eaz";
        this.userForumsLabel.Size = new System.Drawing.Size(213, 27);
        this.userForumsLabel.TabIndex = 73;
        this.userForumsLabel.Text = "Форумы пользователей";
        this.userForumsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // successDimLink
        // 
        this.successDimLink.ActiveLinkColor = System.Drawing.Color.Black;
        this.successDimLink.AutoSize = true;
        this.successDimLink.LinkColor = System.Drawing.Color.Black;
        this.successDimLink.Location = new System.Drawing.Point(92, 404);
        this.successDimLink.Name = "dwk";
        this.successDimLink.Size = new System.Drawing.Size(34, 13);
        this.successDimLink.TabIndex = 70;
        this.successDimLink.TabStop = true;
        this.successDimLink.Text = "[Gray]";
        this.successDimLink.VisitedLinkColor = System.Drawing.Color.Black;
        this.successDimLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.edm);
        // 
        // successDimLabel
        // 
        this.successDimLabel.AutoSize = true;
        this.successDimLabel.Location = new System.Drawing.Point(10, 404);
        this.successDimLabel.Name = "dwl";
        this.successDimLabel.Size = new System.Drawing.Size(65, 13);
        this.successDimLabel.TabIndex = 69;
        this.successDimLabel.Text = "Тусклый фон";
        // 
        // errorDimLink
        // 
        this.errorDimLink.ActiveLinkColor = System.Drawing.Color.Black;
        this.errorDimLink.AutoSize = true;
        this.errorDimLink.LinkColor = System.Drawing.Color.Black;
        this.errorDimLink.Location = new System.Drawing.Point(92, 231);
        this.errorDimLink.Name = "dwm";
        this.errorDimLink.Size = new System.Drawing.Size(34, 13);
        this.errorDimLink.TabIndex = 68;
        this.errorDimLink.TabStop = true;
        this.errorDimLink.Text = "[Gray]";
        this.errorDimLink.VisitedLinkColor = System.Drawing.Color.Black;
        this.errorDimLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.edm);
        // 
        // errorDimLabel
        // 
        this.errorDimLabel.AutoSize = true;
        this.errorDimLabel.Location = new System.Drawing.Point(10, 231);
        this.errorDimLabel.Name = "dwn";
        this.errorDimLabel.Size = new System.Drawing.Size(65, 13);
        this.errorDimLabel.TabIndex = 67;
        this.errorDimLabel.Text = "Тусклый фон";
        // 
        // normalDimLink
        // 
        this.normalDimLink.ActiveLinkColor = System.Drawing.Color.Black;
        this.normalDimLink.AutoSize = true;
        this.normalDimLink.LinkColor = System.Drawing.Color.Black;
        this.normalDimLink.Location = new System.Drawing.Point(92, 100);
        this.normalDimLink.Name = "dwo";
        this.normalDimLink.Size = new System.Drawing.Size(34, 13);
        this.normalDimLink.TabIndex = 66;
        this.normalDimLink.TabStop = true;
        this.normalDimLink.Text = "[Gray]";
        this.normalDimLink.VisitedLinkColor = System.Drawing.Color.Black;
        this.normalDimLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.edm);
        // 
        // normalDimLabel
        // 
        this.normalDimLabel.AutoSize = true;
        this.normalDimLabel.Location = new System.Drawing.Point(10, 100);
        this.normalDimLabel.Name = "dwp";
        this.normalDimLabel.Size = new System.Drawing.Size(65, 13);
        this.normalDimLabel.TabIndex = 65;
        this.normalDimLabel.Text = "Тусклый фон";
        // 
        // successSectionLabel
        // 
        this.successSectionLabel.AutoSize = true;
        this.successSectionLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.successSectionLabel.Location = new System.Drawing.Point(10, 334);
        this.successSectionLabel.Name = "dvv";
        this.successSectionLabel.Size = new System.Drawing.Size(48, 13);
        this.successSectionLabel.TabIndex = 64;
        this.successSectionLabel.Text = "Успешно";
        // 
        // successRegularLink
        // 
        this.successRegularLink.ActiveLinkColor = System.Drawing.Color.Black;
        this.successRegularLink.AutoSize = true;
        this.successRegularLink.LinkColor = System.Drawing.Color.Black;
        this.successRegularLink.Location = new System.Drawing.Point(92, 379);
        this.successRegularLink.Name = "dvw";
        this.successRegularLink.Size = new System.Drawing.Size(34, 13);
        this.successRegularLink.TabIndex = 63;
        this.successRegularLink.TabStop = true;
        this.successRegularLink.Text = "[Gray]";
        this.successRegularLink.VisitedLinkColor = System.Drawing.Color.Black;
        this.successRegularLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.edm);
        // 
        // successRegularLabel
        // 
        this.successRegularLabel.AutoSize = true;
        this.successRegularLabel.Location = new System.Drawing.Point(10, 379);
        this.successRegularLabel.Name = "dvx";
        this.successRegularLabel.Size = new System.Drawing.Size(71, 13);
        this.successRegularLabel.TabIndex = 62;
        this.successRegularLabel.Text = "Обычный фон";
        // 
        // successDarkLink
        // 
        this.successDarkLink.ActiveLinkColor = System.Drawing.Color.Black;
        this.successDarkLink.AutoSize = true;
        this.successDarkLink.LinkColor = System.Drawing.Color.Black;
        this.successDarkLink.Location = new System.Drawing.Point(92, 355);
        this.successDarkLink.Name = "dvy";
        this.successDarkLink.Size = new System.Drawing.Size(46, 13);
        this.successDarkLink.TabIndex = 61;
        this.successDarkLink.TabStop = true;
        this.successDarkLink.Text = "[Silver]";
        this.successDarkLink.VisitedLinkColor = System.Drawing.Color.Black;
        this.successDarkLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.edm);
        // 
        // successDarkLabel
        // 
        this.successDarkLabel.AutoSize = true;
        this.successDarkLabel.Location = new System.Drawing.Point(10, 355);
        this.successDarkLabel.Name = "dvz";
        this.successDarkLabel.Size = new System.Drawing.Size(65, 13);
        this.successDarkLabel.TabIndex = 60;
        this.successDarkLabel.Text = "Темный фон";
        // 
        // normalSectionLabel
        // 
        this.normalSectionLabel.AutoSize = true;
        this.normalSectionLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.normalSectionLabel.Location = new System.Drawing.Point(10, 26);
        this.normalSectionLabel.Name = "dwa";
        this.normalSectionLabel.Size = new System.Drawing.Size(88, 13);
        this.normalSectionLabel.TabIndex = 59;
        this.normalSectionLabel.Text = "Обычный";
        // 
        // errorSectionLabel
        // 
        this.errorSectionLabel.AutoSize = true;
        this.errorSectionLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.errorSectionLabel.Location = new System.Drawing.Point(10, 163);
        this.errorSectionLabel.Name = "dwb";
        this.errorSectionLabel.Size = new System.Drawing.Size(48, 13);
        this.errorSectionLabel.TabIndex = 58;
        this.errorSectionLabel.Text = "Ошибка...";
        // 
        // errorRegularLink
        // 
        this.errorRegularLink.ActiveLinkColor = System.Drawing.Color.Black;
        this.errorRegularLink.AutoSize = true;
        this.errorRegularLink.LinkColor = System.Drawing.Color.Black;
        this.errorRegularLink.Location = new System.Drawing.Point(92, 208);
        this.errorRegularLink.Name = "dwc";
        this.errorRegularLink.Size = new System.Drawing.Size(35, 13);
        this.errorRegularLink.TabIndex = 57;
        this.errorRegularLink.TabStop = true;
        this.errorRegularLink.Text = "[Red]";
        this.errorRegularLink.VisitedLinkColor = System.Drawing.Color.Black;
        this.errorRegularLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.edm);
        // 
        // errorRegularLabel
        // 
        this.errorRegularLabel.AutoSize = true;
        this.errorRegularLabel.Location = new System.Drawing.Point(10, 208);
        this.errorRegularLabel.Name = "dwd";
        this.errorRegularLabel.Size = new System.Drawing.Size(71, 13);
        this.errorRegularLabel.TabIndex = 56;
        this.errorRegularLabel.Text = "Обычный фон";
        // 
        // errorDarkLink
        // 
        this.errorDarkLink.ActiveLinkColor = System.Drawing.Color.Black;
        this.errorDarkLink.AutoSize = true;
        this.errorDarkLink.LinkColor = System.Drawing.Color.Black;
        this.errorDarkLink.Location = new System.Drawing.Point(92, 184);
        this.errorDarkLink.Name = "dwe";
        this.errorDarkLink.Size = new System.Drawing.Size(52, 13);
        this.errorDarkLink.TabIndex = 55;
        this.errorDarkLink.TabStop = true;
        this.errorDarkLink.Text = "[Crimson]";
        this.errorDarkLink.VisitedLinkColor = System.Drawing.Color.Black;
        this.errorDarkLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.edm);
        // 
        // errorDarkLabel
        // 
        this.errorDarkLabel.AutoSize = true;
        this.errorDarkLabel.Location = new System.Drawing.Point(10, 184);
        this.errorDarkLabel.Name = "dwf";
        this.errorDarkLabel.Size = new System.Drawing.Size(65, 13);
        this.errorDarkLabel.TabIndex = 54;
        this.errorDarkLabel.Text = "Темный фон";
        // 
        // normalRegularLink
        // 
        this.normalRegularLink.ActiveLinkColor = System.Drawing.Color.Black;
        this.normalRegularLink.AutoSize = true;
        this.normalRegularLink.LinkColor = System.Drawing.Color.Black;
        this.normalRegularLink.Location = new System.Drawing.Point(92, 73);
        this.normalRegularLink.Name = "dwg";
        this.normalRegularLink.Size = new System.Drawing.Size(34, 13);
        this.normalRegularLink.TabIndex = 53;
        this.normalRegularLink.TabStop = true;
        this.normalRegularLink.Text = "[Gray]";
        this.normalRegularLink.VisitedLinkColor = System.Drawing.Color.Black;
        this.normalRegularLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.edm);
        // 
        // normalRegularLabel
        // 
        this.normalRegularLabel.AutoSize = true;
        this.normalRegularLabel.Location = new System.Drawing.Point(10, 73);
        this.normalRegularLabel.Name = "dwh";
        this.normalRegularLabel.Size = new System.Drawing.Size(71, 13);
        this.normalRegularLabel.TabIndex = 52;
        this.normalRegularLabel.Text = "Обычный фон";
        // 
        // normalDarkLink
        // 
        this.normalDarkLink.ActiveLinkColor = System.Drawing.Color.Black;
        this.normalDarkLink.AutoSize = true;
        this.normalDarkLink.LinkColor = System.Drawing.Color.Black;
        this.normalDarkLink.Location = new System.Drawing.Point(92, 49);
        this.normalDarkLink.Name = "dwi";
        this.normalDarkLink.Size = new System.Drawing.Size(61, 13);
        this.normalDarkLink.TabIndex = 51;
        this.normalDarkLink.TabStop = true;
        this.normalDarkLink.Text = "[Ivory]";
        this.normalDarkLink.VisitedLinkColor = System.Drawing.Color.Black;
        this.normalDarkLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.edm);
        // 
        // normalDarkLabel
        // 
        this.normalDarkLabel.AutoSize = true;
        this.normalDarkLabel.Location = new System.Drawing.Point(10, 49);
        this.normalDarkLabel.Name = "dwj";
        this.normalDarkLabel.Size = new System.Drawing.Size(65, 13);
        this.normalDarkLabel.TabIndex = 50;
        this.normalDarkLabel.Text = "Темный фон";
        // 
        // tabControl
        // 
        this.tabControl.Controls.Add(this.soundsTabPage);
        this.tabControl.Controls.Add(this.colorsTabPage);
        this.tabControl.Controls.Add(this.messagesTabPage);
        this.tabControl.Location = new System.Drawing.Point(12, 12);
        this.tabControl.Name = "dwq";
        this.tabControl.SelectedIndex = 0;
        this.tabControl.Size = new System.Drawing.Size(1136, 666);
        this.tabControl.TabIndex = 39;
        // 
        // soundsTabPage
        // 
        this.soundsTabPage.Controls.Add(this.normalGroupBox);
        this.soundsTabPage.Controls.Add(this.finalGroupBox);
        this.soundsTabPage.Controls.Add(this.playerGroupBox);
        this.soundsTabPage.Controls.Add(this.alertGroupBox);
        this.soundsTabPage.Controls.Add(this.soundGroupBox);
        this.soundsTabPage.Location = new System.Drawing.Point(4, 22);
        this.soundsTabPage.Name = "dwr";
        this.soundsTabPage.Padding = new System.Windows.Forms.Padding(3);
        this.soundsTabPage.Size = new System.Drawing.Size(1128, 640);
        this.soundsTabPage.TabIndex = 0;
        this.soundsTabPage.Text = "Кнопки и звуки";
        this.soundsTabPage.UseVisualStyleBackColor = true;
        // 
        // normalGroupBox
        // 
        this.normalGroupBox.Controls.Add(this.normalClearButton4);
        this.normalGroupBox.Controls.Add(this.normalBrowseButton4);
        this.normalGroupBox.Controls.Add(this.normalTextBox4);
        this.normalGroupBox.Controls.Add(this.normalLabel4);
        this.normalGroupBox.Controls.Add(this.normalClearButton3);
        this.normalGroupBox.Controls.Add(this.normalBrowseButton3);
        this.normalGroupBox.Controls.Add(this.normalTextBox3);
        this.normalGroupBox.Controls.Add(this.normalLabel3);
        this.normalGroupBox.Controls.Add(this.normalClearButton2);
        this.normalGroupBox.Controls.Add(this.normalBrowseButton2);
        this.normalGroupBox.Controls.Add(this.normalTextBox2);
        this.normalGroupBox.Controls.Add(this.normalLabel2);
        this.normalGroupBox.Controls.Add(this.normalClearButton1);
        this.normalGroupBox.Controls.Add(this.normalBrowseButton1);
        this.normalGroupBox.Controls.Add(this.normalTextBox1);
        this.normalGroupBox.Controls.Add(this.normalLabel1);
        this.normalGroupBox.Location = new System.Drawing.Point(781, 397);
        this.normalGroupBox.Name = "ecs";
        this.normalGroupBox.Size = new System.Drawing.Size(323, 193);
        this.normalGroupBox.TabIndex = 32;
        this.normalGroupBox.TabStop = false;
        this.normalGroupBox.Text = "НС - Нормальное состояние";
        // 
        // normalClearButton4
        // 
        this.normalClearButton4.FlatAppearance.BorderSize = 0;
        this.normalClearButton4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.normalClearButton4.Image = ((System.Drawing.Image)(resources.GetObject("ect.Image")));
        this.normalClearButton4.Location = new System.Drawing.Point(281, 109);
        this.normalClearButton4.Name = "ect";
        this.normalClearButton4.Size = new System.Drawing.Size(24, 24);
        this.normalClearButton4.TabIndex = 93;
        this.normalClearButton4.UseVisualStyleBackColor = true;
        this.normalClearButton4.Click += new System.EventHandler(this.ClearSoundClick);
        // 
        // normalBrowseButton4
        // 
        this.normalBrowseButton4.FlatAppearance.BorderSize = 0;
        this.normalBrowseButton4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.normalBrowseButton4.Image = ((System.Drawing.Image)(resources.GetObject("ecu.Image")));
        this.normalBrowseButton4.Location = new System.Drawing.Point(257, 108);
        this.normalBrowseButton4.Name = "ecu";
        this.normalBrowseButton4.Size = new System.Drawing.Size(24, 24);
        this.normalBrowseButton4.TabIndex = 92;
        this.normalBrowseButton4.UseVisualStyleBackColor = true;
        this.normalBrowseButton4.Click += new System.EventHandler(this.BrowseSoundClick);
        // 
        // normalTextBox4
        // 
        this.normalTextBox4.Location = new System.Drawing.Point(64, 111);
        this.normalTextBox4.Name = "ecv";
        this.normalTextBox4.Size = new System.Drawing.Size(187, 20);
        this.normalTextBox4.TabIndex = 91;
        this.normalTextBox4.Text = "Пусто";
        // 
        // normalLabel4
        // 
        this.normalLabel4.AutoSize = true;
        this.normalLabel4.Location = new System.Drawing.Point(6, 114);
        this.normalLabel4.Name = "ecw";
        this.normalLabel4.Size = new System.Drawing.Size(32, 13);
        this.normalLabel4.TabIndex = 90;
        this.normalLabel4.Text = "Дет1:";
        // 
        // normalClearButton3
        // 
        this.normalClearButton3.FlatAppearance.BorderSize = 0;
        this.normalClearButton3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.normalClearButton3.Image = ((System.Drawing.Image)(resources.GetObject("ecx.Image")));
        this.normalClearButton3.Location = new System.Drawing.Point(281, 80);
        this.normalClearButton3.Name = "ecx";
        this.normalClearButton3.Size = new System.Drawing.Size(24, 24);
        this.normalClearButton3.TabIndex = 89;
        this.normalClearButton3.UseVisualStyleBackColor = true;
        this.normalClearButton3.Click += new System.EventHandler(this.ClearSoundClick);
        // 
        // normalBrowseButton3
        // 
        this.normalBrowseButton3.FlatAppearance.BorderSize = 0;
        this.normalBrowseButton3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.normalBrowseButton3.Image = ((System.Drawing.Image)(resources.GetObject("ecy.Image")));
        this.normalBrowseButton3.Location = new System.Drawing.Point(257, 79);
        this.normalBrowseButton3.Name = "ecy";
        this.normalBrowseButton3.Size = new System.Drawing.Size(24, 24);
        this.normalBrowseButton3.TabIndex = 88;
        this.normalBrowseButton3.UseVisualStyleBackColor = true;
        this.normalBrowseButton3.Click += new System.EventHandler(this.BrowseSoundClick);
        // 
        // normalTextBox3
        // 
        this.normalTextBox3.Location = new System.Drawing.Point(64, 82);
        this.normalTextBox3.Name = "ecz";
        this.normalTextBox3.Size = new System.Drawing.Size(187, 20);
        this.normalTextBox3.TabIndex = 87;
        this.normalTextBox3.Text = "Пусто";
        // 
        // normalLabel3
        // 
        this.normalLabel3.AutoSize = true;
        this.normalLabel3.Location = new System.Drawing.Point(6, 85);
        this.normalLabel3.Name = "eda";
        this.normalLabel3.Size = new System.Drawing.Size(32, 13);
        this.normalLabel3.TabIndex = 86;
        this.normalLabel3.Text = "Ошб2:";
        // 
        // normalClearButton2
        // 
        this.normalClearButton2.FlatAppearance.BorderSize = 0;
        this.normalClearButton2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.normalClearButton2.Image = ((System.Drawing.Image)(resources.GetObject("edb.Image")));
        this.normalClearButton2.Location = new System.Drawing.Point(281, 53);
        this.normalClearButton2.Name = "edb";
        this.normalClearButton2.Size = new System.Drawing.Size(24, 24);
        this.normalClearButton2.TabIndex = 85;
        this.normalClearButton2.UseVisualStyleBackColor = true;
        this.normalClearButton2.Click += new System.EventHandler(this.ClearSoundClick);
        // 
        // normalBrowseButton2
        // 
        this.normalBrowseButton2.FlatAppearance.BorderSize = 0;
        this.normalBrowseButton2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.normalBrowseButton2.Image = ((System.Drawing.Image)(resources.GetObject("edc.Image")));
        this.normalBrowseButton2.Location = new System.Drawing.Point(257, 52);
        this.normalBrowseButton2.Name = "edc";
        this.normalBrowseButton2.Size = new System.Drawing.Size(24, 24);
        this.normalBrowseButton2.TabIndex = 84;
        this.normalBrowseButton2.UseVisualStyleBackColor = true;
        this.normalBrowseButton2.Click += new System.EventHandler(this.BrowseSoundClick);
        // 
        // normalTextBox2
        // 
        this.normalTextBox2.Location = new System.Drawing.Point(64, 55);
        this.normalTextBox2.Name = "edd";
        this.normalTextBox2.Size = new System.Drawing.Size(187, 20);
        this.normalTextBox2.TabIndex = 83;
        this.normalTextBox2.Text = "Пусто";
        // 
        // normalLabel2
        // 
        this.normalLabel2.AutoSize = true;
        this.normalLabel2.Location = new System.Drawing.Point(6, 58);
        this.normalLabel2.Name = "ede";
        this.normalLabel2.Size = new System.Drawing.Size(26, 13);
        this.normalLabel2.TabIndex = 82;
        this.normalLabel2.Text = "Ошб1:";
        // 
        // normalClearButton1
        // 
        this.normalClearButton1.FlatAppearance.BorderSize = 0;
        this.normalClearButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.normalClearButton1.Image = ((System.Drawing.Image)(resources.GetObject("edf.Image")));
        this.normalClearButton1.Location = new System.Drawing.Point(281, 27);
        this.normalClearButton1.Name = "edf";
        this.normalClearButton1.Size = new System.Drawing.Size(24, 24);
        this.normalClearButton1.TabIndex = 81;
        this.normalClearButton1.UseVisualStyleBackColor = true;
        this.normalClearButton1.Click += new System.EventHandler(this.ClearSoundClick);
        // 
        // normalBrowseButton1
        // 
        this.normalBrowseButton1.FlatAppearance.BorderSize = 0;
        this.normalBrowseButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.normalBrowseButton1.Image = ((System.Drawing.Image)(resources.GetObject("edg.Image")));
        this.normalBrowseButton1.Location = new System.Drawing.Point(257, 26);
        this.normalBrowseButton1.Name = "edg";
        this.normalBrowseButton1.Size = new System.Drawing.Size(24, 24);
        this.normalBrowseButton1.TabIndex = 80;
        this.normalBrowseButton1.UseVisualStyleBackColor = true;
        this.normalBrowseButton1.Click += new System.EventHandler(this.BrowseSoundClick);
        // 
        // normalTextBox1
        // 
        this.normalTextBox1.Location = new System.Drawing.Point(64, 29);
        this.normalTextBox1.Name = "edh";
        this.normalTextBox1.Size = new System.Drawing.Size(187, 20);
        this.normalTextBox1.TabIndex = 79;
        this.normalTextBox1.Text = "Пусто";
        // 
        // normalLabel1
        // 
        this.normalLabel1.AutoSize = true;
        this.normalLabel1.Location = new System.Drawing.Point(6, 32);
        this.normalLabel1.Name = "edi";
        this.normalLabel1.Size = new System.Drawing.Size(35, 13);
        this.normalLabel1.TabIndex = 78;
        this.normalLabel1.Text = "Речь:";
        // 
        // finalGroupBox
        // 
        this.finalGroupBox.Controls.Add(this.finalClearButton4);
        this.finalGroupBox.Controls.Add(this.finalBrowseButton4);
        this.finalGroupBox.Controls.Add(this.finalTextBox4);
        this.finalGroupBox.Controls.Add(this.finalLabel4);
        this.finalGroupBox.Controls.Add(this.finalClearButton3);
        this.finalGroupBox.Controls.Add(this.finalBrowseButton3);
        this.finalGroupBox.Controls.Add(this.finalTextBox3);
        this.finalGroupBox.Controls.Add(this.finalLabel3);
        this.finalGroupBox.Controls.Add(this.finalClearButton2);
        this.finalGroupBox.Controls.Add(this.finalBrowseButton2);
        this.finalGroupBox.Controls.Add(this.finalTextBox2);
        this.finalGroupBox.Controls.Add(this.finalLabel2);
        this.finalGroupBox.Controls.Add(this.finalClearButton1);
        this.finalGroupBox.Controls.Add(this.finalBrowseButton1);
        this.finalGroupBox.Controls.Add(this.finalTextBox1);
        this.finalGroupBox.Controls.Add(this.finalLabel1);
        this.finalGroupBox.Location = new System.Drawing.Point(404, 397);
        this.finalGroupBox.Name = "ebn";
        this.finalGroupBox.Size = new System.Drawing.Size(352, 193);
        this.finalGroupBox.TabIndex = 31;
        this.finalGroupBox.TabStop = false;
        this.finalGroupBox.Text = "ЗС - Заключ.состояние";
        // 
        // finalClearButton4
        // 
        this.finalClearButton4.FlatAppearance.BorderSize = 0;
        this.finalClearButton4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.finalClearButton4.Image = ((System.Drawing.Image)(resources.GetObject("eco.Image")));
        this.finalClearButton4.Location = new System.Drawing.Point(323, 109);
        this.finalClearButton4.Name = "eco";
        this.finalClearButton4.Size = new System.Drawing.Size(24, 24);
        this.finalClearButton4.TabIndex = 93;
        this.finalClearButton4.UseVisualStyleBackColor = true;
        this.finalClearButton4.Click += new System.EventHandler(this.ClearSoundClick);
        // 
        // finalBrowseButton4
        // 
        this.finalBrowseButton4.FlatAppearance.BorderSize = 0;
        this.finalBrowseButton4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.finalBrowseButton4.Image = ((System.Drawing.Image)(resources.GetObject("ecp.Image")));
        this.finalBrowseButton4.Location = new System.Drawing.Point(299, 108);
        this.finalBrowseButton4.Name = "ecp";
        this.finalBrowseButton4.Size = new System.Drawing.Size(24, 24);
        this.finalBrowseButton4.TabIndex = 92;
        this.finalBrowseButton4.UseVisualStyleBackColor = true;
        this.finalBrowseButton4.Click += new System.EventHandler(this.BrowseSoundClick);
        // 
        // finalTextBox4
        // 
        this.finalTextBox4.Location = new System.Drawing.Point(106, 111);
        this.finalTextBox4.Name = "ecq";
        this.finalTextBox4.Size = new System.Drawing.Size(187, 20);
        this.finalTextBox4.TabIndex = 91;
        this.finalTextBox4.Text = "Пусто";
        // 
        // finalLabel4
        // 
        this.finalLabel4.AutoSize = true;
        this.finalLabel4.Location = new System.Drawing.Point(6, 114);
        this.finalLabel4.Name = "ecr";
        this.finalLabel4.Size = new System.Drawing.Size(61, 13);
        this.finalLabel4.TabIndex = 90;
        this.finalLabel4.Text = "Чмок";
        // 
        // finalClearButton3
        // 
        this.finalClearButton3.FlatAppearance.BorderSize = 0;
        this.finalClearButton3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.finalClearButton3.Image = ((System.Drawing.Image)(resources.GetObject("ebo.Image")));
        this.finalClearButton3.Location = new System.Drawing.Point(323, 80);
        this.finalClearButton3.Name = "ebo";
        this.finalClearButton3.Size = new System.Drawing.Size(24, 24);
        this.finalClearButton3.TabIndex = 89;
        this.finalClearButton3.UseVisualStyleBackColor = true;
        this.finalClearButton3.Click += new System.EventHandler(this.ClearSoundClick);
        // 
        // finalBrowseButton3
        // 
        this.finalBrowseButton3.FlatAppearance.BorderSize = 0;
        this.finalBrowseButton3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.finalBrowseButton3.Image = ((System.Drawing.Image)(resources.GetObject("ebp.Image")));
        this.finalBrowseButton3.Location = new System.Drawing.Point(299, 79);
        this.finalBrowseButton3.Name = "ebp";
        this.finalBrowseButton3.Size = new System.Drawing.Size(24, 24);
        this.finalBrowseButton3.TabIndex = 88;
        this.finalBrowseButton3.UseVisualStyleBackColor = true;
        this.finalBrowseButton3.Click += new System.EventHandler(this.BrowseSoundClick);
        // 
        // finalTextBox3
        // 
        this.finalTextBox3.Location = new System.Drawing.Point(106, 82);
        this.finalTextBox3.Name = "ebq";
        this.finalTextBox3.Size = new System.Drawing.Size(187, 20);
        this.finalTextBox3.TabIndex = 87;
        this.finalTextBox3.Text = "Пусто";
        // 
        // finalLabel3
        // 
        this.finalLabel3.AutoSize = true;
        this.finalLabel3.Location = new System.Drawing.Point(6, 85);
        this.finalLabel3.Name = "ebr";
        this.finalLabel3.Size = new System.Drawing.Size(50, 13);
        this.finalLabel3.TabIndex = 86;
        this.finalLabel3.Text = "Успех2:";
        // 
        // finalClearButton2
        // 
        this.finalClearButton2.FlatAppearance.BorderSize = 0;
        this.finalClearButton2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.finalClearButton2.Image = ((System.Drawing.Image)(resources.GetObject("ebs.Image")));
        this.finalClearButton2.Location = new System.Drawing.Point(323, 53);
        this.finalClearButton2.Name = "ebs";
        this.finalClearButton2.Size = new System.Drawing.Size(24, 24);
        this.finalClearButton2.TabIndex = 85;
        this.finalClearButton2.UseVisualStyleBackColor = true;
        this.finalClearButton2.Click += new System.EventHandler(this.ClearSoundClick);
        // 
        // finalBrowseButton2
        // 
        this.finalBrowseButton2.FlatAppearance.BorderSize = 0;
        this.finalBrowseButton2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.finalBrowseButton2.Image = ((System.Drawing.Image)(resources.GetObject("ebt.Image")));
        this.finalBrowseButton2.Location = new System.Drawing.Point(299, 52);
        this.finalBrowseButton2.Name = "ebt";
        this.finalBrowseButton2.Size = new System.Drawing.Size(24, 24);
        this.finalBrowseButton2.TabIndex = 84;
        this.finalBrowseButton2.UseVisualStyleBackColor = true;
        this.finalBrowseButton2.Click += new System.EventHandler(this.BrowseSoundClick);
        // 
        // finalTextBox2
        // 
        this.finalTextBox2.Location = new System.Drawing.Point(106, 55);
        this.finalTextBox2.Name = "ebu";
        this.finalTextBox2.Size = new System.Drawing.Size(187, 20);
        this.finalTextBox2.TabIndex = 83;
        this.finalTextBox2.Text = "Пусто";
        // 
        // finalLabel2
        // 
        this.finalLabel2.AutoSize = true;
        this.finalLabel2.Location = new System.Drawing.Point(6, 58);
        this.finalLabel2.Name = "ebv";
        this.finalLabel2.Size = new System.Drawing.Size(54, 13);
        this.finalLabel2.TabIndex = 82;
        this.finalLabel2.Text = "Успех1:";
        // 
        // finalClearButton1
        // 
        this.finalClearButton1.FlatAppearance.BorderSize = 0;
        this.finalClearButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.finalClearButton1.Image = ((System.Drawing.Image)(resources.GetObject("ebw.Image")));
        this.finalClearButton1.Location = new System.Drawing.Point(323, 27);
        this.finalClearButton1.Name = "ebw";
        this.finalClearButton1.Size = new System.Drawing.Size(24, 24);
        this.finalClearButton1.TabIndex = 81;
        this.finalClearButton1.UseVisualStyleBackColor = true;
        this.finalClearButton1.Click += new System.EventHandler(this.ClearSoundClick);
        // 
        // finalBrowseButton1
        // 
        this.finalBrowseButton1.FlatAppearance.BorderSize = 0;
        this.finalBrowseButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.finalBrowseButton1.Image = ((System.Drawing.Image)(resources.GetObject("ebx.Image")));
        this.finalBrowseButton1.Location = new System.Drawing.Point(299, 26);
        this.finalBrowseButton1.Name = "ebx";
        this.finalBrowseButton1.Size = new System.Drawing.Size(24, 24);
        this.finalBrowseButton1.TabIndex = 80;
        this.finalBrowseButton1.UseVisualStyleBackColor = true;
        this.finalBrowseButton1.Click += new System.EventHandler(this.BrowseSoundClick);
        // 
        // finalTextBox1
        // 
        this.finalTextBox1.Location = new System.Drawing.Point(106, 29);
        this.finalTextBox1.Name = "eby";
        this.finalTextBox1.Size = new System.Drawing.Size(187, 20);
        this.finalTextBox1.TabIndex = 79;
        this.finalTextBox1.Text = "Пусто";
        // 
        // finalLabel1
        // 
        this.finalLabel1.AutoSize = true;
        this.finalLabel1.Location = new System.Drawing.Point(6, 32);
        this.finalLabel1.Name = "ebz";
        this.finalLabel1.Size = new System.Drawing.Size(46, 13);
        this.finalLabel1.TabIndex = 78;
        this.finalLabel1.Text = "Успех3:";
        // 
        // playerGroupBox
        // 
        this.playerGroupBox.Controls.Add(this.playerClearButton10);
        this.playerGroupBox.Controls.Add(this.playerBrowseButton10);
        this.playerGroupBox.Controls.Add(this.playerTextBox10);
        this.playerGroupBox.Controls.Add(this.playerLabel10);
        this.playerGroupBox.Controls.Add(this.playerClearButton9);
        this.playerGroupBox.Controls.Add(this.playerBrowseButton9);
        this.playerGroupBox.Controls.Add(this.playerTextBox9);
        this.playerGroupBox.Controls.Add(this.playerLabel9);
        this.playerGroupBox.Controls.Add(this.playerClearButton8);
        this.playerGroupBox.Controls.Add(this.playerBrowseButton8);
        this.playerGroupBox.Controls.Add(this.playerTextBox8);
        this.playerGroupBox.Controls.Add(this.playerLabel8);
        this.playerGroupBox.Controls.Add(this.playerClearButton7);
        this.playerGroupBox.Controls.Add(this.playerBrowseButton7);
        this.playerGroupBox.Controls.Add(this.playerTextBox7);
        this.playerGroupBox.Controls.Add(this.playerLabel7);
        this.playerGroupBox.Controls.Add(this.playerClearButton6);
        this.playerGroupBox.Controls.Add(this.playerBrowseButton6);
        this.playerGroupBox.Controls.Add(this.playerTextBox6);
        this.playerGroupBox.Controls.Add(this.playerLabel6);
        this.playerGroupBox.Controls.Add(this.playerClearButton5);
        this.playerGroupBox.Controls.Add(this.playerBrowseButton5);
        this.playerGroupBox.Controls.Add(this.playerTextBox5);
        this.playerGroupBox.Controls.Add(this.playerLabel5);
        this.playerGroupBox.Controls.Add(this.playerClearButton4);
        this.playerGroupBox.Controls.Add(this.playerBrowseButton4);
        this.playerGroupBox.Controls.Add(this.playerTextBox4);
        this.playerGroupBox.Controls.Add(this.playerLabel4);
        this.playerGroupBox.Controls.Add(this.playerClearButton3);
        this.playerGroupBox.Controls.Add(this.playerBrowseButton3);
        this.playerGroupBox.Controls.Add(this.playerTextBox3);
        this.playerGroupBox.Controls.Add(this.playerLabel3);
        this.playerGroupBox.Controls.Add(this.playerClearButton2);
        this.playerGroupBox.Controls.Add(this.playerBrowseButton2);
        this.playerGroupBox.Controls.Add(this.playerTextBox2);
        this.playerGroupBox.Controls.Add(this.playerLabel2);
        this.playerGroupBox.Controls.Add(this.playerClearButton1);
        this.playerGroupBox.Controls.Add(this.playerBrowseButton1);
        this.playerGroupBox.Controls.Add(this.playerTextBox1);
        this.playerGroupBox.Controls.Add(this.playerLabel1);
        this.playerGroupBox.Location = new System.Drawing.Point(404, 24);
        this.playerGroupBox.Name = "dwu";
        this.playerGroupBox.Size = new System.Drawing.Size(356, 338);
        this.playerGroupBox.TabIndex = 30;
        this.playerGroupBox.TabStop = false;
        this.playerGroupBox.Text = "Пп - Проигрыватель плеера";
        // 
        // playerClearButton10
        // 
        this.playerClearButton10.FlatAppearance.BorderSize = 0;
        this.playerClearButton10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.playerClearButton10.Image = ((System.Drawing.Image)(resources.GetObject("dwv.Image")));
        this.playerClearButton10.Location = new System.Drawing.Point(326, 294);
        this.playerClearButton10.Name = "dwv";
        this.playerClearButton10.Size = new System.Drawing.Size(24, 24);
        this.playerClearButton10.TabIndex = 77;
        this.playerClearButton10.UseVisualStyleBackColor = true;
        this.playerClearButton10.Click += new System.EventHandler(this.ClearSoundClick);
        // 
        // playerBrowseButton10
        // 
        this.playerBrowseButton10.FlatAppearance.BorderSize = 0;
        this.playerBrowseButton10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.playerBrowseButton10.Image = ((System.Drawing.Image)(resources.GetObject("dww.Image")));
        this.playerBrowseButton10.Location = new System.Drawing.Point(302, 293);
        this.playerBrowseButton10.Name = "dww";
        this.playerBrowseButton10.Size = new System.Drawing.Size(24, 24);
        this.playerBrowseButton10.TabIndex = 76;
        this.playerBrowseButton10.UseVisualStyleBackColor = true;
        this.playerBrowseButton10.Click += new System.EventHandler(this.BrowseSoundClick);
        // 
        // playerTextBox10
        // 
        this.playerTextBox10.Location = new System.Drawing.Point(109, 296);
        this.playerTextBox10.Name = "dwx";
        this.playerTextBox10.Size = new System.Drawing.Size(187, 20);
        this.playerTextBox10.TabIndex = 75;
        this.playerTextBox10.Text = "Пусто";
        // 
        // playerLabel10
        // 
        this.playerLabel10.AutoSize = true;
        this.playerLabel10.Location = new System.Drawing.Point(9, 299);
        this.playerLabel10.Name = "dwy";
        this.playerLabel10.Size = new System.Drawing.Size(101, 13);
        this.playerLabel10.TabIndex = 74;
        this.playerLabel10.Text = "Аудио-файл 12 (Мин)";
        // 
        // playerClearButton9
        // 
        this.playerClearButton9.FlatAppearance.BorderSize = 0;
        this.playerClearButton9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.playerClearButton9.Image = ((System.Drawing.Image)(resources.GetObject("dwz.Image")));
        this.playerClearButton9.Location = new System.Drawing.Point(326, 268);
        this.playerClearButton9.Name = "dwz";
        this.playerClearButton9.Size = new System.Drawing.Size(24, 24);
        this.playerClearButton9.TabIndex = 73;
        this.playerClearButton9.UseVisualStyleBackColor = true;
        this.playerClearButton9.Click += new System.EventHandler(this.ClearSoundClick);
        // 
        // playerBrowseButton9
        // 
        this.playerBrowseButton9.FlatAppearance.BorderSize = 0;
        this.playerBrowseButton9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.playerBrowseButton9.Image = ((System.Drawing.Image)(resources.GetObject("dxa.Image")));
        this.playerBrowseButton9.Location = new System.Drawing.Point(302, 267);
        this.playerBrowseButton9.Name = "dxa";
        this.playerBrowseButton9.Size = new System.Drawing.Size(24, 24);
        this.playerBrowseButton9.TabIndex = 72;
        this.playerBrowseButton9.UseVisualStyleBackColor = true;
        this.playerBrowseButton9.Click += new System.EventHandler(this.BrowseSoundClick);
        // 
        // playerTextBox9
        // 
        this.playerTextBox9.Location = new System.Drawing.Point(109, 270);
        this.playerTextBox9.Name = "dxb";
        this.playerTextBox9.Size = new System.Drawing.Size(187, 20);
        this.playerTextBox9.TabIndex = 71;
        this.playerTextBox9.Text = "Пусто";
        // 
        // playerLabel9
        // 
        this.playerLabel9.AutoSize = true;
        this.playerLabel9.Location = new System.Drawing.Point(9, 273);
        this.playerLabel9.Name = "dxc";
        this.playerLabel9.Size = new System.Drawing.Size(93, 13);
        this.playerLabel9.TabIndex = 70;
        this.playerLabel9.Text = "Аудио-файл 11 (6)";
        // 
        // playerClearButton8
        // 
        this.playerClearButton8.FlatAppearance.BorderSize = 0;
        this.playerClearButton8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.playerClearButton8.Image = ((System.Drawing.Image)(resources.GetObject("dxd.Image")));
        this.playerClearButton8.Location = new System.Drawing.Point(326, 230);
        this.playerClearButton8.Name = "dxd";
        this.playerClearButton8.Size = new System.Drawing.Size(24, 24);
        this.playerClearButton8.TabIndex = 69;
        this.playerClearButton8.UseVisualStyleBackColor = true;
        this.playerClearButton8.Click += new System.EventHandler(this.ClearSoundClick);
        // 
        // playerBrowseButton8
        // 
        this.playerBrowseButton8.FlatAppearance.BorderSize = 0;
        this.playerBrowseButton8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.playerBrowseButton8.Image = ((System.Drawing.Image)(resources.GetObject("dxe.Image")));
        this.playerBrowseButton8.Location = new System.Drawing.Point(302, 229);
        this.playerBrowseButton8.Name = "dxe";
        this.playerBrowseButton8.Size = new System.Drawing.Size(24, 24);
        this.playerBrowseButton8.TabIndex = 68;
        this.playerBrowseButton8.UseVisualStyleBackColor = true;
        this.playerBrowseButton8.Click += new System.EventHandler(this.BrowseSoundClick);
        // 
        // playerTextBox8
        // 
        this.playerTextBox8.Location = new System.Drawing.Point(109, 232);
        this.playerTextBox8.Name = "dxf";
        this.playerTextBox8.Size = new System.Drawing.Size(187, 20);
        this.playerTextBox8.TabIndex = 67;
        this.playerTextBox8.Text = "Пусто";
        // 
        // playerLabel8
        // 
        this.playerLabel8.AutoSize = true;
        this.playerLabel8.Location = new System.Drawing.Point(9, 235);
        this.playerLabel8.Name = "dxg";
        this.playerLabel8.Size = new System.Drawing.Size(98, 13);
        this.playerLabel8.TabIndex = 66;
        this.playerLabel8.Text = "Аудио-файл 10 (5)";
        // 
        // playerClearButton7
        // 
        this.playerClearButton7.FlatAppearance.BorderSize = 0;
        this.playerClearButton7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.playerClearButton7.Image = ((System.Drawing.Image)(resources.GetObject("dxh.Image")));
        this.playerClearButton7.Location = new System.Drawing.Point(326, 204);
        this.playerClearButton7.Name = "dxh";
        this.playerClearButton7.Size = new System.Drawing.Size(24, 24);
        this.playerClearButton7.TabIndex = 65;
        this.playerClearButton7.UseVisualStyleBackColor = true;
        this.playerClearButton7.Click += new System.EventHandler(this.ClearSoundClick);
        // 
        // playerBrowseButton7
        // 
        this.playerBrowseButton7.FlatAppearance.BorderSize = 0;
        this.playerBrowseButton7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.playerBrowseButton7.Image = ((System.Drawing.Image)(resources.GetObject("dxi.Image")));
        this.playerBrowseButton7.Location = new System.Drawing.Point(302, 203);
        this.playerBrowseButton7.Name = "dxi";
        this.playerBrowseButton7.Size = new System.Drawing.Size(24, 24);
        this.playerBrowseButton7.TabIndex = 64;
        this.playerBrowseButton7.UseVisualStyleBackColor = true;
        this.playerBrowseButton7.Click += new System.EventHandler(this.BrowseSoundClick);
        // 
        // playerTextBox7
        // 
        this.playerTextBox7.Location = new System.Drawing.Point(109, 206);
        this.playerTextBox7.Name = "dxj";
        this.playerTextBox7.Size = new System.Drawing.Size(187, 20);
        this.playerTextBox7.TabIndex = 63;
        this.playerTextBox7.Text = "Пусто";
        // 
        // playerLabel7
        // 
        this.playerLabel7.AutoSize = true;
        this.playerLabel7.Location = new System.Drawing.Point(9, 209);
        this.playerLabel7.Name = "dxk";
        this.playerLabel7.Size = new System.Drawing.Size(90, 13);
        this.playerLabel7.TabIndex = 62;
        this.playerLabel7.Text = "Аудио-файл 9 (4)";
        // 
        // playerClearButton6
        // 
        this.playerClearButton6.FlatAppearance.BorderSize = 0;
        this.playerClearButton6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.playerClearButton6.Image = ((System.Drawing.Image)(resources.GetObject("dxl.Image")));
        this.playerClearButton6.Location = new System.Drawing.Point(326, 170);
        this.playerClearButton6.Name = "dxl";
        this.playerClearButton6.Size = new System.Drawing.Size(24, 24);
        this.playerClearButton6.TabIndex = 61;
        this.playerClearButton6.UseVisualStyleBackColor = true;
        this.playerClearButton6.Click += new System.EventHandler(this.ClearSoundClick);
        // 
        // playerBrowseButton6
        // 
        this.playerBrowseButton6.FlatAppearance.BorderSize = 0;
        this.playerBrowseButton6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.playerBrowseButton6.Image = ((System.Drawing.Image)(resources.GetObject("dxm.Image")));
        this.playerBrowseButton6.Location = new System.Drawing.Point(302, 169);
        this.playerBrowseButton6.Name = "dxm";
        this.playerBrowseButton6.Size = new System.Drawing.Size(24, 24);
        this.playerBrowseButton6.TabIndex = 60;
        this.playerBrowseButton6.UseVisualStyleBackColor = true;
        this.playerBrowseButton6.Click += new System.EventHandler(this.BrowseSoundClick);
        // 
        // playerTextBox6
        // 
        this.playerTextBox6.Location = new System.Drawing.Point(109, 172);
        this.playerTextBox6.Name = "dxn";
        this.playerTextBox6.Size = new System.Drawing.Size(187, 20);
        this.playerTextBox6.TabIndex = 59;
        this.playerTextBox6.Text = "Пусто";
        // 
        // playerLabel6
        // 
        this.playerLabel6.AutoSize = true;
        this.playerLabel6.Location = new System.Drawing.Point(9, 175);
        this.playerLabel6.Name = "dxo";
        this.playerLabel6.Size = new System.Drawing.Size(90, 13);
        this.playerLabel6.TabIndex = 58;
        this.playerLabel6.Text = "Аудио-файл 8 (3)";
        // 
        // playerClearButton5
        // 
        this.playerClearButton5.FlatAppearance.BorderSize = 0;
        this.playerClearButton5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.playerClearButton5.Image = ((System.Drawing.Image)(resources.GetObject("dxp.Image")));
        this.playerClearButton5.Location = new System.Drawing.Point(326, 144);
        this.playerClearButton5.Name = "dxp";
        this.playerClearButton5.Size = new System.Drawing.Size(24, 24);
        this.playerClearButton5.TabIndex = 57;
        this.playerClearButton5.UseVisualStyleBackColor = true;
        this.playerClearButton5.Click += new System.EventHandler(this.ClearSoundClick);
        // 
        // playerBrowseButton5
        // 
        this.playerBrowseButton5.FlatAppearance.BorderSize = 0;
        this.playerBrowseButton5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.playerBrowseButton5.Image = ((System.Drawing.Image)(resources.GetObject("dxq.Image")));
        this.playerBrowseButton5.Location = new System.Drawing.Point(302, 143);
        this.playerBrowseButton5.Name = "dxq";
        this.playerBrowseButton5.Size = new System.Drawing.Size(24, 24);
        this.playerBrowseButton5.TabIndex = 56;
        this.playerBrowseButton5.UseVisualStyleBackColor = true;
        this.playerBrowseButton5.Click += new System.EventHandler(this.BrowseSoundClick);
        // 
        // playerTextBox5
        // 
        this.playerTextBox5.Location = new System.Drawing.Point(109, 146);
        this.playerTextBox5.Name = "dxr";
        this.playerTextBox5.Size = new System.Drawing.Size(187, 20);
        this.playerTextBox5.TabIndex = 55;
        this.playerTextBox5.Text = "Пусто";
        // 
        // playerLabel5
        // 
        this.playerLabel5.AutoSize = true;
        this.playerLabel5.Location = new System.Drawing.Point(9, 149);
        this.playerLabel5.Name = "dxs";
        this.playerLabel5.Size = new System.Drawing.Size(82, 13);
        this.playerLabel5.TabIndex = 54;
        this.playerLabel5.Text = "Аудио-файл 7 (2)";
        // 
        // playerClearButton4
        // 
        this.playerClearButton4.FlatAppearance.BorderSize = 0;
        this.playerClearButton4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.playerClearButton4.Image = ((System.Drawing.Image)(resources.GetObject("dxt.Image")));
        this.playerClearButton4.Location = new System.Drawing.Point(326, 110);
        this.playerClearButton4.Name = "dxt";
        this.playerClearButton4.Size = new System.Drawing.Size(24, 24);
        this.playerClearButton4.TabIndex = 53;
        this.playerClearButton4.UseVisualStyleBackColor = true;
        this.playerClearButton4.Click += new System.EventHandler(this.ClearSoundClick);
        // 
        // playerBrowseButton4
        // 
        this.playerBrowseButton4.FlatAppearance.BorderSize = 0;
        this.playerBrowseButton4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.playerBrowseButton4.Image = ((System.Drawing.Image)(resources.GetObject("dxu.Image")));
        this.playerBrowseButton4.Location = new System.Drawing.Point(302, 109);
        this.playerBrowseButton4.Name = "dxu";
        this.playerBrowseButton4.Size = new System.Drawing.Size(24, 24);
        this.playerBrowseButton4.TabIndex = 52;
        this.playerBrowseButton4.UseVisualStyleBackColor = true;
        this.playerBrowseButton4.Click += new System.EventHandler(this.BrowseSoundClick);
        // 
        // playerTextBox4
        // 
        this.playerTextBox4.Location = new System.Drawing.Point(109, 112);
        this.playerTextBox4.Name = "dxv";
        this.playerTextBox4.Size = new System.Drawing.Size(187, 20);
        this.playerTextBox4.TabIndex = 51;
        this.playerTextBox4.Text = "Пусто";
        // 
        // playerLabel4
        // 
        this.playerLabel4.AutoSize = true;
        this.playerLabel4.Location = new System.Drawing.Point(9, 115);
        this.playerLabel4.Name = "dxw";
        this.playerLabel4.Size = new System.Drawing.Size(75, 13);
        this.playerLabel4.TabIndex = 50;
        this.playerLabel4.Text = "Аудио-файл 6 (1)";
        // 
        // playerClearButton3
        // 
        this.playerClearButton3.FlatAppearance.BorderSize = 0;
        this.playerClearButton3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.playerClearButton3.Image = ((System.Drawing.Image)(resources.GetObject("dxx.Image")));
        this.playerClearButton3.Location = new System.Drawing.Point(326, 84);
        this.playerClearButton3.Name = "dxx";
        this.playerClearButton3.Size = new System.Drawing.Size(24, 24);
        this.playerClearButton3.TabIndex = 49;
        this.playerClearButton3.UseVisualStyleBackColor = true;
        this.playerClearButton3.Click += new System.EventHandler(this.ClearSoundClick);
        // 
        // playerBrowseButton3
        // 
        this.playerBrowseButton3.FlatAppearance.BorderSize = 0;
        this.playerBrowseButton3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.playerBrowseButton3.Image = ((System.Drawing.Image)(resources.GetObject("dxy.Image")));
        this.playerBrowseButton3.Location = new System.Drawing.Point(302, 83);
        this.playerBrowseButton3.Name = "dxy";
        this.playerBrowseButton3.Size = new System.Drawing.Size(24, 24);
        this.playerBrowseButton3.TabIndex = 48;
        this.playerBrowseButton3.UseVisualStyleBackColor = true;
        this.playerBrowseButton3.Click += new System.EventHandler(this.BrowseSoundClick);
        // 
        // playerTextBox3
        // 
        this.playerTextBox3.Location = new System.Drawing.Point(109, 86);
        this.playerTextBox3.Name = "dxz";
        this.playerTextBox3.Size = new System.Drawing.Size(187, 20);
        this.playerTextBox3.TabIndex = 47;
        this.playerTextBox3.Text = "Пусто";
        // 
        // playerLabel3
        // 
        this.playerLabel3.AutoSize = true;
        this.playerLabel3.Location = new System.Drawing.Point(9, 89);
        this.playerLabel3.Name = "dya";
        this.playerLabel3.Size = new System.Drawing.Size(67, 13);
        this.playerLabel3.TabIndex = 46;
        this.playerLabel3.Text = "Аудио-файл 5";
        // 
        // playerClearButton2
        // 
        this.playerClearButton2.FlatAppearance.BorderSize = 0;
        this.playerClearButton2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.playerClearButton2.Image = ((System.Drawing.Image)(resources.GetObject("dyb.Image")));
        this.playerClearButton2.Location = new System.Drawing.Point(326, 51);
        this.playerClearButton2.Name = "dyb";
        this.playerClearButton2.Size = new System.Drawing.Size(24, 24);
        this.playerClearButton2.TabIndex = 45;
        this.playerClearButton2.UseVisualStyleBackColor = true;
        this.playerClearButton2.Click += new System.EventHandler(this.ClearSoundClick);
        // 
        // playerBrowseButton2
        // 
        this.playerBrowseButton2.FlatAppearance.BorderSize = 0;
        this.playerBrowseButton2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.playerBrowseButton2.Image = ((System.Drawing.Image)(resources.GetObject("dyc.Image")));
        this.playerBrowseButton2.Location = new System.Drawing.Point(302, 50);
        this.playerBrowseButton2.Name = "dyc";
        this.playerBrowseButton2.Size = new System.Drawing.Size(24, 24);
        this.playerBrowseButton2.TabIndex = 44;
        this.playerBrowseButton2.UseVisualStyleBackColor = true;
        this.playerBrowseButton2.Click += new System.EventHandler(this.BrowseSoundClick);
        // 
        // playerTextBox2
        // 
        this.playerTextBox2.Location = new System.Drawing.Point(109, 53);
        this.playerTextBox2.Name = "dyd";
        this.playerTextBox2.Size = new System.Drawing.Size(187, 20);
        this.playerTextBox2.TabIndex = 43;
        this.playerTextBox2.Text = "Пусто";
        // 
        // playerLabel2
        // 
        this.playerLabel2.AutoSize = true;
        this.playerLabel2.Location = new System.Drawing.Point(9, 56);
        this.playerLabel2.Name = "dye";
        this.playerLabel2.Size = new System.Drawing.Size(82, 13);
        this.playerLabel2.TabIndex = 42;
        this.playerLabel2.Text = "Аудио-файл 4(3)";
        // 
        // playerClearButton1
        // 
        this.playerClearButton1.FlatAppearance.BorderSize = 0;
        this.playerClearButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.playerClearButton1.Image = ((System.Drawing.Image)(resources.GetObject("dyf.Image")));
        this.playerClearButton1.Location = new System.Drawing.Point(326, 25);
        this.playerClearButton1.Name = "dyf";
        this.playerClearButton1.Size = new System.Drawing.Size(24, 24);
        this.playerClearButton1.TabIndex = 41;
        this.playerClearButton1.UseVisualStyleBackColor = true;
        this.playerClearButton1.Click += new System.EventHandler(this.ClearSoundClick);
        // 
        // playerBrowseButton1
        // 
        this.playerBrowseButton1.FlatAppearance.BorderSize = 0;
        this.playerBrowseButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.playerBrowseButton1.Image = ((System.Drawing.Image)(resources.GetObject("dyg.Image")));
        this.playerBrowseButton1.Location = new System.Drawing.Point(302, 24);
        this.playerBrowseButton1.Name = "dyg";
        this.playerBrowseButton1.Size = new System.Drawing.Size(24, 24);
        this.playerBrowseButton1.TabIndex = 40;
        this.playerBrowseButton1.UseVisualStyleBackColor = true;
        this.playerBrowseButton1.Click += new System.EventHandler(this.BrowseSoundClick);
        // 
        // playerTextBox1
        // 
        this.playerTextBox1.Location = new System.Drawing.Point(109, 27);
        this.playerTextBox1.Name = "dyh";
        this.playerTextBox1.Size = new System.Drawing.Size(187, 20);
        this.playerTextBox1.TabIndex = 39;
        this.playerTextBox1.Text = "Пусто";
        // 
        // playerLabel1
        // 
        this.playerLabel1.AutoSize = true;
        this.playerLabel1.Location = new System.Drawing.Point(9, 30);
        this.playerLabel1.Name = "dyi";
        this.playerLabel1.Size = new System.Drawing.Size(74, 13);
        this.playerLabel1.TabIndex = 38;
        this.playerLabel1.Text = "Аудио-файл 3";
        // 
        // alertGroupBox
        // 
        this.alertGroupBox.Controls.Add(this.alertClearButton2);
        this.alertGroupBox.Controls.Add(this.alertBrowseButton2);
        this.alertGroupBox.Controls.Add(this.alertTextBox2);
        this.alertGroupBox.Controls.Add(this.alertLabel2);
        this.alertGroupBox.Controls.Add(this.alertClearButton1);
        this.alertGroupBox.Controls.Add(this.alertBrowseButton1);
        this.alertGroupBox.Controls.Add(this.alertTextBox1);
        this.alertGroupBox.Controls.Add(this.alertLabel1);
        this.alertGroupBox.Controls.Add(this.alertClearButton9);
        this.alertGroupBox.Controls.Add(this.alertBrowseButton9);
        this.alertGroupBox.Controls.Add(this.alertTextBox9);
        this.alertGroupBox.Controls.Add(this.alertLabel9);
        this.alertGroupBox.Controls.Add(this.alertClearButton8);
        this.alertGroupBox.Controls.Add(this.alertBrowseButton8);
        this.alertGroupBox.Controls.Add(this.alertTextBox8);
        this.alertGroupBox.Controls.Add(this.alertLabel8);
        this.alertGroupBox.Controls.Add(this.alertClearButton7);
        this.alertGroupBox.Controls.Add(this.alertBrowseButton7);
        this.alertGroupBox.Controls.Add(this.alertTextBox7);
        this.alertGroupBox.Controls.Add(this.alertLabel7);
        this.alertGroupBox.Controls.Add(this.alertClearButton6);
        this.alertGroupBox.Controls.Add(this.alertBrowseButton6);
        this.alertGroupBox.Controls.Add(this.alertTextBox6);
        this.alertGroupBox.Controls.Add(this.alertLabel6);
        this.alertGroupBox.Controls.Add(this.alertClearButton5);
        this.alertGroupBox.Controls.Add(this.alertBrowseButton5);
        this.alertGroupBox.Controls.Add(this.alertTextBox5);
        this.alertGroupBox.Controls.Add(this.alertLabel5);
        this.alertGroupBox.Controls.Add(this.alertClearButton4);
        this.alertGroupBox.Controls.Add(this.alertBrowseButton4);
        this.alertGroupBox.Controls.Add(this.alertTextBox4);
        this.alertGroupBox.Controls.Add(this.alertLabel4);
        this.alertGroupBox.Controls.Add(this.alertClearButton3);
        this.alertGroupBox.Controls.Add(this.alertBrowseButton3);
        this.alertGroupBox.Controls.Add(this.alertTextBox3);
        this.alertGroupBox.Controls.Add(this.alertLabel3);
        this.alertGroupBox.Location = new System.Drawing.Point(27, 24);
        this.alertGroupBox.Name = "dyj";
        this.alertGroupBox.Size = new System.Drawing.Size(356, 315);
        this.alertGroupBox.TabIndex = 29;
        this.alertGroupBox.TabStop = false;
        this.alertGroupBox.Text = "Зв - Звуковые оповещения в работе";
        // 
        // alertClearButton2
        // 
        this.alertClearButton2.FlatAppearance.BorderSize = 0;
        this.alertClearButton2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.alertClearButton2.Image = ((System.Drawing.Image)(resources.GetObject("dyk.Image")));
        this.alertClearButton2.Location = new System.Drawing.Point(326, 52);
        this.alertClearButton2.Name = "dyk";
        this.alertClearButton2.Size = new System.Drawing.Size(24, 24);
        this.alertClearButton2.TabIndex = 69;
        this.alertClearButton2.UseVisualStyleBackColor = true;
        this.alertClearButton2.Click += new System.EventHandler(this.ClearSoundClick);
        // 
        // alertBrowseButton2
        // 
        this.alertBrowseButton2.FlatAppearance.BorderSize = 0;
        this.alertBrowseButton2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.alertBrowseButton2.Image = ((System.Drawing.Image)(resources.GetObject("dyl.Image")));
        this.alertBrowseButton2.Location = new System.Drawing.Point(302, 51);
        this.alertBrowseButton2.Name = "dyl";
        this.alertBrowseButton2.Size = new System.Drawing.Size(24, 24);
        this.alertBrowseButton2.TabIndex = 68;
        this.alertBrowseButton2.UseVisualStyleBackColor = true;
        this.alertBrowseButton2.Click += new System.EventHandler(this.BrowseSoundClick);
        // 
        // alertTextBox2
        // 
        this.alertTextBox2.Location = new System.Drawing.Point(109, 54);
        this.alertTextBox2.Name = "dym";
        this.alertTextBox2.Size = new System.Drawing.Size(187, 20);
        this.alertTextBox2.TabIndex = 67;
        this.alertTextBox2.Text = "Пусто";
        // 
        // alertLabel2
        // 
        this.alertLabel2.AutoSize = true;
        this.alertLabel2.Location = new System.Drawing.Point(9, 57);
        this.alertLabel2.Name = "dyn";
        this.alertLabel2.Size = new System.Drawing.Size(84, 13);
        this.alertLabel2.TabIndex = 66;
        this.alertLabel2.Text = "Аудио-файл 10(5)";
        // 
        // alertClearButton1
        // 
        this.alertClearButton1.FlatAppearance.BorderSize = 0;
        this.alertClearButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.alertClearButton1.Image = ((System.Drawing.Image)(resources.GetObject("dyo.Image")));
        this.alertClearButton1.Location = new System.Drawing.Point(326, 26);
        this.alertClearButton1.Name = "dyo";
        this.alertClearButton1.Size = new System.Drawing.Size(24, 24);
        this.alertClearButton1.TabIndex = 65;
        this.alertClearButton1.UseVisualStyleBackColor = true;
        this.alertClearButton1.Click += new System.EventHandler(this.ClearSoundClick);
        // 
        // alertBrowseButton1
        // 
        this.alertBrowseButton1.FlatAppearance.BorderSize = 0;
        this.alertBrowseButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.alertBrowseButton1.Image = ((System.Drawing.Image)(resources.GetObject("dyp.Image")));
        this.alertBrowseButton1.Location = new System.Drawing.Point(302, 25);
        this.alertBrowseButton1.Name = "dyp";
        this.alertBrowseButton1.Size = new System.Drawing.Size(24, 24);
        this.alertBrowseButton1.TabIndex = 64;
        this.alertBrowseButton1.UseVisualStyleBackColor = true;
        this.alertBrowseButton1.Click += new System.EventHandler(this.BrowseSoundClick);
        // 
        // alertTextBox1
        // 
        this.alertTextBox1.Location = new System.Drawing.Point(109, 28);
        this.alertTextBox1.Name = "dyq";
        this.alertTextBox1.Size = new System.Drawing.Size(187, 20);
        this.alertTextBox1.TabIndex = 63;
        this.alertTextBox1.Text = "Пусто";
        // 
        // alertLabel1
        // 
        this.alertLabel1.AutoSize = true;
        this.alertLabel1.Location = new System.Drawing.Point(9, 31);
        this.alertLabel1.Name = "dyr";
        this.alertLabel1.Size = new System.Drawing.Size(86, 13);
        this.alertLabel1.TabIndex = 62;
        this.alertLabel1.Text = "Аудио-файл 10(5)";
        // 
        // alertClearButton9
        // 
        this.alertClearButton9.FlatAppearance.BorderSize = 0;
        this.alertClearButton9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.alertClearButton9.Image = ((System.Drawing.Image)(resources.GetObject("dys.Image")));
        this.alertClearButton9.Location = new System.Drawing.Point(326, 273);
        this.alertClearButton9.Name = "dys";
        this.alertClearButton9.Size = new System.Drawing.Size(24, 24);
        this.alertClearButton9.TabIndex = 61;
        this.alertClearButton9.UseVisualStyleBackColor = true;
        this.alertClearButton9.Click += new System.EventHandler(this.ClearSoundClick);
        // 
        // alertBrowseButton9
        // 
        this.alertBrowseButton9.FlatAppearance.BorderSize = 0;
        this.alertBrowseButton9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.alertBrowseButton9.Image = ((System.Drawing.Image)(resources.GetObject("dyt.Image")));
        this.alertBrowseButton9.Location = new System.Drawing.Point(302, 272);
        this.alertBrowseButton9.Name = "dyt";
        this.alertBrowseButton9.Size = new System.Drawing.Size(24, 24);
        this.alertBrowseButton9.TabIndex = 60;
        this.alertBrowseButton9.UseVisualStyleBackColor = true;
        this.alertBrowseButton9.Click += new System.EventHandler(this.BrowseSoundClick);
        // 
        // alertTextBox9
        // 
        this.alertTextBox9.Location = new System.Drawing.Point(109, 275);
        this.alertTextBox9.Name = "dyu";
        this.alertTextBox9.Size = new System.Drawing.Size(187, 20);
        this.alertTextBox9.TabIndex = 59;
        this.alertTextBox9.Text = "Пусто";
        // 
        // alertLabel9
        // 
        this.alertLabel9.AutoSize = true;
        this.alertLabel9.Location = new System.Drawing.Point(9, 278);
        this.alertLabel9.Name = "dyv";
        this.alertLabel9.Size = new System.Drawing.Size(81, 13);
        this.alertLabel9.TabIndex = 58;
        this.alertLabel9.Text = "Аудио-файл 9(4)";
        // 
        // alertClearButton8
        // 
        this.alertClearButton8.FlatAppearance.BorderSize = 0;
        this.alertClearButton8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.alertClearButton8.Image = ((System.Drawing.Image)(resources.GetObject("dyw.Image")));
        this.alertClearButton8.Location = new System.Drawing.Point(326, 247);
        this.alertClearButton8.Name = "dyw";
        this.alertClearButton8.Size = new System.Drawing.Size(24, 24);
        this.alertClearButton8.TabIndex = 57;
        this.alertClearButton8.UseVisualStyleBackColor = true;
        this.alertClearButton8.Click += new System.EventHandler(this.ClearSoundClick);
        // 
        // alertBrowseButton8
        // 
        this.alertBrowseButton8.FlatAppearance.BorderSize = 0;
        this.alertBrowseButton8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.alertBrowseButton8.Image = ((System.Drawing.Image)(resources.GetObject("dyx.Image")));
        this.alertBrowseButton8.Location = new System.Drawing.Point(302, 246);
        this.alertBrowseButton8.Name = "dyx";
        this.alertBrowseButton8.Size = new System.Drawing.Size(24, 24);
        this.alertBrowseButton8.TabIndex = 56;
        this.alertBrowseButton8.UseVisualStyleBackColor = true;
        this.alertBrowseButton8.Click += new System.EventHandler(this.BrowseSoundClick);
        // 
        // alertTextBox8
        // 
        this.alertTextBox8.Location = new System.Drawing.Point(109, 249);
        this.alertTextBox8.Name = "dyy";
        this.alertTextBox8.Size = new System.Drawing.Size(187, 20);
        this.alertTextBox8.TabIndex = 55;
        this.alertTextBox8.Text = "Пусто";
        // 
        // alertLabel8
        // 
        this.alertLabel8.AutoSize = true;
        this.alertLabel8.Location = new System.Drawing.Point(9, 252);
        this.alertLabel8.Name = "dyz";
        this.alertLabel8.Size = new System.Drawing.Size(73, 13);
        this.alertLabel8.TabIndex = 54;
        this.alertLabel8.Text = "Аудио-файл 9";
        // 
        // alertClearButton7
        // 
        this.alertClearButton7.FlatAppearance.BorderSize = 0;
        this.alertClearButton7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.alertClearButton7.Image = ((System.Drawing.Image)(resources.GetObject("dza.Image")));
        this.alertClearButton7.Location = new System.Drawing.Point(326, 210);
        this.alertClearButton7.Name = "dza";
        this.alertClearButton7.Size = new System.Drawing.Size(24, 24);
        this.alertClearButton7.TabIndex = 53;
        this.alertClearButton7.UseVisualStyleBackColor = true;
        this.alertClearButton7.Click += new System.EventHandler(this.ClearSoundClick);
        // 
        // alertBrowseButton7
        // 
        this.alertBrowseButton7.FlatAppearance.BorderSize = 0;
        this.alertBrowseButton7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.alertBrowseButton7.Image = ((System.Drawing.Image)(resources.GetObject("dzb.Image")));
        this.alertBrowseButton7.Location = new System.Drawing.Point(302, 209);
        this.alertBrowseButton7.Name = "dzb";
        this.alertBrowseButton7.Size = new System.Drawing.Size(24, 24);
        this.alertBrowseButton7.TabIndex = 52;
        this.alertBrowseButton7.UseVisualStyleBackColor = true;
        this.alertBrowseButton7.Click += new System.EventHandler(this.BrowseSoundClick);
        // 
        // alertTextBox7
        // 
        this.alertTextBox7.Location = new System.Drawing.Point(109, 212);
        this.alertTextBox7.Name = "dzc";
        this.alertTextBox7.Size = new System.Drawing.Size(187, 20);
        this.alertTextBox7.TabIndex = 51;
        this.alertTextBox7.Text = "Пусто";
        // 
        // alertLabel7
        // 
        this.alertLabel7.AutoSize = true;
        this.alertLabel7.Location = new System.Drawing.Point(9, 215);
        this.alertLabel7.Name = "dzd";
        this.alertLabel7.Size = new System.Drawing.Size(82, 13);
        this.alertLabel7.TabIndex = 50;
        this.alertLabel7.Text = "Аудио-файл (8)";
        // 
        // alertClearButton6
        // 
        this.alertClearButton6.FlatAppearance.BorderSize = 0;
        this.alertClearButton6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.alertClearButton6.Image = ((System.Drawing.Image)(resources.GetObject("dze.Image")));
        this.alertClearButton6.Location = new System.Drawing.Point(326, 184);
        this.alertClearButton6.Name = "dze";
        this.alertClearButton6.Size = new System.Drawing.Size(24, 24);
        this.alertClearButton6.TabIndex = 49;
        this.alertClearButton6.UseVisualStyleBackColor = true;
        this.alertClearButton6.Click += new System.EventHandler(this.ClearSoundClick);
        // 
        // alertBrowseButton6
        // 
        this.alertBrowseButton6.FlatAppearance.BorderSize = 0;
        this.alertBrowseButton6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.alertBrowseButton6.Image = ((System.Drawing.Image)(resources.GetObject("dzf.Image")));
        this.alertBrowseButton6.Location = new System.Drawing.Point(302, 183);
        this.alertBrowseButton6.Name = "dzf";
        this.alertBrowseButton6.Size = new System.Drawing.Size(24, 24);
        this.alertBrowseButton6.TabIndex = 48;
        this.alertBrowseButton6.UseVisualStyleBackColor = true;
        this.alertBrowseButton6.Click += new System.EventHandler(this.BrowseSoundClick);
        // 
        // alertTextBox6
        // 
        this.alertTextBox6.Location = new System.Drawing.Point(109, 186);
        this.alertTextBox6.Name = "dzg";
        this.alertTextBox6.Size = new System.Drawing.Size(187, 20);
        this.alertTextBox6.TabIndex = 47;
        this.alertTextBox6.Text = "Пусто";
        // 
        // alertLabel6
        // 
        this.alertLabel6.AutoSize = true;
        this.alertLabel6.Location = new System.Drawing.Point(9, 189);
        this.alertLabel6.Name = "dzh";
        this.alertLabel6.Size = new System.Drawing.Size(74, 13);
        this.alertLabel6.TabIndex = 46;
        this.alertLabel6.Text = "Аудио-файл (7)";
        // 
        // alertClearButton5
        // 
        this.alertClearButton5.FlatAppearance.BorderSize = 0;
        this.alertClearButton5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.alertClearButton5.Image = ((System.Drawing.Image)(resources.GetObject("dzi.Image")));
        this.alertClearButton5.Location = new System.Drawing.Point(326, 148);
        this.alertClearButton5.Name = "dzi";
        this.alertClearButton5.Size = new System.Drawing.Size(24, 24);
        this.alertClearButton5.TabIndex = 45;
        this.alertClearButton5.UseVisualStyleBackColor = true;
        this.alertClearButton5.Click += new System.EventHandler(this.ClearSoundClick);
        // 
        // alertBrowseButton5
        // 
        this.alertBrowseButton5.FlatAppearance.BorderSize = 0;
        this.alertBrowseButton5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.alertBrowseButton5.Image = ((System.Drawing.Image)(resources.GetObject("dzj.Image")));
        this.alertBrowseButton5.Location = new System.Drawing.Point(302, 147);
        this.alertBrowseButton5.Name = "dzj";
        this.alertBrowseButton5.Size = new System.Drawing.Size(24, 24);
        this.alertBrowseButton5.TabIndex = 44;
        this.alertBrowseButton5.UseVisualStyleBackColor = true;
        this.alertBrowseButton5.Click += new System.EventHandler(this.BrowseSoundClick);
        // 
        // alertTextBox5
        // 
        this.alertTextBox5.Location = new System.Drawing.Point(109, 150);
        this.alertTextBox5.Name = "dzk";
        this.alertTextBox5.Size = new System.Drawing.Size(187, 20);
        this.alertTextBox5.TabIndex = 43;
        this.alertTextBox5.Text = "Пусто";
        // 
        // alertLabel5
        // 
        this.alertLabel5.AutoSize = true;
        this.alertLabel5.Location = new System.Drawing.Point(9, 153);
        this.alertLabel5.Name = "dzl";
        this.alertLabel5.Size = new System.Drawing.Size(87, 13);
        this.alertLabel5.TabIndex = 42;
        this.alertLabel5.Text = "Аудио-файл (6)";
        // 
        // alertClearButton4
        // 
        this.alertClearButton4.FlatAppearance.BorderSize = 0;
        this.alertClearButton4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.alertClearButton4.Image = ((System.Drawing.Image)(resources.GetObject("dzm.Image")));
        this.alertClearButton4.Location = new System.Drawing.Point(326, 122);
        this.alertClearButton4.Name = "dzm";
        this.alertClearButton4.Size = new System.Drawing.Size(24, 24);
        this.alertClearButton4.TabIndex = 41;
        this.alertClearButton4.UseVisualStyleBackColor = true;
        this.alertClearButton4.Click += new System.EventHandler(this.ClearSoundClick);
        // 
        // alertBrowseButton4
        // 
        this.alertBrowseButton4.FlatAppearance.BorderSize = 0;
        this.alertBrowseButton4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.alertBrowseButton4.Image = ((System.Drawing.Image)(resources.GetObject("dzn.Image")));
        this.alertBrowseButton4.Location = new System.Drawing.Point(302, 121);
        this.alertBrowseButton4.Name = "dzn";
        this.alertBrowseButton4.Size = new System.Drawing.Size(24, 24);
        this.alertBrowseButton4.TabIndex = 40;
        this.alertBrowseButton4.UseVisualStyleBackColor = true;
        this.alertBrowseButton4.Click += new System.EventHandler(this.BrowseSoundClick);
        // 
        // alertTextBox4
        // 
        this.alertTextBox4.Location = new System.Drawing.Point(109, 124);
        this.alertTextBox4.Name = "dzo";
        this.alertTextBox4.Size = new System.Drawing.Size(187, 20);
        this.alertTextBox4.TabIndex = 39;
        this.alertTextBox4.Text = "Пусто";
        // 
        // alertLabel4
        // 
        this.alertLabel4.AutoSize = true;
        this.alertLabel4.Location = new System.Drawing.Point(9, 127);
        this.alertLabel4.Name = "dzp";
        this.alertLabel4.Size = new System.Drawing.Size(79, 13);
        this.alertLabel4.TabIndex = 38;
        this.alertLabel4.Text = "Аудио-файл (5)";
        // 
        // alertClearButton3
        // 
        this.alertClearButton3.FlatAppearance.BorderSize = 0;
        this.alertClearButton3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.alertClearButton3.Image = ((System.Drawing.Image)(resources.GetObject("dzq.Image")));
        this.alertClearButton3.Location = new System.Drawing.Point(326, 89);
        this.alertClearButton3.Name = "dzq";
        this.alertClearButton3.Size = new System.Drawing.Size(24, 24);
        this.alertClearButton3.TabIndex = 37;
        this.alertClearButton3.UseVisualStyleBackColor = true;
        this.alertClearButton3.Click += new System.EventHandler(this.ClearSoundClick);
        // 
        // alertBrowseButton3
        // 
        this.alertBrowseButton3.FlatAppearance.BorderSize = 0;
        this.alertBrowseButton3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.alertBrowseButton3.Image = ((System.Drawing.Image)(resources.GetObject("dzr.Image")));
        this.alertBrowseButton3.Location = new System.Drawing.Point(302, 88);
        this.alertBrowseButton3.Name = "dzr";
        this.alertBrowseButton3.Size = new System.Drawing.Size(24, 24);
        this.alertBrowseButton3.TabIndex = 36;
        this.alertBrowseButton3.UseVisualStyleBackColor = true;
        this.alertBrowseButton3.Click += new System.EventHandler(this.BrowseSoundClick);
        // 
        // alertTextBox3
        // 
        this.alertTextBox3.Location = new System.Drawing.Point(109, 91);
        this.alertTextBox3.Name = "dzs";
        this.alertTextBox3.Size = new System.Drawing.Size(187, 20);
        this.alertTextBox3.TabIndex = 35;
        this.alertTextBox3.Text = "Пусто";
        // 
        // alertLabel3
        // 
        this.alertLabel3.AutoSize = true;
        this.alertLabel3.Location = new System.Drawing.Point(9, 94);
        this.alertLabel3.Name = "dzt";
        this.alertLabel3.Size = new System.Drawing.Size(33, 13);
        this.alertLabel3.TabIndex = 34;
        this.alertLabel3.Text = "Аудио-файл (4)";
        // 
        // colorsTabPage
        // 
        this.colorsTabPage.Controls.Add(this.mainColorGroupBox);
        this.colorsTabPage.Controls.Add(this.arrowGroupBox);
        this.colorsTabPage.Location = new System.Drawing.Point(4, 22);
        this.colorsTabPage.Name = "dws";
        this.colorsTabPage.Padding = new System.Windows.Forms.Padding(3);
        this.colorsTabPage.Size = new System.Drawing.Size(1128, 640);
        this.colorsTabPage.TabIndex = 1;
        this.colorsTabPage.Text = "Цвета";
        this.colorsTabPage.UseVisualStyleBackColor = true;
        // 
        // messagesTabPage
        // 
        this.messagesTabPage.Controls.Add(this.downloadGroupBox);
        this.messagesTabPage.Controls.Add(this.buttonGroupBox);
        this.messagesTabPage.Controls.Add(this.imageGroupBox);
        this.messagesTabPage.Controls.Add(this.backgroundGroupBox);
        this.messagesTabPage.Controls.Add(this.visualGroupBox);
        this.messagesTabPage.Location = new System.Drawing.Point(4, 22);
        this.messagesTabPage.Name = "dwt";
        this.messagesTabPage.Padding = new System.Windows.Forms.Padding(3);
        this.messagesTabPage.Size = new System.Drawing.Size(1128, 640);
        this.messagesTabPage.TabIndex = 2;
        this.messagesTabPage.Text = "Звонки и сообщения";
        this.messagesTabPage.UseVisualStyleBackColor = true;
        // 
        // downloadGroupBox
        // 
        this.downloadGroupBox.Controls.Add(this.downloadErrorLabel);
        this.downloadGroupBox.Controls.Add(this.downloadErrorLink);
        this.downloadGroupBox.Controls.Add(this.downloadFormLabel);
        this.downloadGroupBox.Controls.Add(this.downloadFormLink);
        this.downloadGroupBox.Controls.Add(this.downloadSuccessLabel);
        this.downloadGroupBox.Controls.Add(this.downloadSuccessLink);
        this.downloadGroupBox.Controls.Add(this.downloadPreviewPanel);
        this.downloadGroupBox.Controls.Add(this.downloadMutedLabel);
        this.downloadGroupBox.Controls.Add(this.downloadMutedLink);
        this.downloadGroupBox.Controls.Add(this.downloadRegularLabel);
        this.downloadGroupBox.Controls.Add(this.downloadRegularLink);
        this.downloadGroupBox.Location = new System.Drawing.Point(491, 319);
        this.downloadGroupBox.Name = "eca";
        this.downloadGroupBox.Size = new System.Drawing.Size(564, 269);
        this.downloadGroupBox.TabIndex = 41;
        this.downloadGroupBox.TabStop = false;
        this.downloadGroupBox.Text = "Cоздать загрузку / Скачать";
        // 
        // downloadErrorLabel
        // 
        this.downloadErrorLabel.AutoSize = true;
        this.downloadErrorLabel.Location = new System.Drawing.Point(11, 74);
        this.downloadErrorLabel.Name = "ecm";
        this.downloadErrorLabel.Size = new System.Drawing.Size(60, 13);
        this.downloadErrorLabel.TabIndex = 57;
        this.downloadErrorLabel.Text = "Ошибка...";
        // 
        // downloadErrorLink
        // 
        this.downloadErrorLink.ActiveLinkColor = System.Drawing.Color.Black;
        this.downloadErrorLink.AutoSize = true;
        this.downloadErrorLink.LinkColor = System.Drawing.Color.Black;
        this.downloadErrorLink.Location = new System.Drawing.Point(111, 74);
        this.downloadErrorLink.Name = "ecn";
        this.downloadErrorLink.Size = new System.Drawing.Size(29, 13);
        this.downloadErrorLink.TabIndex = 58;
        this.downloadErrorLink.TabStop = true;
        this.downloadErrorLink.Text = "[Red]";
        this.downloadErrorLink.VisitedLinkColor = System.Drawing.Color.Black;
        this.downloadErrorLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.edm);
        // 
        // downloadFormLabel
        // 
        this.downloadFormLabel.AutoSize = true;
        this.downloadFormLabel.Location = new System.Drawing.Point(11, 49);
        this.downloadFormLabel.Name = "eci";
        this.downloadFormLabel.Size = new System.Drawing.Size(89, 13);
        this.downloadFormLabel.TabIndex = 55;
        this.downloadFormLabel.Text = "Основная форма";
        // 
        // downloadFormLink
        // 
        this.downloadFormLink.ActiveLinkColor = System.Drawing.Color.Black;
        this.downloadFormLink.AutoSize = true;
        this.downloadFormLink.LinkColor = System.Drawing.Color.Black;
        this.downloadFormLink.Location = new System.Drawing.Point(110, 49);
        this.downloadFormLink.Name = "ecj";
        this.downloadFormLink.Size = new System.Drawing.Size(34, 13);
        this.downloadFormLink.TabIndex = 56;
        this.downloadFormLink.TabStop = true;
        this.downloadFormLink.Text = "[Gray]";
        this.downloadFormLink.VisitedLinkColor = System.Drawing.Color.Black;
        this.downloadFormLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.edm);
        // 
        // downloadSuccessLabel
        // 
        this.downloadSuccessLabel.AutoSize = true;
        this.downloadSuccessLabel.Location = new System.Drawing.Point(11, 99);
        this.downloadSuccessLabel.Name = "eck";
        this.downloadSuccessLabel.Size = new System.Drawing.Size(48, 13);
        this.downloadSuccessLabel.TabIndex = 53;
        this.downloadSuccessLabel.Text = "Успешно!";
        // 
        // downloadSuccessLink
        // 
        this.downloadSuccessLink.ActiveLinkColor = System.Drawing.Color.Black;
        this.downloadSuccessLink.AutoSize = true;
        this.downloadSuccessLink.LinkColor = System.Drawing.Color.Black;
        this.downloadSuccessLink.Location = new System.Drawing.Point(110, 99);
        this.downloadSuccessLink.Name = "ecl";
        this.downloadSuccessLink.Size = new System.Drawing.Size(47, 13);
        this.downloadSuccessLink.TabIndex = 54;
        this.downloadSuccessLink.TabStop = true;
        this.downloadSuccessLink.Text = "[Chartreuse]";
        this.downloadSuccessLink.VisitedLinkColor = System.Drawing.Color.Black;
        this.downloadSuccessLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.edm);
        // 
        // downloadPreviewPanel
        // 
        this.downloadPreviewPanel.BackColor = System.Drawing.Color.WhiteSmoke;
        this.downloadPreviewPanel.Controls.Add(this.downloadSideWidget);
        this.downloadPreviewPanel.Controls.Add(this.downloadMainWidget);
        this.downloadPreviewPanel.Location = new System.Drawing.Point(202, 24);
        this.downloadPreviewPanel.Name = "ecf";
        this.downloadPreviewPanel.Size = new System.Drawing.Size(347, 226);
        this.downloadPreviewPanel.TabIndex = 52;
        // 
        // downloadSideWidget
        // 
        this.downloadSideWidget.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
        this.downloadSideWidget.BackColor = System.Drawing.Color.Transparent;
        this.downloadSideWidget.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.downloadSideWidget.Cursor = System.Windows.Forms.Cursors.Default;
        this.downloadSideWidget.HideFocusRectangle = true;
        this.downloadSideWidget.InstrumentationStream = resources.GetString("ecg.InstrumentationStream");
        this.downloadSideWidget.Location = new System.Drawing.Point(264, 10);
        this.downloadSideWidget.Name = "ecg";
        this.downloadSideWidget.Size = new System.Drawing.Size(76, 197);
        this.downloadSideWidget.TabIndex = 55;
        this.downloadSideWidget.ZoomScale = 0.3D;
        // 
        // downloadMainWidget
        // 
        this.downloadMainWidget.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
        this.downloadMainWidget.BackColor = System.Drawing.Color.Transparent;
        this.downloadMainWidget.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.downloadMainWidget.Cursor = System.Windows.Forms.Cursors.Default;
        this.downloadMainWidget.HideFocusRectangle = true;
        this.downloadMainWidget.InstrumentationStream = resources.GetString("ech.InstrumentationStream");
        this.downloadMainWidget.Location = new System.Drawing.Point(6, 10);
        this.downloadMainWidget.Name = "ech";
        this.downloadMainWidget.Size = new System.Drawing.Size(253, 197);
        this.downloadMainWidget.TabIndex = 54;
        this.downloadMainWidget.ZoomScale = 0.3D;
        // 
        // downloadMutedLabel
        // 
        this.downloadMutedLabel.AutoSize = true;
        this.downloadMutedLabel.Location = new System.Drawing.Point(10, 124);
        this.downloadMutedLabel.Name = "ecd";
        this.downloadMutedLabel.Size = new System.Drawing.Size(61, 13);
        this.downloadMutedLabel.TabIndex = 50;
        this.downloadMutedLabel.Text = "Ошибка 3...";
        // 
        // downloadMutedLink
        // 
        this.downloadMutedLink.ActiveLinkColor = System.Drawing.Color.Black;
        this.downloadMutedLink.AutoSize = true;
        this.downloadMutedLink.LinkColor = System.Drawing.Color.Black;
        this.downloadMutedLink.Location = new System.Drawing.Point(110, 124);
        this.downloadMutedLink.Name = "ece";
        this.downloadMutedLink.Size = new System.Drawing.Size(34, 13);
        this.downloadMutedLink.TabIndex = 51;
        this.downloadMutedLink.TabStop = true;
        this.downloadMutedLink.Text = "[Gray]";
        this.downloadMutedLink.VisitedLinkColor = System.Drawing.Color.Black;
        this.downloadMutedLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.edm);
        // 
        // downloadRegularLabel
        // 
        this.downloadRegularLabel.AutoSize = true;
        this.downloadRegularLabel.Location = new System.Drawing.Point(11, 24);
        this.downloadRegularLabel.Name = "ecb";
        this.downloadRegularLabel.Size = new System.Drawing.Size(65, 13);
        this.downloadRegularLabel.TabIndex = 48;
        this.downloadRegularLabel.Text = "Обычный...";
        // 
        // downloadRegularLink
        // 
        this.downloadRegularLink.ActiveLinkColor = System.Drawing.Color.Black;
        this.downloadRegularLink.AutoSize = true;
        this.downloadRegularLink.LinkColor = System.Drawing.Color.Black;
        this.downloadRegularLink.Location = new System.Drawing.Point(110, 24);
        this.downloadRegularLink.Name = "ecc";
        this.downloadRegularLink.Size = new System.Drawing.Size(29, 13);
        this.downloadRegularLink.TabIndex = 49;
        this.downloadRegularLink.TabStop = true;
        this.downloadRegularLink.Text = "[Red]";
        this.downloadRegularLink.VisitedLinkColor = System.Drawing.Color.Black;
        this.downloadRegularLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.edm);
        // 
        // buttonGroupBox
        // 
        this.buttonGroupBox.Controls.Add(this.normalColorLink);
        this.buttonGroupBox.Controls.Add(this.messageColorLabel);
        this.buttonGroupBox.Controls.Add(this.warningColorLink);
        this.buttonGroupBox.Controls.Add(this.iconColorLabel);
        this.buttonGroupBox.Controls.Add(this.iconColorLink);
        this.buttonGroupBox.Controls.Add(this.warningColorLabel);
        this.buttonGroupBox.Controls.Add(this.messageColorLink);
        this.buttonGroupBox.Controls.Add(this.normalColorLabel);
        this.buttonGroupBox.Controls.Add(this.buttonPreviewPanel);
        this.buttonGroupBox.Location = new System.Drawing.Point(491, 168);
        this.buttonGroupBox.Name = "eah";
        this.buttonGroupBox.Size = new System.Drawing.Size(366, 134);
        this.buttonGroupBox.TabIndex = 40;
        this.buttonGroupBox.TabStop = false;
        this.buttonGroupBox.Text = "Cоздать кнопку / Скачать";
        // 
        // normalColorLink
        // 
        this.normalColorLink.ActiveLinkColor = System.Drawing.Color.Black;
        this.normalColorLink.AutoSize = true;
        this.normalColorLink.LinkColor = System.Drawing.Color.Black;
        this.normalColorLink.Location = new System.Drawing.Point(123, 100);
        this.normalColorLink.Name = "eai";
        this.normalColorLink.Size = new System.Drawing.Size(30, 13);
        this.normalColorLink.TabIndex = 50;
        this.normalColorLink.TabStop = true;
        this.normalColorLink.Text = "[Tan]";
        this.normalColorLink.VisitedLinkColor = System.Drawing.Color.Black;
        this.normalColorLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.edm);
        // 
        // messageColorLabel
        // 
        this.messageColorLabel.AutoSize = true;
        this.messageColorLabel.Location = new System.Drawing.Point(10, 29);
        this.messageColorLabel.Name = "eaj";
        this.messageColorLabel.Size = new System.Drawing.Size(82, 13);
        this.messageColorLabel.TabIndex = 39;
        this.messageColorLabel.Text = "Нормальное...";
        // 
        // warningColorLink
        // 
        this.warningColorLink.ActiveLinkColor = System.Drawing.Color.Black;
        this.warningColorLink.AutoSize = true;
        this.warningColorLink.LinkColor = System.Drawing.Color.Black;
        this.warningColorLink.Location = new System.Drawing.Point(123, 76);
        this.warningColorLink.Name = "eak";
        this.warningColorLink.Size = new System.Drawing.Size(58, 13);
        this.warningColorLink.TabIndex = 49;
        this.warningColorLink.TabStop = true;
        this.warningColorLink.Text = "[WhiteSmoke]";
        this.warningColorLink.VisitedLinkColor = System.Drawing.Color.Black;
        this.warningColorLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.edm);
        // 
        // iconColorLabel
        // 
        this.iconColorLabel.AutoSize = true;
        this.iconColorLabel.Location = new System.Drawing.Point(10, 52);
        this.iconColorLabel.Name = "eal";
        this.iconColorLabel.Size = new System.Drawing.Size(51, 13);
        this.iconColorLabel.TabIndex = 40;
        this.iconColorLabel.Text = "Задумчиво";
        // 
        // iconColorLink
        // 
        this.iconColorLink.ActiveLinkColor = System.Drawing.Color.Black;
        this.iconColorLink.AutoSize = true;
        this.iconColorLink.LinkColor = System.Drawing.Color.Black;
        this.iconColorLink.Location = new System.Drawing.Point(123, 52);
        this.iconColorLink.Name = "eam";
        this.iconColorLink.Size = new System.Drawing.Size(30, 13);
        this.iconColorLink.TabIndex = 48;
        this.iconColorLink.TabStop = true;
        this.iconColorLink.Text = "[Tan]";
        this.iconColorLink.VisitedLinkColor = System.Drawing.Color.Black;
        this.iconColorLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.edm);
        // 
        // warningColorLabel
        // 
        this.warningColorLabel.AutoSize = true;
        this.warningColorLabel.Location = new System.Drawing.Point(10, 76);
        this.warningColorLabel.Name = "ean";
        this.warningColorLabel.Size = new System.Drawing.Size(61, 13);
        this.warningColorLabel.TabIndex = 41;
        this.warningColorLabel.Text = "Замечание";
        // 
        // messageColorLink
        // 
        this.messageColorLink.ActiveLinkColor = System.Drawing.Color.Black;
        this.messageColorLink.AutoSize = true;
        this.messageColorLink.LinkColor = System.Drawing.Color.Black;
        this.messageColorLink.Location = new System.Drawing.Point(123, 29);
        this.messageColorLink.Name = "eao";
        this.messageColorLink.Size = new System.Drawing.Size(34, 13);
        this.messageColorLink.TabIndex = 47;
        this.messageColorLink.TabStop = true;
        this.messageColorLink.Text = "[Gray]";
        this.messageColorLink.VisitedLinkColor = System.Drawing.Color.Black;
        this.messageColorLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.edm);
        // 
        // normalColorLabel
        // 
        this.normalColorLabel.AutoSize = true;
        this.normalColorLabel.Location = new System.Drawing.Point(10, 100);
        this.normalColorLabel.Name = "eap";
        this.normalColorLabel.Size = new System.Drawing.Size(40, 13);
        this.normalColorLabel.TabIndex = 42;
        this.normalColorLabel.Text = "Звонки";
        // 
        // buttonPreviewPanel
        // 
        this.buttonPreviewPanel.BackColor = System.Drawing.Color.WhiteSmoke;
        this.buttonPreviewPanel.Controls.Add(this.iconPreviewPanel);
        this.buttonPreviewPanel.Controls.Add(this.normalPreviewPanel);
        this.buttonPreviewPanel.Controls.Add(this.warningPreviewPanel);
        this.buttonPreviewPanel.Controls.Add(this.messagePreviewPanel);
        this.buttonPreviewPanel.Location = new System.Drawing.Point(228, 21);
        this.buttonPreviewPanel.Name = "eaq";
        this.buttonPreviewPanel.Size = new System.Drawing.Size(114, 95);
        this.buttonPreviewPanel.TabIndex = 46;
        // 
        // iconPreviewPanel
        // 
        this.iconPreviewPanel.BackColor = System.Drawing.Color.Ivory;
        this.iconPreviewPanel.Location = new System.Drawing.Point(7, 65);
        this.iconPreviewPanel.Name = "ear";
        this.iconPreviewPanel.Size = new System.Drawing.Size(49, 21);
        this.iconPreviewPanel.TabIndex = 3;
        this.iconPreviewPanel.Click += new System.EventHandler(this.IconPreviewPanelClick);
        // 
        // normalPreviewPanel
        // 
        this.normalPreviewPanel.BackColor = System.Drawing.Color.Ivory;
        this.normalPreviewPanel.Location = new System.Drawing.Point(59, 49);
        this.normalPreviewPanel.Name = "eas";
        this.normalPreviewPanel.Size = new System.Drawing.Size(49, 37);
        this.normalPreviewPanel.TabIndex = 2;
        this.normalPreviewPanel.Click += new System.EventHandler(this.NormalPreviewPanelClick);
        // 
        // warningPreviewPanel
        // 
        this.warningPreviewPanel.BackColor = System.Drawing.Color.Honeydew;
        this.warningPreviewPanel.Location = new System.Drawing.Point(59, 8);
        this.warningPreviewPanel.Name = "eat";
        this.warningPreviewPanel.Size = new System.Drawing.Size(49, 37);
        this.warningPreviewPanel.TabIndex = 1;
        this.warningPreviewPanel.Click += new System.EventHandler(this.WarningPreviewPanelClick);
        // 
        // messagePreviewPanel
        // 
        this.messagePreviewPanel.BackColor = System.Drawing.Color.Azure;
        this.messagePreviewPanel.Location = new System.Drawing.Point(7, 8);
        this.messagePreviewPanel.Name = "eau";
        this.messagePreviewPanel.Size = new System.Drawing.Size(49, 54);
        this.messagePreviewPanel.TabIndex = 0;
        this.messagePreviewPanel.Click += new System.EventHandler(this.MessagePreviewPanelClick);
        // 
        // imageGroupBox
        // 
        this.imageGroupBox.Controls.Add(this.successImageClearButton);
        this.imageGroupBox.Controls.Add(this.errorImageClearButton);
        this.imageGroupBox.Controls.Add(this.normalImageClearButton);
        this.imageGroupBox.Controls.Add(this.successImageBrowseButton);
        this.imageGroupBox.Controls.Add(this.errorImageBrowseButton);
        this.imageGroupBox.Controls.Add(this.normalImageBrowseButton);
        this.imageGroupBox.Controls.Add(this.successImageTextBox);
        this.imageGroupBox.Controls.Add(this.errorImageTextBox);
        this.imageGroupBox.Controls.Add(this.normalImageTextBox);
        this.imageGroupBox.Controls.Add(this.successImageLabel);
        this.imageGroupBox.Controls.Add(this.errorImageLabel);
        this.imageGroupBox.Controls.Add(this.normalImageLabel);
        this.imageGroupBox.Location = new System.Drawing.Point(490, 18);
        this.imageGroupBox.Name = "dzu";
        this.imageGroupBox.Size = new System.Drawing.Size(367, 134);
        this.imageGroupBox.TabIndex = 39;
        this.imageGroupBox.TabStop = false;
        this.imageGroupBox.Text = "Качество поставляемых медиа-файлов";
        // 
        // successImageClearButton
        // 
        this.successImageClearButton.FlatAppearance.BorderSize = 0;
        this.successImageClearButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.successImageClearButton.Image = ((System.Drawing.Image)(resources.GetObject("dzv.Image")));
        this.successImageClearButton.Location = new System.Drawing.Point(320, 93);
        this.successImageClearButton.Name = "dzv";
        this.successImageClearButton.Size = new System.Drawing.Size(24, 24);
        this.successImageClearButton.TabIndex = 35;
        this.successImageClearButton.UseVisualStyleBackColor = true;
        this.successImageClearButton.Click += new System.EventHandler(this.ClearSoundClick);
        // 
        // errorImageClearButton
        // 
        this.errorImageClearButton.FlatAppearance.BorderSize = 0;
        this.errorImageClearButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.errorImageClearButton.Image = ((System.Drawing.Image)(resources.GetObject("dzw.Image")));
        this.errorImageClearButton.Location = new System.Drawing.Point(320, 54);
        this.errorImageClearButton.Name = "dzw";
        this.errorImageClearButton.Size = new System.Drawing.Size(24, 24);
        this.errorImageClearButton.TabIndex = 34;
        this.errorImageClearButton.UseVisualStyleBackColor = true;
        this.errorImageClearButton.Click += new System.EventHandler(this.ClearSoundClick);
        // 
        // normalImageClearButton
        // 
        this.normalImageClearButton.FlatAppearance.BorderSize = 0;
        this.normalImageClearButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.normalImageClearButton.Image = ((System.Drawing.Image)(resources.GetObject("dzx.Image")));
        this.normalImageClearButton.Location = new System.Drawing.Point(320, 19);
        this.normalImageClearButton.Name = "dzx";
        this.normalImageClearButton.Size = new System.Drawing.Size(24, 24);
        this.normalImageClearButton.TabIndex = 33;
        this.normalImageClearButton.UseVisualStyleBackColor = true;
        this.normalImageClearButton.Click += new System.EventHandler(this.ClearSoundClick);
        // 
        // successImageBrowseButton
        // 
        this.successImageBrowseButton.FlatAppearance.BorderSize = 0;
        this.successImageBrowseButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.successImageBrowseButton.Image = ((System.Drawing.Image)(resources.GetObject("dzy.Image")));
        this.successImageBrowseButton.Location = new System.Drawing.Point(296, 92);
        this.successImageBrowseButton.Name = "dzy";
        this.successImageBrowseButton.Size = new System.Drawing.Size(24, 24);
        this.successImageBrowseButton.TabIndex = 32;
        this.successImageBrowseButton.UseVisualStyleBackColor = true;
        this.successImageBrowseButton.Click += new System.EventHandler(this.BrowseSoundClick);
        // 
        // errorImageBrowseButton
        // 
        this.errorImageBrowseButton.FlatAppearance.BorderSize = 0;
        this.errorImageBrowseButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.errorImageBrowseButton.Image = ((System.Drawing.Image)(resources.GetObject("dzz.Image")));
        this.errorImageBrowseButton.Location = new System.Drawing.Point(296, 53);
        this.errorImageBrowseButton.Name = "dzz";
        this.errorImageBrowseButton.Size = new System.Drawing.Size(24, 24);
        this.errorImageBrowseButton.TabIndex = 31;
        this.errorImageBrowseButton.UseVisualStyleBackColor = true;
        this.errorImageBrowseButton.Click += new System.EventHandler(this.BrowseSoundClick);
        // 
        // normalImageBrowseButton
        // 
        this.normalImageBrowseButton.FlatAppearance.BorderSize = 0;
        this.normalImageBrowseButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.normalImageBrowseButton.Image = ((System.Drawing.Image)(resources.GetObject("eaa.Image")));
        this.normalImageBrowseButton.Location = new System.Drawing.Point(296, 18);
        this.normalImageBrowseButton.Name = "eaa";
        this.normalImageBrowseButton.Size = new System.Drawing.Size(24, 24);
        this.normalImageBrowseButton.TabIndex = 30;
        this.normalImageBrowseButton.UseVisualStyleBackColor = true;
        this.normalImageBrowseButton.Click += new System.EventHandler(this.BrowseSoundClick);
        // 
        // successImageTextBox
        // 
        this.successImageTextBox.Location = new System.Drawing.Point(100, 95);
        this.successImageTextBox.Name = "eab";
        this.successImageTextBox.Size = new System.Drawing.Size(190, 20);
        this.successImageTextBox.TabIndex = 18;
        this.successImageTextBox.Text = "Пусто";
        this.successImageTextBox.TextChanged += new System.EventHandler(this.SuccessImageTextChanged);
        // 
        // errorImageTextBox
        // 
        this.errorImageTextBox.Location = new System.Drawing.Point(100, 57);
        this.errorImageTextBox.Name = "eac";
        this.errorImageTextBox.Size = new System.Drawing.Size(190, 20);
        this.errorImageTextBox.TabIndex = 17;
        this.errorImageTextBox.Text = "Пусто";
        this.errorImageTextBox.TextChanged += new System.EventHandler(this.ErrorImageTextChanged);
        // 
        // normalImageTextBox
        // 
        this.normalImageTextBox.Location = new System.Drawing.Point(100, 21);
        this.normalImageTextBox.Name = "ead";
        this.normalImageTextBox.Size = new System.Drawing.Size(190, 20);
        this.normalImageTextBox.TabIndex = 16;
        this.normalImageTextBox.Text = "Пусто";
        this.normalImageTextBox.TextChanged += new System.EventHandler(this.NormalImageTextChanged);
        // 
        // successImageLabel
        // 
        this.successImageLabel.AutoSize = true;
        this.successImageLabel.Location = new System.Drawing.Point(6, 98);
        this.successImageLabel.Name = "eae";
        this.successImageLabel.Size = new System.Drawing.Size(48, 13);
        this.successImageLabel.TabIndex = 2;
        this.successImageLabel.Text = "Успешно";
        // 
        // errorImageLabel
        // 
        this.errorImageLabel.AutoSize = true;
        this.errorImageLabel.Location = new System.Drawing.Point(6, 60);
        this.errorImageLabel.Name = "eaf";
        this.errorImageLabel.Size = new System.Drawing.Size(48, 13);
        this.errorImageLabel.TabIndex = 1;
        this.errorImageLabel.Text = "Ошибка...";
        // 
        // normalImageLabel
        // 
        this.normalImageLabel.AutoSize = true;
        this.normalImageLabel.Location = new System.Drawing.Point(6, 24);
        this.normalImageLabel.Name = "eag";
        this.normalImageLabel.Size = new System.Drawing.Size(88, 13);
        this.normalImageLabel.TabIndex = 0;
        this.normalImageLabel.Text = "Обычный";
        // 
        // DesignerForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(1158, 724);
        this.Controls.Add(this.tabControl);
        this.Controls.Add(this.cancelButton);
        this.Controls.Add(this.saveButton);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
        this.Name = "DesignerForm";
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "GeoData Designer";
        this.Load += new System.EventHandler(this.FormLoad);
        this.arrowGroupBox.ResumeLayout(false);
        this.arrowGroupBox.PerformLayout();
        this.arrowOutlinePanel.ResumeLayout(false);
        this.arrowOutlinePanel.PerformLayout();
        this.dimContrastPanel.ResumeLayout(false);
        this.dimContrastPanel.PerformLayout();
        this.brightContrastPanel.ResumeLayout(false);
        this.brightContrastPanel.PerformLayout();
        this.secondaryPanel.ResumeLayout(false);
        this.secondaryPanel.PerformLayout();
        this.mainColorGroupBox.ResumeLayout(false);
        this.mainColorGroupBox.PerformLayout();
        this.soundGroupBox.ResumeLayout(false);
        this.soundGroupBox.PerformLayout();
        this.backgroundGroupBox.ResumeLayout(false);
        this.backgroundGroupBox.PerformLayout();
        this.visualGroupBox.ResumeLayout(false);
        this.visualGroupBox.PerformLayout();
        this.previewPanel.ResumeLayout(false);
        this.partnersPanel.ResumeLayout(false);
        this.partnersPanel.PerformLayout();
        this.usersPanel.ResumeLayout(false);
        this.usersPanel.PerformLayout();
        this.developersPanel.ResumeLayout(false);
        this.developersPanel.PerformLayout();
        this.tabControl.ResumeLayout(false);
        this.soundsTabPage.ResumeLayout(false);
        this.normalGroupBox.ResumeLayout(false);
        this.normalGroupBox.PerformLayout();
        this.finalGroupBox.ResumeLayout(false);
        this.finalGroupBox.PerformLayout();
        this.playerGroupBox.ResumeLayout(false);
        this.playerGroupBox.PerformLayout();
        this.alertGroupBox.ResumeLayout(false);
        this.alertGroupBox.PerformLayout();
        this.colorsTabPage.ResumeLayout(false);
        this.messagesTabPage.ResumeLayout(false);
        this.downloadGroupBox.ResumeLayout(false);
        this.downloadGroupBox.PerformLayout();
        this.downloadPreviewPanel.ResumeLayout(false);
        this.buttonGroupBox.ResumeLayout(false);
        this.buttonGroupBox.PerformLayout();
        this.buttonPreviewPanel.ResumeLayout(false);
        this.imageGroupBox.ResumeLayout(false);
        this.imageGroupBox.PerformLayout();
        this.ResumeLayout(false);

    }
    #endregion
    #region Internal definitions
    #region Content Controls
    /// <summary>
    /// Disposed in Dispose when it is non-null.
    /// </summary>
    private IContainer components;
    private Button cancelButton;
    private Button saveButton;
    private GroupBox arrowGroupBox;
    /// <summary>
    /// Background follows brightColorPanel through BrightColorPanelBackColorChanged.
    /// </summary>
    private Panel brightContrastPanel;
    private LinkLabel brightContrastLink;
    private Label brightContrastLabel;
    /// <summary>
    /// Background follows dimmedColorPanel, and it hosts the primary and secondary links.
    /// </summary>
    private Panel secondaryPanel;
    private LinkLabel primaryLink;
    private Label primaryLabel;
    private LinkLabel secondaryLink;
    private Label secondaryLabel;
    private GroupBox mainColorGroupBox;
    /// <summary>
    /// Its BackColor is saved as FormBackground and mirrored onto five preview surfaces.
    /// </summary>
    private Panel mainColorPanel;
    private Panel brightColorPanel;
    private Panel dimmedColorPanel;
    private LinkLabel brightColorLink;
    private LinkLabel dimmedColorLink;
    private Label standardFieldLabel;
    private LinkLabel mainColorLink;
    private Label mainFormLabel;
    private Label bottomPanelLabel;
    private GroupBox soundGroupBox;
    private Button soundClearButton6;
    private Button soundBrowseButton6;
    private TextBox soundTextBox6;
    private Label soundLabel6;
    private Button soundClearButton5;
    private Button soundBrowseButton5;
    private TextBox soundTextBox5;
    private Label soundLabel5;
    private Button soundClearButton4;
    private Button soundBrowseButton4;
    private TextBox soundTextBox4;
    private Label soundLabel4;
    private Button soundClearButton3;
    private Button soundBrowseButton3;
    private TextBox soundTextBox3;
    private Label soundLabel3;
    private Button soundClearButton2;
    private Button soundBrowseButton2;
    private TextBox soundTextBox2;
    private Label soundLabel2;
    private Button soundClearButton1;
    private Button soundBrowseButton1;
    private TextBox soundTextBox1;
    private Label soundLabel1;
    /// <summary>
    /// A single dialog shared by every browse button, images included; its design-time Title and
    /// Filter are overwritten on each browse.
    /// </summary>
    private OpenFileDialog soundFileDialog;
    /// <summary>
    /// Background mirrors mainColorPanel, and its link's LinkColor is saved as TextColor.
    /// </summary>
    private Panel dimContrastPanel;
    private LinkLabel dimContrastLink;
    private Label dimContrastLabel;
    private PerpetuumSoft.Instrumentation.Windows.Forms.Widget backgroundWidget;
    private GroupBox backgroundGroupBox;
    /// <summary>
    /// Target of both its own click and a background widget click; its text is saved as
    /// HeaderColor.
    /// </summary>
    private LinkLabel darkBackgroundLink;
    private Label darkBackgroundLabel;
    private LinkLabel lightBackgroundLink;
    private Label lightBackgroundLabel;
    private GroupBox visualGroupBox;
    private Label successSectionLabel;
    private LinkLabel successRegularLink;
    private Label successRegularLabel;
    private LinkLabel successDarkLink;
    private Label successDarkLabel;
    private Label normalSectionLabel;
    private Label errorSectionLabel;
    private LinkLabel errorRegularLink;
    private Label errorRegularLabel;
    private LinkLabel errorDarkLink;
    private Label errorDarkLabel;
    private LinkLabel normalRegularLink;
    private Label normalRegularLabel;
    private LinkLabel normalDarkLink;
    private Label normalDarkLabel;
    private LinkLabel successDimLink;
    private Label successDimLabel;
    private LinkLabel errorDimLink;
    private Label errorDimLabel;
    private LinkLabel normalDimLink;
    private Label normalDimLabel;
    /// <summary>
    /// Holds the sounds, colors and messages pages.
    /// </summary>
    private TabControl tabControl;
    private TabPage soundsTabPage;
    private TabPage colorsTabPage;
    private TabPage messagesTabPage;
    private GroupBox playerGroupBox;
    private Button playerClearButton10;
    private Button playerBrowseButton10;
    private TextBox playerTextBox10;
    private Label playerLabel10;
    private Button playerClearButton9;
    private Button playerBrowseButton9;
    private TextBox playerTextBox9;
    private Label playerLabel9;
    private Button playerClearButton8;
    private Button playerBrowseButton8;
    private TextBox playerTextBox8;
    private Label playerLabel8;
    private Button playerClearButton7;
    private Button playerBrowseButton7;
    private TextBox playerTextBox7;
    private Label playerLabel7;
    private Button playerClearButton6;
    private Button playerBrowseButton6;
    private TextBox playerTextBox6;
    private Label playerLabel6;
    private Button playerClearButton5;
    private Button playerBrowseButton5;
    private TextBox playerTextBox5;
    private Label playerLabel5;
    private Button playerClearButton4;
    private Button playerBrowseButton4;
    private TextBox playerTextBox4;
    private Label playerLabel4;
    private Button playerClearButton3;
    private Button playerBrowseButton3;
    private TextBox playerTextBox3;
    private Label playerLabel3;
    private Button playerClearButton2;
    private Button playerBrowseButton2;
    private TextBox playerTextBox2;
    private Label playerLabel2;
    private Button playerClearButton1;
    private Button playerBrowseButton1;
    private TextBox playerTextBox1;
    private Label playerLabel1;
    private GroupBox alertGroupBox;
    private Button alertClearButton2;
    private Button alertBrowseButton2;
    private TextBox alertTextBox2;
    private Label alertLabel2;
    private Button alertClearButton1;
    private Button alertBrowseButton1;
    private TextBox alertTextBox1;
    private Label alertLabel1;
    private Button alertClearButton9;
    private Button alertBrowseButton9;
    private TextBox alertTextBox9;
    private Label alertLabel9;
    private Button alertClearButton8;
    private Button alertBrowseButton8;
    private TextBox alertTextBox8;
    private Label alertLabel8;
    private Button alertClearButton7;
    private Button alertBrowseButton7;
    private TextBox alertTextBox7;
    private Label alertLabel7;
    private Button alertClearButton6;
    private Button alertBrowseButton6;
    private TextBox alertTextBox6;
    private Label alertLabel6;
    private Button alertClearButton5;
    private Button alertBrowseButton5;
    private TextBox alertTextBox5;
    private Label alertLabel5;
    private Button alertClearButton4;
    private Button alertBrowseButton4;
    private TextBox alertTextBox4;
    private Label alertLabel4;
    private Button alertClearButton3;
    private Button alertBrowseButton3;
    private TextBox alertTextBox3;
    private Label alertLabel3;
    private GroupBox imageGroupBox;
    private Button successImageClearButton;
    private Button errorImageClearButton;
    private Button normalImageClearButton;
    private Button successImageBrowseButton;
    private Button errorImageBrowseButton;
    private Button normalImageBrowseButton;
    private TextBox successImageTextBox;
    private TextBox errorImageTextBox;
    /// <summary>
    /// The three image boxes feed TextSlot01 to TextSlot03 and drive the preview backgrounds
    /// through their TextChanged handlers.
    /// </summary>
    private TextBox normalImageTextBox;
    private Label successImageLabel;
    private Label errorImageLabel;
    private Label normalImageLabel;
    private GroupBox buttonGroupBox;
    private LinkLabel normalColorLink;
    private Label messageColorLabel;
    private LinkLabel warningColorLink;
    private Label iconColorLabel;
    private LinkLabel iconColorLink;
    private Label warningColorLabel;
    private LinkLabel messageColorLink;
    private Label normalColorLabel;
    /// <summary>
    /// Mirrors mainColorPanel and contains the four button preview panels.
    /// </summary>
    private Panel buttonPreviewPanel;
    private Panel iconPreviewPanel;
    private Panel normalPreviewPanel;
    private Panel warningPreviewPanel;
    /// <summary>
    /// Its BackColor is saved as LabelColor, and a click on it is forwarded to messageColorLink.
    /// </summary>
    private Panel messagePreviewPanel;
    private Label developerForumsLabel;
    private Panel developersPanel;
    private Button developersButton;
    private Panel usersPanel;
    private Label userForumsLabel;
    private Button otherRolesButton;
    private Panel partnersPanel;
    private Label authorHeaderLabel;
    /// <summary>
    /// Mirrors mainColorPanel and contains the three panels that show the chosen images.
    /// </summary>
    private Panel previewPanel;
    private Label partnersLabel;
    private Label usersLabel;
    private Label developersLabel;
    private Label partnersMarkLabel;
    private Label usersMarkLabel;
    private Label developersMarkLabel;
    private PerpetuumSoft.Instrumentation.Windows.Forms.Widget partnersWidget;
    private PerpetuumSoft.Instrumentation.Windows.Forms.Widget usersWidget;
    private PerpetuumSoft.Instrumentation.Windows.Forms.Widget developersWidget;
    private GroupBox finalGroupBox;
    private Button finalClearButton3;
    private Button finalBrowseButton3;
    private TextBox finalTextBox3;
    private Label finalLabel3;
    private Button finalClearButton2;
    private Button finalBrowseButton2;
    private TextBox finalTextBox2;
    private Label finalLabel2;
    private Button finalClearButton1;
    private Button finalBrowseButton1;
    private TextBox finalTextBox1;
    private Label finalLabel1;
    private GroupBox downloadGroupBox;
    private Label downloadRegularLabel;
    private LinkLabel downloadRegularLink;
    private Label downloadMutedLabel;
    private LinkLabel downloadMutedLink;
    /// <summary>
    /// Mirrors mainColorPanel as the background for the two download widgets.
    /// </summary>
    private Panel downloadPreviewPanel;
    private PerpetuumSoft.Instrumentation.Windows.Forms.Widget downloadSideWidget;
    private PerpetuumSoft.Instrumentation.Windows.Forms.Widget downloadMainWidget;
    private Label downloadFormLabel;
    private LinkLabel downloadFormLink; 
    private Label downloadSuccessLabel;
    private LinkLabel downloadSuccessLink;
    private Label downloadErrorLabel;
    private LinkLabel downloadErrorLink;
    private Button finalClearButton4;
    private Button finalBrowseButton4;
    private TextBox finalTextBox4;
    private Label finalLabel4;
    private GroupBox normalGroupBox;
    private Button normalClearButton4;
    private Button normalBrowseButton4;
    private TextBox normalTextBox4;
    private Label normalLabel4;
    private Button normalClearButton3;
    private Button normalBrowseButton3;
    private TextBox normalTextBox3;
    private Label normalLabel3;
    private Button normalClearButton2;
    private Button normalBrowseButton2;
    private TextBox normalTextBox2;
    private Label normalLabel2;
    private Button normalClearButton1;
    private Button normalBrowseButton1;
    private TextBox normalTextBox1;
    private Label normalLabel1;
    /// <summary>
    /// Mirrors mainColorPanel and hosts arrowOutlineLink, whose LinkColor is saved as
    /// SecondaryTextColor.
    /// </summary>
    private Panel arrowOutlinePanel;
    private LinkLabel arrowOutlineLink;
    private Label arrowOutlineLabel;
    #endregion
    #endregion
}
