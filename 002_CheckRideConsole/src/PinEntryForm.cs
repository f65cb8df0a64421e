using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

// Asks for the PIN of a scenario package. GetPin is what was typed when closed with OK, else empty.
// Under Mono a tool window without a control box keeps a client area about a title bar shorter than
// ClientSize, so the form is sized with that much room below the buttons.
public sealed class PinEntryForm : Form
{
  private IContainer components;
  private Label promptLabel;
  private TextBox pinTextBox;
  private Button okButton;
  private Button cancelButton;

  public PinEntryForm()
  {
    InitializeComponent();
    ApplyColors();
  }

  private void ApplyColors()
  {
    this.BackColor = ColorPalette2.FormBackground;
    promptLabel.ForeColor = ColorPalette2.TextColor;
    pinTextBox.ForeColor = ColorPalette2.TextColor;
    okButton.ForeColor = ColorPalette2.TextColor;
    cancelButton.ForeColor = ColorPalette2.TextColor;
  }

  public string GetPin()
  {
    return this.DialogResult == DialogResult.OK ? pinTextBox.Text : string.Empty;
  }

  private void OnFormLoad(object sender, EventArgs e)
  {
    pinTextBox.Focus();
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
    this.promptLabel = new Label();
    this.pinTextBox = new TextBox();
    this.okButton = new Button();
    this.cancelButton = new Button();
    this.SuspendLayout();
    // 
    // promptLabel
    // 
    this.promptLabel.AutoSize = true;
    this.promptLabel.Location = new Point(12, 12);
    this.promptLabel.Name = "promptLabel";
    this.promptLabel.Size = new Size(151, 13);
    this.promptLabel.Text = "Enter the PIN of the package:";
    // 
    // pinTextBox
    // 
    this.pinTextBox.Location = new Point(12, 32);
    this.pinTextBox.Name = "pinTextBox";
    this.pinTextBox.PasswordChar = '*';
    this.pinTextBox.Size = new Size(208, 20);
    this.pinTextBox.TabIndex = 0;
    // 
    // okButton
    // 
    this.okButton.DialogResult = DialogResult.OK;
    this.okButton.Location = new Point(12, 64);
    this.okButton.Name = "okButton";
    this.okButton.Size = new Size(75, 28);
    this.okButton.TabIndex = 1;
    this.okButton.Text = StringLookup.zr(-1937042967);
    this.okButton.UseVisualStyleBackColor = true;
    // 
    // cancelButton
    // 
    this.cancelButton.DialogResult = DialogResult.Cancel;
    this.cancelButton.Location = new Point(145, 64);
    this.cancelButton.Name = "cancelButton";
    this.cancelButton.Size = new Size(75, 28);
    this.cancelButton.TabIndex = 2;
    this.cancelButton.Text = StringLookup.zr(-1937046530);
    this.cancelButton.UseVisualStyleBackColor = true;
    // 
    // PinEntryForm
    // 
    this.AcceptButton = this.okButton;
    this.CancelButton = this.cancelButton;
    this.AutoScaleDimensions = new SizeF(6F, 13F);
    this.AutoScaleMode = AutoScaleMode.Font;
    this.ClientSize = new Size(232, 120);
    this.ControlBox = false;
    this.Controls.Add(this.promptLabel);
    this.Controls.Add(this.pinTextBox);
    this.Controls.Add(this.okButton);
    this.Controls.Add(this.cancelButton);
    this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
    this.Name = "PinEntryForm";
    this.ShowInTaskbar = false;
    this.StartPosition = FormStartPosition.CenterParent;
    this.Text = StringLookup.zr(-1937006376);
    this.TopMost = true;
    this.Load += new EventHandler(this.OnFormLoad);
    this.ResumeLayout(false);
    this.PerformLayout();
  }
}
