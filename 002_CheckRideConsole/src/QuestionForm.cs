using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

// Asks a question: its OK button closes it with DialogResult.Yes, its Cancel button with DialogResult.No.
public sealed class QuestionForm : Form
{
    private IContainer components;
    private Label messageLabel;
    private Button yesButton;
    private Button noButton;

    public QuestionForm()
    {
        InitializeComponent();
        ApplyColors();
    }

    private void ApplyColors()
    {
        this.BackColor = ColorPalette2.FormBackground;
        messageLabel.ForeColor = ColorPalette2.TextColor;
        yesButton.ForeColor = ColorPalette2.TextColor;
        noButton.ForeColor = ColorPalette2.TextColor;
    }

    public void SetMessage(string message)
    {
        messageLabel.Text = message;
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
        this.messageLabel = new Label();
        this.yesButton = new Button();
        this.noButton = new Button();
        this.SuspendLayout();
        // 
        // messageLabel
        // 
        this.messageLabel.Location = new Point(12, 12);
        this.messageLabel.Name = "messageLabel";
        this.messageLabel.Size = new Size(360, 60);
        this.messageLabel.TabIndex = 0;
        this.messageLabel.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // yesButton
        // 
        this.yesButton.DialogResult = DialogResult.Yes;
        this.yesButton.Location = new Point(108, 84);
        this.yesButton.Name = "yesButton";
        this.yesButton.Size = new Size(75, 28);
        this.yesButton.TabIndex = 1;
        this.yesButton.Text = StringLookup.zr(-1937042967);
        this.yesButton.UseVisualStyleBackColor = true;
        // 
        // noButton
        // 
        this.noButton.DialogResult = DialogResult.No;
        this.noButton.Location = new Point(201, 84);
        this.noButton.Name = "noButton";
        this.noButton.Size = new Size(75, 28);
        this.noButton.TabIndex = 2;
        this.noButton.Text = StringLookup.zr(-1937046530);
        this.noButton.UseVisualStyleBackColor = true;
        // 
        // QuestionForm
        // 
        this.AcceptButton = this.yesButton;
        this.CancelButton = this.noButton;
        this.AutoScaleDimensions = new SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.ClientSize = new Size(384, 124);
        this.ControlBox = false;
        this.Controls.Add(this.messageLabel);
        this.Controls.Add(this.yesButton);
        this.Controls.Add(this.noButton);
        this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
        this.Name = "QuestionForm";
        this.ShowInTaskbar = false;
        this.StartPosition = FormStartPosition.CenterParent;
        this.Text = StringLookup.zr(-1937006376);
        this.TopMost = true;
        this.ResumeLayout(false);
    }
}
