using System;
using System.Drawing;
using System.Windows.Forms;

public sealed partial class MainForm
{
    /// <summary>
    /// Required method for Designer support.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.pictureBox = new PictureBox();
        this.statusStrip = new StatusStrip();
        this.statusLabel = new ToolStripStatusLabel();
        this.imageList = new ImageList(this.components);
        this.label1 = new Label();
        this.label2 = new Label();
        this.label3 = new Label();
        this.label4 = new Label();
        this.checkBox = new CheckBox();
        this.pollTimer = new System.Windows.Forms.Timer(this.components);
        this.button = new Button();
        this.statusStrip.SuspendLayout();
        this.SuspendLayout();
        //
        // pictureBox
        //
        this.pictureBox.Location = new Point(12, 12);
        this.pictureBox.Name = "pictureBox";
        this.pictureBox.Size = new Size(64, 64);
        this.pictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
        this.pictureBox.Image = Resources2.GetBitmap();
        //
        // statusStrip
        //
        this.statusStrip.Items.AddRange(new ToolStripItem[] { this.statusLabel });
        this.statusStrip.Name = "statusStrip";
        //
        // statusLabel
        //
        this.statusLabel.Name = "statusLabel";
        this.statusLabel.Text = StringTableB.Item01;
        //
        // imageList
        //
        this.imageList.ColorDepth = ColorDepth.Depth32Bit;
        this.imageList.ImageSize = new Size(16, 16);
        //
        // label1
        //
        this.label1.AutoSize = true;
        this.label1.Location = new Point(88, 12);
        this.label1.Name = "label1";
        this.label1.Text = "Simulator:";
        //
        // label2
        //
        this.label2.AutoSize = true;
        this.label2.Location = new Point(170, 12);
        this.label2.Name = "label2";
        this.label2.Text = "-";
        //
        // label3
        //
        this.label3.AutoSize = true;
        this.label3.Location = new Point(88, 36);
        this.label3.Name = "label3";
        this.label3.Text = "Console:";
        //
        // label4
        //
        this.label4.AutoSize = true;
        this.label4.Location = new Point(170, 36);
        this.label4.Name = "label4";
        this.label4.Text = "-";
        //
        // checkBox
        //
        this.checkBox.AutoSize = true;
        this.checkBox.Location = new Point(88, 62);
        this.checkBox.Name = "checkBox";
        this.checkBox.Text = "Connect at start";
        this.checkBox.CheckedChanged += new EventHandler(this.checkBox_CheckedChanged);
        //
        // pollTimer
        //
        this.pollTimer.Interval = 5000;
        this.pollTimer.Tick += new EventHandler(this.pollTimer_Tick);
        //
        // button
        //
        this.button.Location = new Point(12, 90);
        this.button.Name = "button";
        this.button.Size = new Size(296, 26);
        this.button.Text = StringTableC.Item01;
        this.button.Click += new EventHandler(this.button_Click);
        //
        // MainForm
        //
        this.ClientSize = new Size(320, 150);
        this.Controls.Add(this.pictureBox);
        this.Controls.Add(this.label1);
        this.Controls.Add(this.label2);
        this.Controls.Add(this.label3);
        this.Controls.Add(this.label4);
        this.Controls.Add(this.checkBox);
        this.Controls.Add(this.button);
        this.Controls.Add(this.statusStrip);
        this.FormBorderStyle = FormBorderStyle.FixedSingle;
        this.MaximizeBox = false;
        this.Name = "MainForm";
        this.Text = StringTableC.Item03;
        this.FormClosing += new FormClosingEventHandler(this.MainForm_FormClosing);
        this.statusStrip.ResumeLayout(false);
        this.statusStrip.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
