using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public sealed class MainMenuForm : Form
{
    private int redCount;
    private int greenCount;
    private IContainer components;
    private Button firstButton;
    private Button secondButton;
    private Button thirdButton;
    private string statusText = StringLookup.zr(-1937006004);

    public MainMenuForm()
    {
        InitializeComponent();
    }

    public string GetStatusText()
    {
        return statusText;
    }

    public void SetStatusText(string value)
    {
        statusText = value;
    }

    public int GetRedCount()
    {
        return redCount;
    }

    public void SetRedCount(int value)
    {
        redCount = value;
    }

    public int GetGreenCount()
    {
        return greenCount;
    }

    public void SetGreenCount(int value)
    {
        greenCount = value;
    }

    /// <summary>
    /// Each button records its choice in statusText and then closes the form. The caller reads
    /// GetStatusText after the form closes. If the form is closed another way, the initial value is
    /// kept.
    /// </summary>
    private void firstButton_Click(object sender, EventArgs e)
    {
        statusText = StringLookup.zr(-1937079850);
        Close();
    }

    private void secondButton_Click(object sender, EventArgs e)
    {
        statusText = StringLookup.zr(-1937079870);
        Close();
    }

    private void thirdButton_Click(object sender, EventArgs e)
    {
        statusText = StringLookup.zr(-1937079809);
        Close();
    }

    /// <summary>
    /// Any count above zero paints the button red, and zero or a negative count paints it green.
    /// The counts must be set before the form loads. thirdButton is never recolored here.
    /// </summary>
    private void MainMenuForm_Load(object sender, EventArgs e)
    {
        if (GetRedCount() > 0)
            firstButton.BackColor = Color.Red;
        else
            firstButton.BackColor = Color.LimeGreen;

        if (GetGreenCount() > 0)
            secondButton.BackColor = Color.Red;
        else
            secondButton.BackColor = Color.LimeGreen;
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
        this.firstButton = new Button();
        this.secondButton = new Button();
        this.thirdButton = new Button();
        this.SuspendLayout();
        // 
        // firstButton
        // 
        this.firstButton.BackColor = Color.LimeGreen;
        this.firstButton.Font = new Font(StringLookup.zr(-1937006587), 22F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.firstButton.Location = new Point(12, 12);
        this.firstButton.Name = StringLookup.zr(-1937061662);
        this.firstButton.Size = new Size(153, 63);
        this.firstButton.TabIndex = 0;
        this.firstButton.Text = StringLookup.zr(-1937079850);
        this.firstButton.UseVisualStyleBackColor = false;
        this.firstButton.Click += new EventHandler(this.firstButton_Click);
        // 
        // secondButton
        // 
        this.secondButton.BackColor = Color.LimeGreen;
        this.secondButton.Font = new Font(StringLookup.zr(-1937006587), 22F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.secondButton.Location = new Point(12, 99);
        this.secondButton.Name = StringLookup.zr(-1937061859);
        this.secondButton.Size = new Size(153, 63);
        this.secondButton.TabIndex = 1;
        this.secondButton.Text = StringLookup.zr(-1937061875);
        this.secondButton.UseVisualStyleBackColor = false;
        this.secondButton.Click += new EventHandler(this.secondButton_Click);
        // 
        // thirdButton
        // 
        this.thirdButton.BackColor = SystemColors.ControlDark;
        this.thirdButton.Font = new Font(StringLookup.zr(-1937006587), 22F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        this.thirdButton.Location = new Point(12, 186);
        this.thirdButton.Name = StringLookup.zr(-1937061826);
        this.thirdButton.Size = new Size(153, 63);
        this.thirdButton.TabIndex = 2;
        this.thirdButton.Text = StringLookup.zr(-1937061848);
        this.thirdButton.UseVisualStyleBackColor = false;
        this.thirdButton.Click += new EventHandler(this.thirdButton_Click);
        // 
        // MainMenuForm
        // 
        this.AutoScaleDimensions = new SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.ClientSize = new Size(179, 269);
        this.Controls.Add(this.thirdButton);
        this.Controls.Add(this.secondButton);
        this.Controls.Add(this.firstButton);
        this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
        this.Name = StringLookup.zr(-1937061849);
        this.StartPosition = FormStartPosition.CenterParent;
        this.Text = StringLookup.zr(-1937061815);
        this.TopMost = true;
        this.Load += new EventHandler(this.MainMenuForm_Load);
        this.ResumeLayout(false);
    }
}
