/*
 * A borderless splash window showing one resource image in an autosized picture box. It stays out
 * of the taskbar, and its StartPosition is Manual, so whoever shows it must set Location.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public sealed class SplashForm2 : Form
{
	public SplashForm2()
	{
		this.InitializeComponent();
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
		ComponentResourceManager resources = new ComponentResourceManager(typeof(SplashForm2));
		this.pictureBox = new PictureBox();
		((ISupportInitialize)this.pictureBox).BeginInit();
		this.SuspendLayout();
		this.pictureBox.Image = (Image)resources.GetObject(StringLookup.Get(-1937005812));
		this.pictureBox.Location = new Point(5, 8);
		this.pictureBox.Name = StringLookup.Get(-1937005772);
		this.pictureBox.Size = new Size(671, 319);
		this.pictureBox.SizeMode = PictureBoxSizeMode.AutoSize;
		this.pictureBox.TabIndex = 0;
		this.pictureBox.TabStop = false;
		this.AutoScaleDimensions = new SizeF(6f, 13f);
		this.AutoScaleMode = AutoScaleMode.Font;
		this.BackColor = Color.DimGray;
		this.ClientSize = new Size(683, 335);
		this.Controls.Add(this.pictureBox);
		this.FormBorderStyle = FormBorderStyle.None;
		this.Icon = (Icon)resources.GetObject(StringLookup.Get(-1937062131));
		this.Name = StringLookup.Get(-1937107755);
		this.ShowInTaskbar = false;
		this.StartPosition = FormStartPosition.Manual;
		this.Text = StringLookup.Get(-1937107755);
		((ISupportInitialize)this.pictureBox).EndInit();
		this.ResumeLayout(false);
		this.PerformLayout();
	}

	private IContainer components = null;

	private PictureBox pictureBox;
}
