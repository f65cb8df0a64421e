using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

// The about box: the program's title and version, closed with OK.
public sealed class OptionsForm : Form
{
    private IContainer components;
    private Label titleLabel;
    private Label versionLabel;
    private Button okButton;

    public OptionsForm()
    {
        InitializeComponent();
        ApplyColors();
        titleLabel.Text = AppEnvironment.TemplateName;
        versionLabel.Text = Application.ProductVersion;
    }

    private void ApplyColors()
    {
        this.BackColor = ColorPalette2.FormBackground;
        titleLabel.ForeColor = ColorPalette2.TextColor;
        versionLabel.ForeColor = ColorPalette2.TextColor;
        okButton.ForeColor = ColorPalette2.TextColor;
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        this.titleLabel = new Label();
        this.versionLabel = new Label();
        this.okButton = new Button();
        this.SuspendLayout();
        // 
        // titleLabel
        // 
        this.titleLabel.Font = new Font(this.Font.FontFamily, 12F, FontStyle.Bold);
        this.titleLabel.Location = new Point(12, 12);
        this.titleLabel.Name = "titleLabel";
        this.titleLabel.Size = new Size(360, 28);
        this.titleLabel.TabIndex = 0;
        this.titleLabel.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // versionLabel
        // 
        this.versionLabel.Location = new Point(12, 44);
        this.versionLabel.Name = "versionLabel";
        this.versionLabel.Size = new Size(360, 20);
        this.versionLabel.TabIndex = 1;
        this.versionLabel.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // okButton
        // 
        this.okButton.DialogResult = DialogResult.OK;
        this.okButton.Location = new Point(154, 76);
        this.okButton.Name = "okButton";
        this.okButton.Size = new Size(75, 28);
        this.okButton.TabIndex = 2;
        this.okButton.Text = StringLookup.zr(-1937042967);
        this.okButton.UseVisualStyleBackColor = true;
        // 
        // OptionsForm
        // 
        this.AcceptButton = this.okButton;
        this.CancelButton = this.okButton;
        this.AutoScaleDimensions = new SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.ClientSize = new Size(384, 116);
        this.Controls.Add(this.titleLabel);
        this.Controls.Add(this.versionLabel);
        this.Controls.Add(this.okButton);
        this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "OptionsForm";
        this.ShowInTaskbar = false;
        this.StartPosition = FormStartPosition.CenterParent;
        this.Text = StringLookup.zr(-1937006376);
        this.TopMost = true;
        this.ResumeLayout(false);
    }
}
