using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

// Edits one line of text; OK and Cancel close it with that DialogResult.
public sealed class KeypadDialog : Form
{
  private IContainer components;
  private TextBox entryTextBox;
  private Button okButton;
  private Button cancelButton;

  public KeypadDialog()
  {
    InitializeComponent();
    ApplyColors();
  }

  private void ApplyColors()
  {
    this.BackColor = ColorPalette2.FormBackground;
    entryTextBox.ForeColor = ColorPalette2.TextColor;
    okButton.ForeColor = ColorPalette2.TextColor;
    cancelButton.ForeColor = ColorPalette2.TextColor;
  }

  public void SetTitle(string title)
  {
    this.Text = title;
  }

  public string GetEntryText()
  {
    return entryTextBox.Text;
  }

  public void SetEntryText(string text)
  {
    entryTextBox.Text = text;
  }

  private void OnFormLoad(object sender, EventArgs e)
  {
    entryTextBox.Focus();
    entryTextBox.SelectAll();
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
    this.entryTextBox = new TextBox();
    this.okButton = new Button();
    this.cancelButton = new Button();
    this.SuspendLayout();
    // 
    // entryTextBox
    // 
    this.entryTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
    this.entryTextBox.Location = new Point(12, 12);
    this.entryTextBox.Name = "entryTextBox";
    this.entryTextBox.Size = new Size(360, 20);
    this.entryTextBox.TabIndex = 0;
    // 
    // okButton
    // 
    this.okButton.DialogResult = DialogResult.OK;
    this.okButton.Location = new Point(216, 46);
    this.okButton.Name = "okButton";
    this.okButton.Size = new Size(75, 28);
    this.okButton.TabIndex = 1;
    this.okButton.Text = StringLookup.zr(-1937042967);
    this.okButton.UseVisualStyleBackColor = true;
    // 
    // cancelButton
    // 
    this.cancelButton.DialogResult = DialogResult.Cancel;
    this.cancelButton.Location = new Point(297, 46);
    this.cancelButton.Name = "cancelButton";
    this.cancelButton.Size = new Size(75, 28);
    this.cancelButton.TabIndex = 2;
    this.cancelButton.Text = StringLookup.zr(-1937046530);
    this.cancelButton.UseVisualStyleBackColor = true;
    // 
    // KeypadDialog
    // 
    this.AcceptButton = this.okButton;
    this.CancelButton = this.cancelButton;
    this.AutoScaleDimensions = new SizeF(6F, 13F);
    this.AutoScaleMode = AutoScaleMode.Font;
    this.ClientSize = new Size(384, 86);
    this.Controls.Add(this.entryTextBox);
    this.Controls.Add(this.okButton);
    this.Controls.Add(this.cancelButton);
    this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
    this.MaximizeBox = false;
    this.MinimizeBox = false;
    this.Name = "KeypadDialog";
    this.ShowInTaskbar = false;
    this.StartPosition = FormStartPosition.CenterParent;
    this.TopMost = true;
    this.Load += new EventHandler(this.OnFormLoad);
    this.ResumeLayout(false);
    this.PerformLayout();
  }
}
