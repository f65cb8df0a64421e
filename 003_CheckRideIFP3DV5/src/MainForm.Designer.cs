public sealed partial class MainForm
{
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.pictureBox = new System.Windows.Forms.PictureBox();
        this.statusStrip = new System.Windows.Forms.StatusStrip();
        this.statusLabel = new System.Windows.Forms.ToolStripStatusLabel();
        this.imageList = new System.Windows.Forms.ImageList(this.components);
        this.label1 = new System.Windows.Forms.Label();
        this.label2 = new System.Windows.Forms.Label();
        this.label3 = new System.Windows.Forms.Label();
        this.label4 = new System.Windows.Forms.Label();
        this.checkBox = new System.Windows.Forms.CheckBox();
        this.updateTimer = new System.Windows.Forms.Timer(this.components);
        this.button = new System.Windows.Forms.Button();
        this.statusStrip.SuspendLayout();
        this.SuspendLayout();
        //
        // pictureBox
        //
        this.pictureBox.Location = new System.Drawing.Point(12, 12);
        this.pictureBox.Name = "pictureBox";
        this.pictureBox.Size = new System.Drawing.Size(64, 64);
        this.pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
        this.pictureBox.Image = ImageResources.GetBitmap();
        //
        // statusStrip
        //
        this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.statusLabel });
        this.statusStrip.Name = "statusStrip";
        //
        // statusLabel
        //
        this.statusLabel.Name = "statusLabel";
        this.statusLabel.Text = MessageStrings.Value01;
        //
        // imageList
        //
        this.imageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
        this.imageList.ImageSize = new System.Drawing.Size(16, 16);
        //
        // label1
        //
        this.label1.AutoSize = true;
        this.label1.Location = new System.Drawing.Point(88, 12);
        this.label1.Name = "label1";
        this.label1.Text = "Simulator:";
        //
        // label2
        //
        this.label2.AutoSize = true;
        this.label2.Location = new System.Drawing.Point(170, 12);
        this.label2.Name = "label2";
        this.label2.Text = "-";
        //
        // label3
        //
        this.label3.AutoSize = true;
        this.label3.Location = new System.Drawing.Point(88, 36);
        this.label3.Name = "label3";
        this.label3.Text = "Console:";
        //
        // label4
        //
        this.label4.AutoSize = true;
        this.label4.Location = new System.Drawing.Point(170, 36);
        this.label4.Name = "label4";
        this.label4.Text = "-";
        //
        // checkBox
        //
        this.checkBox.AutoSize = true;
        this.checkBox.Location = new System.Drawing.Point(88, 62);
        this.checkBox.Name = "checkBox";
        this.checkBox.Text = "Connect at start";
        this.checkBox.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
        //
        // updateTimer
        //
        this.updateTimer.Interval = 5000;
        this.updateTimer.Tick += new System.EventHandler(this.updateTimer_Tick);
        //
        // button
        //
        this.button.Location = new System.Drawing.Point(12, 90);
        this.button.Name = "button";
        this.button.Size = new System.Drawing.Size(296, 26);
        this.button.Text = PathStrings.Value01;
        this.button.Click += new System.EventHandler(this.button_Click);
        //
        // MainForm
        //
        this.ClientSize = new System.Drawing.Size(320, 150);
        this.Controls.Add(this.pictureBox);
        this.Controls.Add(this.label1);
        this.Controls.Add(this.label2);
        this.Controls.Add(this.label3);
        this.Controls.Add(this.label4);
        this.Controls.Add(this.checkBox);
        this.Controls.Add(this.button);
        this.Controls.Add(this.statusStrip);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.MaximizeBox = false;
        this.Name = "MainForm";
        this.Text = PathStrings.Value03;
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
        this.statusStrip.ResumeLayout(false);
        this.statusStrip.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
