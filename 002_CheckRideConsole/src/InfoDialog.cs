using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

// Shows four texts of the scenario (three lines and notes), read-only; closed with OK.
public sealed class InfoDialog : Form
{
	private IContainer components;
	private TextBox topTextBox;
	private TextBox secondTextBox;
	private TextBox thirdTextBox;
	private TextBox notesTextBox;
	private Button okButton;

	public InfoDialog()
	{
		InitializeComponent();
		ApplyColors();
	}

	private void ApplyColors()
	{
		this.BackColor = ColorPalette2.FormBackground;
		topTextBox.ForeColor = ColorPalette2.TextColor;
		secondTextBox.ForeColor = ColorPalette2.TextColor;
		thirdTextBox.ForeColor = ColorPalette2.TextColor;
		notesTextBox.ForeColor = ColorPalette2.TextColor;
		okButton.ForeColor = ColorPalette2.TextColor;
	}

	public void SetTopValue(string text)
	{
		topTextBox.Text = text;
	}

	public void SetSecondValue(string text)
	{
		secondTextBox.Text = text;
	}

	public void SetThirdValue(string text)
	{
		thirdTextBox.Text = text;
	}

	public void SetNotesValue(string text)
	{
		notesTextBox.Text = text;
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	private TextBox CreateLine(string name, int top, int tabIndex)
	{
		TextBox textBox = new TextBox();
		textBox.Location = new Point(12, top);
		textBox.Name = name;
		textBox.ReadOnly = true;
		textBox.Size = new Size(400, 20);
		textBox.TabIndex = tabIndex;
		return textBox;
	}

	private void InitializeComponent()
	{
		this.topTextBox = CreateLine("topTextBox", 12, 0);
		this.secondTextBox = CreateLine("secondTextBox", 40, 1);
		this.thirdTextBox = CreateLine("thirdTextBox", 68, 2);
		this.notesTextBox = new TextBox();
		this.okButton = new Button();
		this.SuspendLayout();
		// 
		// notesTextBox
		// 
		this.notesTextBox.Location = new Point(12, 96);
		this.notesTextBox.Multiline = true;
		this.notesTextBox.Name = "notesTextBox";
		this.notesTextBox.ReadOnly = true;
		this.notesTextBox.ScrollBars = ScrollBars.Vertical;
		this.notesTextBox.Size = new Size(400, 120);
		this.notesTextBox.TabIndex = 3;
		// 
		// okButton
		// 
		this.okButton.DialogResult = DialogResult.OK;
		this.okButton.Location = new Point(337, 226);
		this.okButton.Name = "okButton";
		this.okButton.Size = new Size(75, 28);
		this.okButton.TabIndex = 4;
		this.okButton.Text = StringLookup.zr(-1937042967);
		this.okButton.UseVisualStyleBackColor = true;
		// 
		// InfoDialog
		// 
		this.AcceptButton = this.okButton;
		this.CancelButton = this.okButton;
		this.AutoScaleDimensions = new SizeF(6F, 13F);
		this.AutoScaleMode = AutoScaleMode.Font;
		this.ClientSize = new Size(424, 266);
		this.Controls.Add(this.topTextBox);
		this.Controls.Add(this.secondTextBox);
		this.Controls.Add(this.thirdTextBox);
		this.Controls.Add(this.notesTextBox);
		this.Controls.Add(this.okButton);
		this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = "InfoDialog";
		this.ShowInTaskbar = false;
		this.StartPosition = FormStartPosition.CenterParent;
		this.Text = StringLookup.zr(-1937006376);
		this.TopMost = true;
		this.ResumeLayout(false);
		this.PerformLayout();
	}
}
