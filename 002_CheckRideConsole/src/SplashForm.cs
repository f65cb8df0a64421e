/// <summary>
/// Borderless splash window showing one stretched resource image. White is the transparency key, so
/// the white background and white pixels show through, and the caller positions it.
/// </summary>
public sealed class SplashForm : System.Windows.Forms.Form {
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.PictureBox pictureBox;
    public SplashForm() {
        InitializeComponent();
    }
    protected override void Dispose(bool disposing) {
        if (disposing && components != null) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    private void InitializeComponent() {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SplashForm));
        pictureBox = new System.Windows.Forms.PictureBox();
        ((System.ComponentModel.ISupportInitialize)pictureBox).BeginInit();
        this.SuspendLayout();
        pictureBox.Image = (System.Drawing.Image)resources.GetObject(StringLookup.Get(-1937005812));
        pictureBox.Location = new System.Drawing.Point(13, 12);
        pictureBox.Name = StringLookup.Get(-1937005772);
        pictureBox.Size = new System.Drawing.Size(200, 271);
        pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
        pictureBox.TabIndex = 0;
        pictureBox.TabStop = false;
        this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.White;
        ClientSize = new System.Drawing.Size(224, 295);
        this.Controls.Add(pictureBox);
        FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
        MaximizeBox = false;
        MinimizeBox = false;
        this.Name = StringLookup.Get(-1937062322);
        ShowIcon = false;
        ShowInTaskbar = false;
        StartPosition = System.Windows.Forms.FormStartPosition.Manual;
        this.Text = StringLookup.Get(-1937062322);
        TransparencyKey = System.Drawing.Color.White;
        ((System.ComponentModel.ISupportInitialize)pictureBox).EndInit();
        this.ResumeLayout(false);
    }
}
