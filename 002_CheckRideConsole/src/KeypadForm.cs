using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

// On-screen number pad: a display, the digits, the decimal separator of the current culture, a minus
// sign and C (clear); OK and Cancel close it with that DialogResult.
public sealed class KeypadForm : Form
{
  private IContainer components;
  private TextBox displayTextBox;
  private Button[] digitButtons;
  private Button separatorButton;
  private Button minusButton;
  private Button clearButton;
  private Button okButton;
  private Button cancelButton;

  public KeypadForm()
  {
    InitializeComponent();
    ApplyColors();
  }

  private void ApplyColors()
  {
    this.BackColor = ColorPalette2.FormBackground;
    displayTextBox.ForeColor = ColorPalette2.TextColor;
    foreach (Control control in this.Controls)
    {
      if (control is Button)
        control.ForeColor = ColorPalette2.TextColor;
    }
  }

  public void SetTitle(string title)
  {
    this.Text = title;
  }

  public string GetDisplayText()
  {
    return displayTextBox.Text.Trim();
  }

  public void SetDisplayText(string text)
  {
    displayTextBox.Text = text;
    displayTextBox.SelectAll();
  }

  private void OnKeyClick(object sender, EventArgs e)
  {
    Button key = (Button)sender;
    if (key == clearButton)
      displayTextBox.Text = string.Empty;
    else if (key == minusButton)
      displayTextBox.Text = displayTextBox.Text.StartsWith("-") ? displayTextBox.Text.Substring(1) : "-" + displayTextBox.Text;
    else
    {
      displayTextBox.SelectedText = key.Text;
    }
    displayTextBox.Focus();
    displayTextBox.SelectionLength = 0;
    displayTextBox.SelectionStart = displayTextBox.Text.Length;
  }

  private void OnFormLoad(object sender, EventArgs e)
  {
    displayTextBox.Focus();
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
    this.displayTextBox = new TextBox();
    this.digitButtons = new Button[10];
    this.separatorButton = new Button();
    this.minusButton = new Button();
    this.clearButton = new Button();
    this.okButton = new Button();
    this.cancelButton = new Button();
    this.SuspendLayout();
    // 
    // displayTextBox
    // 
    this.displayTextBox.Font = new Font(this.Font.FontFamily, 16F);
    this.displayTextBox.Location = new Point(12, 12);
    this.displayTextBox.Name = "displayTextBox";
    this.displayTextBox.Size = new Size(228, 32);
    this.displayTextBox.TabIndex = 0;
    this.displayTextBox.TextAlign = HorizontalAlignment.Right;
    // 
    // digit keys 7 8 9 / 4 5 6 / 1 2 3 / 0 separator minus, C beside them
    // 
    for (int digit = 0; digit < 10; digit++)
    {
      Button key = new Button();
      int row = digit == 0 ? 3 : 2 - (digit - 1) / 3;
      int column = digit == 0 ? 0 : (digit - 1) % 3;
      key.Location = new Point(12 + column * 58, 56 + row * 50);
      key.Name = "digitButton" + digit.ToString();
      key.Size = new Size(54, 46);
      key.TabIndex = 1 + digit;
      key.Text = digit.ToString();
      key.Font = new Font(this.Font.FontFamily, 14F);
      key.UseVisualStyleBackColor = true;
      key.Click += new EventHandler(this.OnKeyClick);
      this.digitButtons[digit] = key;
    }
    this.separatorButton.Location = new Point(70, 206);
    this.separatorButton.Name = "separatorButton";
    this.separatorButton.Size = new Size(54, 46);
    this.separatorButton.TabIndex = 11;
    this.separatorButton.Text = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
    this.separatorButton.Font = new Font(this.Font.FontFamily, 14F);
    this.separatorButton.UseVisualStyleBackColor = true;
    this.separatorButton.Click += new EventHandler(this.OnKeyClick);
    this.minusButton.Location = new Point(128, 206);
    this.minusButton.Name = "minusButton";
    this.minusButton.Size = new Size(54, 46);
    this.minusButton.TabIndex = 12;
    this.minusButton.Text = "-";
    this.minusButton.Font = new Font(this.Font.FontFamily, 14F);
    this.minusButton.UseVisualStyleBackColor = true;
    this.minusButton.Click += new EventHandler(this.OnKeyClick);
    this.clearButton.Location = new Point(186, 56);
    this.clearButton.Name = "clearButton";
    this.clearButton.Size = new Size(54, 96);
    this.clearButton.TabIndex = 13;
    this.clearButton.Text = "C";
    this.clearButton.Font = new Font(this.Font.FontFamily, 14F);
    this.clearButton.UseVisualStyleBackColor = true;
    this.clearButton.Click += new EventHandler(this.OnKeyClick);
    // 
    // okButton
    // 
    this.okButton.DialogResult = DialogResult.OK;
    this.okButton.Location = new Point(186, 156);
    this.okButton.Name = "okButton";
    this.okButton.Size = new Size(54, 46);
    this.okButton.TabIndex = 14;
    this.okButton.Text = StringLookup.zr(-1937042967);
    this.okButton.UseVisualStyleBackColor = true;
    // 
    // cancelButton
    // 
    this.cancelButton.DialogResult = DialogResult.Cancel;
    this.cancelButton.Location = new Point(186, 206);
    this.cancelButton.Name = "cancelButton";
    this.cancelButton.Size = new Size(54, 46);
    this.cancelButton.TabIndex = 15;
    this.cancelButton.Text = StringLookup.zr(-1937046530);
    this.cancelButton.UseVisualStyleBackColor = true;
    // 
    // KeypadForm
    // 
    this.AcceptButton = this.okButton;
    this.CancelButton = this.cancelButton;
    this.AutoScaleDimensions = new SizeF(6F, 13F);
    this.AutoScaleMode = AutoScaleMode.Font;
    this.ClientSize = new Size(252, 264);
    this.Controls.Add(this.displayTextBox);
    this.Controls.AddRange(this.digitButtons);
    this.Controls.Add(this.separatorButton);
    this.Controls.Add(this.minusButton);
    this.Controls.Add(this.clearButton);
    this.Controls.Add(this.okButton);
    this.Controls.Add(this.cancelButton);
    this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
    this.MaximizeBox = false;
    this.MinimizeBox = false;
    this.Name = "KeypadForm";
    this.ShowInTaskbar = false;
    this.StartPosition = FormStartPosition.CenterParent;
    this.TopMost = true;
    this.Load += new EventHandler(this.OnFormLoad);
    this.ResumeLayout(false);
    this.PerformLayout();
  }
}
