using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public sealed class InputForm : Form
{
    private IContainer components;
    private TextBox inputTextBox;
    private Button okButton;
    private Button cancelButton;

    public InputForm()
    {
        InitializeComponent();
        ApplyColors();
    }

    private void ApplyColors()
    {
        this.BackColor = ColorPalette2.FormBackground;
        okButton.ForeColor = ColorPalette2.TextColor;
        cancelButton.ForeColor = ColorPalette2.TextColor;
        inputTextBox.ForeColor = ColorPalette2.TextColor;
    }

    public string GetInputText()
    {
        return inputTextBox.Text;
    }

    public void SetInputText(string value)
    {
        inputTextBox.Text = value;
    }

    private void InputForm_Load(object sender, EventArgs e)
    {
        inputTextBox.Focus();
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
        this.inputTextBox = new TextBox();
        this.cancelButton = new Button();
        this.okButton = new Button();
        this.SuspendLayout();
        // 
        // inputTextBox
        // 
        this.inputTextBox.Location = new Point(12, 12);
        this.inputTextBox.Name = StringLookup.zr(-1937042303);
        this.inputTextBox.Size = new Size(208, 20);
        this.inputTextBox.TabIndex = 0;
        // 
        // cancelButton
        // 
        this.cancelButton.DialogResult = DialogResult.Cancel;
        this.cancelButton.Location = new Point(145, 53);
        this.cancelButton.Name = StringLookup.zr(-1937043186);
        this.cancelButton.Size = new Size(75, 28);
        this.cancelButton.TabIndex = 2;
        this.cancelButton.Text = StringLookup.zr(-1937046530);
        this.cancelButton.TextImageRelation = TextImageRelation.TextBeforeImage;
        this.cancelButton.UseVisualStyleBackColor = true;
        // 
        // okButton
        // 
        this.okButton.DialogResult = DialogResult.OK;
        this.okButton.Location = new Point(12, 53);
        this.okButton.Name = StringLookup.zr(-1937043182);
        this.okButton.Size = new Size(75, 28);
        this.okButton.TabIndex = 1;
        this.okButton.Text = StringLookup.zr(-1937042967);
        this.okButton.TextImageRelation = TextImageRelation.TextBeforeImage;
        this.okButton.UseVisualStyleBackColor = true;
        // 
        // InputForm
        // 
        this.AutoScaleDimensions = new SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.ClientSize = new Size(235, 93);
        this.ControlBox = false;
        this.Controls.Add(this.cancelButton);
        this.Controls.Add(this.okButton);
        this.Controls.Add(this.inputTextBox);
        this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
        this.Name = StringLookup.zr(-1937042254);
        this.ShowInTaskbar = false;
        this.StartPosition = FormStartPosition.CenterParent;
        this.Text = StringLookup.zr(-1937042272);
        this.TopMost = true;
        this.Load += new EventHandler(this.InputForm_Load);
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
