using System.Drawing;
using System.Windows.Forms;

public sealed partial class ThemeEditorForm : Form
{
    #region Design display
    //Show the design of the core class (the reverse of SaveDesign)
    void edm()
    {
        //*** Blank parameters ***
        normalImageTextBox.Text = ColorPalette2.TextSlot01;
        errorImageTextBox.Text = ColorPalette2.TextSlot02;
        successImageTextBox.Text = ColorPalette2.TextSlot03;
        dimmedColorPanel.BackColor = ColorPalette2.BackgroundColor;
        ShowColorName(dimmedColorLink, ColorPalette2.BackgroundColor);
        brightColorPanel.BackColor = ColorPalette2.ForegroundColor;
        ShowColorName(brightColorLink, ColorPalette2.ForegroundColor);
        mainColorPanel.BackColor = ColorPalette2.FormBackground;
        ShowColorName(mainColorLink, ColorPalette2.FormBackground);
        messagePreviewPanel.BackColor = ColorPalette2.LabelColor;
        ShowColorName(messageColorLink, ColorPalette2.LabelColor);
        iconPreviewPanel.BackColor = ColorPalette2.BorderColor;
        ShowColorName(iconColorLink, ColorPalette2.BorderColor);
        warningPreviewPanel.BackColor = ColorPalette2.HighlightColor;
        ShowColorName(warningColorLink, ColorPalette2.HighlightColor);
        normalPreviewPanel.BackColor = ColorPalette2.ShadowColor;
        ShowColorName(normalColorLink, ColorPalette2.ShadowColor);
        //*** Palette colors ***
        ApplyLinkColor(brightContrastLink, ColorPalette2.WarnColor);
        ApplyLinkColor(dimContrastLink, ColorPalette2.TextColor);
        ApplyLinkColor(arrowOutlineLink, ColorPalette2.SecondaryTextColor);
        ApplyLinkColor(secondaryLink, ColorPalette2.ButtonColor);
        ApplyLinkColor(primaryLink, ColorPalette2.AlertColor);
        //*** Sound files to voice messages ***
        alertTextBox1.Text = ColorPalette2.TextSlot04;
        alertTextBox2.Text = ColorPalette2.TextSlot05;
        alertTextBox3.Text = ColorPalette2.TextSlot06;
        alertTextBox4.Text = ColorPalette2.TextSlot07;
        alertTextBox5.Text = ColorPalette2.TextSlot08;
        alertTextBox6.Text = ColorPalette2.TextSlot09;
        alertTextBox7.Text = ColorPalette2.TextSlot10;
        alertTextBox8.Text = ColorPalette2.TextSlot11;
        alertTextBox9.Text = ColorPalette2.TextSlot12;
        playerTextBox1.Text = ColorPalette2.TextSlot13;
        playerTextBox2.Text = ColorPalette2.TextSlot14;
        playerTextBox3.Text = ColorPalette2.TextSlot15;
        playerTextBox4.Text = ColorPalette2.TextSlot16;
        playerTextBox5.Text = ColorPalette2.TextSlot17;
        playerTextBox6.Text = ColorPalette2.TextSlot18;
        playerTextBox7.Text = ColorPalette2.TextSlot19;
        playerTextBox8.Text = ColorPalette2.TextSlot20;
        playerTextBox9.Text = ColorPalette2.TextSlot21;
        playerTextBox10.Text = ColorPalette2.TextSlot22;
        soundTextBox1.Text = ColorPalette2.TextSlot23;
        soundTextBox2.Text = ColorPalette2.TextSlot24;
        soundTextBox3.Text = ColorPalette2.TextSlot25;
        soundTextBox4.Text = ColorPalette2.TextSlot26;
        soundTextBox5.Text = ColorPalette2.TextSlot27;
        soundTextBox6.Text = ColorPalette2.TextSlot28;
        finalTextBox1.Text = ColorPalette2.TextSlot29;
        finalTextBox2.Text = ColorPalette2.TextSlot30;
        finalTextBox3.Text = ColorPalette2.TextSlot31;
        finalTextBox4.Text = ColorPalette2.TextSlot32;
        normalTextBox1.Text = ColorPalette2.TextSlot33;
        normalTextBox2.Text = ColorPalette2.TextSlot34;
        normalTextBox3.Text = ColorPalette2.TextSlot35;
        normalTextBox4.Text = ColorPalette2.TextSlot36;
        //*** Colors ***
        ShowColorName(darkBackgroundLink, ColorPalette2.HeaderColor);
        ShowColorName(lightBackgroundLink, ColorPalette2.FooterColor);
        ShowColorName(normalDarkLink, ColorPalette2.SeparatorColor);
        ShowColorName(normalDimLink, ColorPalette2.HoverColor);
        ShowColorName(normalRegularLink, ColorPalette2.PressedColor);
        ShowColorName(errorDarkLink, ColorPalette2.DisabledColor);
        ShowColorName(errorDimLink, ColorPalette2.FocusColor);
        ShowColorName(errorRegularLink, ColorPalette2.SelectionColor);
        ShowColorName(successDarkLink, ColorPalette2.GridColor);
        ShowColorName(successDimLink, ColorPalette2.TrackColor);
        ShowColorName(successRegularLink, ColorPalette2.ThumbColor);
        ShowColorName(downloadRegularLink, ColorPalette2.LinkColor);
        ShowColorName(downloadFormLink, ColorPalette2.VisitedColor);
        ShowColorName(downloadSuccessLink, ColorPalette2.ErrorColor);
        ShowColorName(downloadErrorLink, ColorPalette2.InfoColor);
        ShowColorName(downloadMutedLink, ColorPalette2.MutedColor);
    }
    //Palette for a link that shows its color by name (and for the panel that shows the same color)
    void edm(object sender, LinkLabelLinkClickedEventArgs e)
    {
        LinkLabel link = (LinkLabel)sender;
        ColorPickerForm picker = new ColorPickerForm();
        picker.SelectedColor(link.ActiveLinkColor);
        if (picker.ShowDialog() == DialogResult.OK)
        {
            Color _color = picker.SelectedColor();
            ShowColorName(link, _color);
            if (link == dimmedColorLink)
            {
                dimmedColorPanel.BackColor = _color;
            }
            else if (link == brightColorLink)
            {
                brightColorPanel.BackColor = _color;
            }
            else if (link == mainColorLink)
            {
                mainColorPanel.BackColor = _color;
            }
            else if (link == messageColorLink)
            {
                messagePreviewPanel.BackColor = _color;
            }
            else if (link == iconColorLink)
            {
                iconPreviewPanel.BackColor = _color;
            }
            else if (link == warningColorLink)
            {
                warningPreviewPanel.BackColor = _color;
            }
            else if (link == normalColorLink)
            {
                normalPreviewPanel.BackColor = _color;
            }
        }
        picker.Dispose();
    }
    //Set link text to the color name (SaveDesign reads it back with Color.FromName) and link colors
    void ShowColorName(LinkLabel link, Color color)
    {
        link.Text = color.Name;
        link.VisitedLinkColor = color;
        link.ActiveLinkColor = color;
        link.LinkColor = color;
    }
    #endregion
}
