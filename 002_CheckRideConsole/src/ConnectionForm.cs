using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Account dialog: a user name, a password and whether the user is an administrator (shown as the flag
/// values it stores, N and Y), each with its label; OK and Cancel close it with that DialogResult
/// </summary>
public sealed class ConnectionForm : Form
{
	private IContainer components;
	private Label primaryLabel;
	private Label passwordLabel;
	private Label optionLabel;
	private TextBox primaryTextBox;
	private TextBox passwordTextBox;
	private RadioButton firstOptionButton;
	private RadioButton secondOptionButton;
	private Button okButton;
	private Button cancelButton;

	public ConnectionForm()
	{
		InitializeComponent();
		ApplyColors();
	}

	private void ApplyColors()
	{
		this.BackColor = ColorPalette2.FormBackground;
		primaryLabel.ForeColor = ColorPalette2.TextColor;
		passwordLabel.ForeColor = ColorPalette2.TextColor;
		optionLabel.ForeColor = ColorPalette2.TextColor;
		primaryTextBox.ForeColor = ColorPalette2.TextColor;
		passwordTextBox.ForeColor = ColorPalette2.TextColor;
		firstOptionButton.ForeColor = ColorPalette2.TextColor;
		secondOptionButton.ForeColor = ColorPalette2.TextColor;
		okButton.ForeColor = ColorPalette2.TextColor;
		cancelButton.ForeColor = ColorPalette2.TextColor;
	}

	public string GetPrimaryText()
	{
		return primaryTextBox.Text;
	}

	public void SetPrimaryText(string text)
	{
		primaryTextBox.Text = text;
	}

	public void SetPrimaryEnabled(bool enabled)
	{
		primaryTextBox.Enabled = enabled;
	}

	public string GetPassword()
	{
		return passwordTextBox.Text;
	}

	public void SetPassword(string text)
	{
		passwordTextBox.Text = text;
	}

	public bool IsSecondOptionSelected()
	{
		return secondOptionButton.Checked;
	}

	public void SetChoice(bool second)
	{
		secondOptionButton.Checked = second;
		firstOptionButton.Checked = !second;
	}

	private void OnFormLoad(object sender, EventArgs e)
	{
		if (primaryTextBox.Enabled)
			primaryTextBox.Focus();
		else
			passwordTextBox.Focus();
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
		this.primaryLabel = new Label();
		this.passwordLabel = new Label();
		this.optionLabel = new Label();
		this.primaryTextBox = new TextBox();
		this.passwordTextBox = new TextBox();
		this.firstOptionButton = new RadioButton();
		this.secondOptionButton = new RadioButton();
		this.okButton = new Button();
		this.cancelButton = new Button();
		this.SuspendLayout();
		// 
		// primaryLabel
		// 
		this.primaryLabel.AutoSize = true;
		this.primaryLabel.Location = new Point(12, 15);
		this.primaryLabel.Name = "primaryLabel";
		this.primaryLabel.Size = new Size(61, 13);
		this.primaryLabel.Text = "User name:";
		// 
		// passwordLabel
		// 
		this.passwordLabel.AutoSize = true;
		this.passwordLabel.Location = new Point(12, 43);
		this.passwordLabel.Name = "passwordLabel";
		this.passwordLabel.Size = new Size(56, 13);
		this.passwordLabel.Text = "Password:";
		// 
		// optionLabel
		// 
		this.optionLabel.AutoSize = true;
		this.optionLabel.Location = new Point(12, 73);
		this.optionLabel.Name = "optionLabel";
		this.optionLabel.Size = new Size(73, 13);
		this.optionLabel.Text = "Administrator:";
		// 
		// primaryTextBox
		// 
		this.primaryTextBox.Location = new Point(112, 12);
		this.primaryTextBox.Name = "primaryTextBox";
		this.primaryTextBox.Size = new Size(260, 20);
		this.primaryTextBox.TabIndex = 0;
		// 
		// passwordTextBox
		// 
		this.passwordTextBox.Location = new Point(112, 40);
		this.passwordTextBox.Name = "passwordTextBox";
		this.passwordTextBox.PasswordChar = '*';
		this.passwordTextBox.Size = new Size(260, 20);
		this.passwordTextBox.TabIndex = 1;
		// 
		// firstOptionButton
		// 
		this.firstOptionButton.Checked = true;
		this.firstOptionButton.Location = new Point(112, 68);
		this.firstOptionButton.Name = "firstOptionButton";
		this.firstOptionButton.Size = new Size(60, 24);
		this.firstOptionButton.TabIndex = 2;
		this.firstOptionButton.TabStop = true;
		this.firstOptionButton.Text = StringLookup.zr(-1937014568);
		this.firstOptionButton.UseVisualStyleBackColor = true;
		// 
		// secondOptionButton
		// 
		this.secondOptionButton.Location = new Point(180, 68);
		this.secondOptionButton.Name = "secondOptionButton";
		this.secondOptionButton.Size = new Size(60, 24);
		this.secondOptionButton.TabIndex = 3;
		this.secondOptionButton.Text = StringLookup.zr(-1937003510);
		this.secondOptionButton.UseVisualStyleBackColor = true;
		// 
		// okButton
		// 
		this.okButton.DialogResult = DialogResult.OK;
		this.okButton.Location = new Point(216, 100);
		this.okButton.Name = "okButton";
		this.okButton.Size = new Size(75, 28);
		this.okButton.TabIndex = 4;
		this.okButton.Text = StringLookup.zr(-1937042967);
		this.okButton.UseVisualStyleBackColor = true;
		// 
		// cancelButton
		// 
		this.cancelButton.DialogResult = DialogResult.Cancel;
		this.cancelButton.Location = new Point(297, 100);
		this.cancelButton.Name = "cancelButton";
		this.cancelButton.Size = new Size(75, 28);
		this.cancelButton.TabIndex = 5;
		this.cancelButton.Text = StringLookup.zr(-1937046530);
		this.cancelButton.UseVisualStyleBackColor = true;
		// 
		// ConnectionForm
		// 
		this.AcceptButton = this.okButton;
		this.CancelButton = this.cancelButton;
		this.AutoScaleDimensions = new SizeF(6F, 13F);
		this.AutoScaleMode = AutoScaleMode.Font;
		this.ClientSize = new Size(384, 140);
		this.Controls.Add(this.primaryLabel);
		this.Controls.Add(this.passwordLabel);
		this.Controls.Add(this.optionLabel);
		this.Controls.Add(this.primaryTextBox);
		this.Controls.Add(this.passwordTextBox);
		this.Controls.Add(this.firstOptionButton);
		this.Controls.Add(this.secondOptionButton);
		this.Controls.Add(this.okButton);
		this.Controls.Add(this.cancelButton);
		this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = "ConnectionForm";
		this.ShowInTaskbar = false;
		this.StartPosition = FormStartPosition.CenterParent;
		this.Text = StringLookup.zr(-1937006376);
		this.TopMost = true;
		this.Load += new EventHandler(this.OnFormLoad);
		this.ResumeLayout(false);
		this.PerformLayout();
	}
}
