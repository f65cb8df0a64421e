using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public sealed class StatusDialog : Form
{
    private System.ComponentModel.IContainer components = null;
    private Button confirmButton;
    private Label messageLabel;
    private PictureBox infoPicture;
    private PictureBox stopPicture;
    private PictureBox questionPicture;
    private PictureBox servicePicture;

    public StatusDialog()
    {
        InitializeComponent();
        // Runs after InitializeComponent because the controls must exist first.
        SetColorTheme();
    }

    private void SetColorTheme()
    {
        BackColor = ColorPalette2.FormBackground;
        confirmButton.ForeColor = ColorPalette2.TextColor;
        messageLabel.ForeColor = ColorPalette2.TextColor;
    }

    public string GetMessage()
    {
        return messageLabel.Text;
    }

    public void SetMessage(string dialogText)
    {
        messageLabel.Text = dialogText;
    }

    public string GetTitle()
    {
        return this.Text;
    }

    public void SetTitle(string dialogTitle)
    {
        this.Text = dialogTitle;
    }

    /// <summary>
    /// Until this is called, three icons are visible and stacked, since only the service picture
    /// starts hidden.
    /// </summary>
    public void ShowStatus(string iconString)
    {
        SetIcon(iconString);
    }

    private void SetIcon(string iconString)
    {
        // All four pictures sit at the same spot, so the name picks which one shows. Matching is
        // exact and case-sensitive; any other value, including null, hides every icon.
        infoPicture.Visible = iconString == "Info";
        questionPicture.Visible = iconString == "Question";
        stopPicture.Visible = iconString == "Stop";
        servicePicture.Visible = iconString == "Service";
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            if (components != null)
            {
                components.Dispose();
            }
        }

        base.Dispose(disposing);
    }

    #region Windows Form Designer generated code
    private void InitializeComponent()
    {
        ComponentResourceManager resources = new ComponentResourceManager(typeof(StatusDialog));
        this.confirmButton = new System.Windows.Forms.Button();
        this.messageLabel = new System.Windows.Forms.Label();
        this.questionPicture = new System.Windows.Forms.PictureBox();
        this.stopPicture = new System.Windows.Forms.PictureBox();
        this.infoPicture = new System.Windows.Forms.PictureBox();
        this.servicePicture = new System.Windows.Forms.PictureBox();
        ((System.ComponentModel.ISupportInitialize)(this.questionPicture)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.stopPicture)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.infoPicture)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.servicePicture)).BeginInit();
        this.SuspendLayout();
        // 
        // DialogConfirmation
        // 
        this.confirmButton.DialogResult = System.Windows.Forms.DialogResult.OK;
        this.confirmButton.FlatAppearance.BorderSize = 0;
        this.confirmButton.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.confirmButton.Location = new System.Drawing.Point(276, 176);
        this.confirmButton.Name = "DialogConfirmation";
        this.confirmButton.Size = new System.Drawing.Size(130, 48);
        this.confirmButton.TabIndex = 12;
        this.confirmButton.Text = "确定";
        this.confirmButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
        this.confirmButton.UseVisualStyleBackColor = true;
        // 
        // NoticeContent
        // 
        this.messageLabel.Font = new System.Drawing.Font("微软雅黑", 22F, System.Drawing.FontStyle.Bold);
        this.messageLabel.Location = new System.Drawing.Point(82, 12);
        this.messageLabel.Name = "NoticeContent";
        this.messageLabel.Size = new System.Drawing.Size(520, 153);
        this.messageLabel.TabIndex = 14;
        this.messageLabel.Text = "label1";
        this.messageLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
        // 
        // pictureBox3
        // 
        this.questionPicture.BackColor = System.Drawing.Color.Transparent;
        this.questionPicture.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
        this.questionPicture.Location = new System.Drawing.Point(12, 12);
        this.questionPicture.Name = "pictureBox3";
        this.questionPicture.Size = new System.Drawing.Size(64, 64);
        this.questionPicture.TabIndex = 17;
        this.questionPicture.TabStop = false;
        // 
        // pictureBox2
        // 
        this.stopPicture.BackColor = System.Drawing.Color.Transparent;
        this.stopPicture.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
        this.stopPicture.Location = new System.Drawing.Point(12, 12);
        this.stopPicture.Name = "pictureBox2";
        this.stopPicture.Size = new System.Drawing.Size(64, 64);
        this.stopPicture.TabIndex = 16;
        this.stopPicture.TabStop = false;
        // 
        // pictureBox1
        // 
        this.infoPicture.BackColor = System.Drawing.Color.Transparent;
        this.infoPicture.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
        this.infoPicture.Location = new System.Drawing.Point(12, 12);
        this.infoPicture.Name = "pictureBox1";
        this.infoPicture.Size = new System.Drawing.Size(64, 64);
        this.infoPicture.TabIndex = 15;
        this.infoPicture.TabStop = false;
        // 
        // pictureBox4
        // 
        this.servicePicture.BackColor = System.Drawing.Color.Transparent;
        this.servicePicture.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4.Image")));
        this.servicePicture.Location = new System.Drawing.Point(12, 10);
        this.servicePicture.Name = "pictureBox4";
        this.servicePicture.Size = new System.Drawing.Size(64, 66);
        this.servicePicture.TabIndex = 19;
        this.servicePicture.TabStop = false;
        this.servicePicture.Visible = false;
        // 
        // FormDynamicDialog
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(614, 235);
        this.ControlBox = false;
        this.Controls.Add(this.questionPicture);
        this.Controls.Add(this.stopPicture);
        this.Controls.Add(this.infoPicture);
        this.Controls.Add(this.messageLabel);
        this.Controls.Add(this.confirmButton);
        this.Controls.Add(this.servicePicture);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
        this.Name = "FormDynamicDialog";
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "对话框";
        this.TopMost = true;
        ((System.ComponentModel.ISupportInitialize)(this.questionPicture)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.stopPicture)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.infoPicture)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.servicePicture)).EndInit();
        this.ResumeLayout(false);

    }
    #endregion
}
