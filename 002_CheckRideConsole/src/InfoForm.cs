using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

public sealed class InfoForm : Form
{
    private IContainer components;
    private Button closeButton;
    private Label headerLabel;
    private TextBox detailsTextBox;
    private TextBox headerTextBox;
    private string titleText = string.Empty;
    private string ownerText = string.Empty;
    private string versionText = string.Empty;

    public InfoForm()
    {
        InitializeComponent();
    }

    private void closeButton_Click(object sender, EventArgs e)
    {
        Close();
    }

    public string GetTitleText()
    {
        return titleText;
    }

    public void SetTitleText(string value)
    {
        titleText = value;
    }

    public string GetOwnerText()
    {
        return ownerText;
    }

    public void SetOwnerText(string value)
    {
        ownerText = value;
    }

    public string GetVersionText()
    {
        return versionText;
    }

    public void SetVersionText(string value)
    {
        versionText = value;
    }

    /// <summary>
    /// The details text is built only here, once, when the form loads. Call the setters before
    /// showing the form, because later changes are not shown. A blank line separates the title,
    /// owner and version entries.
    /// </summary>
    private void InfoForm_Load(object sender, EventArgs e)
    {
        StringBuilder text = new StringBuilder(StringLookup.zr(-1937105803));
        text.AppendLine();
        text.AppendLine();
        text.AppendLine(StringLookup.zr(-1937104967) + titleText);
        text.AppendLine();
        text.AppendLine(StringLookup.zr(-1937104992) + ownerText);
        text.AppendLine();
        text.AppendLine(StringLookup.zr(-1937104939) + versionText);
        detailsTextBox.Clear();
        detailsTextBox.Text = text.ToString();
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
        this.closeButton = new Button();
        this.headerLabel = new Label();
        this.detailsTextBox = new TextBox();
        this.headerTextBox = new TextBox();
        this.SuspendLayout();
        // 
        // closeButton
        // 
        this.closeButton.Location = new Point(151, 180);
        this.closeButton.Name = StringLookup.zr(-1937111992);
        this.closeButton.Size = new Size(105, 32);
        this.closeButton.TabIndex = 0;
        this.closeButton.Text = StringLookup.zr(-1937042967);
        this.closeButton.UseVisualStyleBackColor = true;
        this.closeButton.Click += new EventHandler(this.closeButton_Click);
        // 
        // headerLabel
        // 
        this.headerLabel.ForeColor = Color.Red;
        this.headerLabel.Location = new Point(11, 19);
        this.headerLabel.Name = StringLookup.zr(-1937005616);
        this.headerLabel.Size = new Size(134, 19);
        this.headerLabel.TabIndex = 4;
        this.headerLabel.Text = StringLookup.zr(-1937104898);
        // 
        // detailsTextBox
        // 
        this.detailsTextBox.Location = new Point(12, 43);
        this.detailsTextBox.Multiline = true;
        this.detailsTextBox.Name = StringLookup.zr(-1937105121);
        this.detailsTextBox.ReadOnly = true;
        this.detailsTextBox.Size = new Size(380, 120);
        this.detailsTextBox.TabIndex = 3;
        this.detailsTextBox.Text = StringLookup.zr(-1937105150);
        // 
        // headerTextBox
        // 
        this.headerTextBox.Location = new Point(151, 16);
        this.headerTextBox.Name = StringLookup.zr(-1937105257);
        this.headerTextBox.ReadOnly = true;
        this.headerTextBox.Size = new Size(241, 20);
        this.headerTextBox.TabIndex = 7;
        this.headerTextBox.Text = StringLookup.zr(-1937105274);
        // 
        // InfoForm
        // 
        this.AutoScaleDimensions = new SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.ClientSize = new Size(405, 229);
        this.Controls.Add(this.headerTextBox);
        this.Controls.Add(this.headerLabel);
        this.Controls.Add(this.detailsTextBox);
        this.Controls.Add(this.closeButton);
        this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
        this.Name = StringLookup.zr(-1937105205);
        this.ShowInTaskbar = false;
        this.StartPosition = FormStartPosition.CenterParent;
        this.Text = StringLookup.zr(-1937105166);
        this.Load += new EventHandler(this.InfoForm_Load);
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
