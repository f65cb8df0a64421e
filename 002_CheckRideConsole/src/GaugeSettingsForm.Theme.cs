using System.Windows.Forms;

public sealed partial class GaugeSettingsForm : Form
{
    private void ApplyTheme()
    {
        this.BackColor = ColorPalette2.FormBackground;
        this.titleLabel.ForeColor = ColorPalette2.SecondaryTextColor;
        this.okButton.ForeColor = ColorPalette2.TextColor;
        this.cancelButton.ForeColor = ColorPalette2.TextColor;
    }
}
