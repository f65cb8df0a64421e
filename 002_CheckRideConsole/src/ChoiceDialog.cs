/*
 * Shows a picker for how check rides are sorted and turns the checked radio button into an integer
 * index. InitializeComponent builds and wires the controls, and ApplyLocalization then recolors
 * them. On Load the time option is forced on, and one CheckedChanged handler shared by all six
 * radio buttons rewrites selectedIndex. Callers read the result with GetSelectedIndex after OK or
 * Cancel closes the form with its DialogResult.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

public sealed class ChoiceDialog : Form
{
    /// <summary>
    /// The sort choice is 0 time, 1 vehicle, 2 rider, 3 pickup, 4 cash or 5 fare.
    /// </summary>
    private int selectedIndex;
    #region "Contructors"
    public ChoiceDialog()
    {
        InitializeComponent();
        // Must follow InitializeComponent, because the controls it recolors are created there.
        ApplyLocalization();
    }
    private void ApplyLocalization()
    {
        this.BackColor = ColorPalette2.FormBackground;
        titleLabel.ForeColor = ColorPalette2.SecondaryTextColor;
        pickupRadioButton.ForeColor = ColorPalette2.TextColor; 
        cashRadioButton.ForeColor = ColorPalette2.TextColor;
        fareRadioButton.ForeColor = ColorPalette2.TextColor;
        timeRadioButton.ForeColor = ColorPalette2.TextColor;
        riderRadioButton.ForeColor = ColorPalette2.TextColor;
        vehicleRadioButton.ForeColor = ColorPalette2.TextColor;
        okButton.ForeColor = ColorPalette2.TextColor;
        cancelButton.ForeColor = ColorPalette2.TextColor;
    }
    #endregion
    #region "Properties"
    public int GetSelectedIndex()
    {
        return selectedIndex;
    }
    /// <summary>
    /// The value is not range-checked, and a value set before the form loads is reset to 0 by the
    /// Load handler.
    /// </summary>
    public void SetSelectedIndex(int value)
    {
        selectedIndex= value;
    }
    #endregion
    #region "Events"
    private void ChoiceDialog_Load(object sender, System.EventArgs e)
    {
        timeRadioButton.Checked = true;
        selectedIndex = 0;
    }
    /// <summary>
    /// Ignores the sender and scans for whichever button is checked, so the events for the button
    /// being unchecked and the one being checked both end on the same index. If none is checked,
    /// selectedIndex keeps its last value.
    /// </summary>
    private void SortOption_CheckedChanged(object sender, System.EventArgs e)
    {
        if (timeRadioButton.Checked)
        {
            selectedIndex = 0;
            return;
        }
        else if (vehicleRadioButton.Checked)
        {
            selectedIndex= 1;
            return;
        }
        else if (riderRadioButton.Checked)
        {
            selectedIndex= 2;
            return;
        }
        else if (pickupRadioButton.Checked)
        {
            selectedIndex= 3;
            return;
        }
        else if (cashRadioButton.Checked)
        {
            selectedIndex= 4;
            return;
        }
        else if (fareRadioButton.Checked)
        {
            selectedIndex= 5;
            return;
        }
    }
    #endregion
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    #region "InitializeComponent"
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChoiceDialog));
        this.sortGroupBox = new System.Windows.Forms.GroupBox();
        this.fareRadioButton = new System.Windows.Forms.RadioButton();
        this.cashRadioButton = new System.Windows.Forms.RadioButton();
        this.pickupRadioButton = new System.Windows.Forms.RadioButton();
        this.riderRadioButton = new System.Windows.Forms.RadioButton();
        this.vehicleRadioButton = new System.Windows.Forms.RadioButton();
        this.timeRadioButton = new System.Windows.Forms.RadioButton();
        this.titleLabel = new System.Windows.Forms.Label();
        this.iconPictureBox = new System.Windows.Forms.PictureBox();
        this.cancelButton = new System.Windows.Forms.Button();
        this.okButton = new System.Windows.Forms.Button();
        this.sortGroupBox.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.iconPictureBox)).BeginInit();
        this.SuspendLayout();
        this.sortGroupBox.Controls.Add(this.fareRadioButton);
        this.sortGroupBox.Controls.Add(this.cashRadioButton);
        this.sortGroupBox.Controls.Add(this.pickupRadioButton);
        this.sortGroupBox.Controls.Add(this.riderRadioButton);
        this.sortGroupBox.Controls.Add(this.vehicleRadioButton);
        this.sortGroupBox.Controls.Add(this.timeRadioButton);
        this.sortGroupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 22F);
        this.sortGroupBox.ForeColor = System.Drawing.Color.Navy;
        this.sortGroupBox.Location = new System.Drawing.Point(102, 84);
        this.sortGroupBox.Name = "gmz";
        this.sortGroupBox.Size = new System.Drawing.Size(656, 312);
        this.sortGroupBox.TabIndex = 11;
        this.sortGroupBox.TabStop = false;
        // fareRadioButton
        this.fareRadioButton.AutoSize = true;
        this.fareRadioButton.Location = new System.Drawing.Point(280, 251);
        this.fareRadioButton.Name = "gmb";
        this.fareRadioButton.Size = new System.Drawing.Size(320, 40);
        this.fareRadioButton.TabIndex = 5;
        this.fareRadioButton.Text = "By price of transit fare";
        this.fareRadioButton.UseVisualStyleBackColor = true;
        this.fareRadioButton.CheckedChanged += new System.EventHandler(this.SortOption_CheckedChanged);
        // cashRadioButton
        this.cashRadioButton.AutoSize = true;
        this.cashRadioButton.Location = new System.Drawing.Point(280, 196);
        this.cashRadioButton.Name = "gmc";
        this.cashRadioButton.Size = new System.Drawing.Size(350, 40);
        this.cashRadioButton.TabIndex = 4;
        this.cashRadioButton.Text = "By payment type - cash";
        this.cashRadioButton.UseVisualStyleBackColor = true;
        this.cashRadioButton.CheckedChanged += new System.EventHandler(this.SortOption_CheckedChanged);
        // pickupRadioButton
        this.pickupRadioButton.AutoSize = true;
        this.pickupRadioButton.Location = new System.Drawing.Point(280, 141);
        this.pickupRadioButton.Name = "gmd";
        this.pickupRadioButton.Size = new System.Drawing.Size(289, 40);
        this.pickupRadioButton.TabIndex = 3;
        this.pickupRadioButton.Text = "By pick-up location";
        this.pickupRadioButton.UseVisualStyleBackColor = true;
        this.pickupRadioButton.CheckedChanged += new System.EventHandler(this.SortOption_CheckedChanged);
        // riderRadioButton
        this.riderRadioButton.AutoSize = true;
        this.riderRadioButton.Location = new System.Drawing.Point(280, 86);
        this.riderRadioButton.Name = "gme";
        this.riderRadioButton.Size = new System.Drawing.Size(193, 40);
        this.riderRadioButton.TabIndex = 2;
        this.riderRadioButton.Text = "By rider name";
        this.riderRadioButton.UseVisualStyleBackColor = true;
        this.riderRadioButton.CheckedChanged += new System.EventHandler(this.SortOption_CheckedChanged);
        // vehicleRadioButton
        this.vehicleRadioButton.AutoSize = true;
        this.vehicleRadioButton.Location = new System.Drawing.Point(280, 31);
        this.vehicleRadioButton.Name = "gmf";
        this.vehicleRadioButton.Size = new System.Drawing.Size(261, 40);
        this.vehicleRadioButton.TabIndex = 1;
        this.vehicleRadioButton.Text = "By vehicle number";
        this.vehicleRadioButton.UseVisualStyleBackColor = true;
        this.vehicleRadioButton.CheckedChanged += new System.EventHandler(this.SortOption_CheckedChanged);
        // timeRadioButton
        this.timeRadioButton.AutoSize = true;
        this.timeRadioButton.Checked = true;
        this.timeRadioButton.Location = new System.Drawing.Point(21, 31);
        this.timeRadioButton.Name = "gmg";
        this.timeRadioButton.Size = new System.Drawing.Size(194, 40);
        this.timeRadioButton.TabIndex = 0;
        this.timeRadioButton.TabStop = true;
        this.timeRadioButton.Text = "By time sorted";
        this.timeRadioButton.UseVisualStyleBackColor = true;
        this.timeRadioButton.CheckedChanged += new System.EventHandler(this.SortOption_CheckedChanged);
        // titleLabel
        this.titleLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 22F, System.Drawing.FontStyle.Bold);
        this.titleLabel.Location = new System.Drawing.Point(96, 9);
        this.titleLabel.Name = "gma";
        this.titleLabel.Size = new System.Drawing.Size(663, 81);
        this.titleLabel.TabIndex = 12;
        this.titleLabel.Text = "Sort Check Rides by:";
        this.titleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // iconPictureBox
        this.iconPictureBox.BackColor = System.Drawing.Color.Transparent;
        this.iconPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("gnh.Image")));
        this.iconPictureBox.Location = new System.Drawing.Point(12, 12);
        this.iconPictureBox.Name = "gnh";
        this.iconPictureBox.Size = new System.Drawing.Size(64, 66);
        this.iconPictureBox.TabIndex = 19;
        this.iconPictureBox.TabStop = false;
        // cancelButton
        this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.cancelButton.FlatAppearance.BorderSize = 0;
        this.cancelButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.cancelButton.Location = new System.Drawing.Point(628, 411);
        this.cancelButton.Name = "gni";
        this.cancelButton.Size = new System.Drawing.Size(130, 48);
        this.cancelButton.TabIndex = 21;
        this.cancelButton.Text = "Cancel";
        this.cancelButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
        this.cancelButton.UseVisualStyleBackColor = true;
        // okButton
        this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
        this.okButton.FlatAppearance.BorderSize = 0;
        this.okButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.okButton.Location = new System.Drawing.Point(12, 411);
        this.okButton.Name = "gnj";
        this.okButton.Size = new System.Drawing.Size(130, 48);
        this.okButton.TabIndex = 20;
        this.okButton.Text = "OK";
        this.okButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
        this.okButton.UseVisualStyleBackColor = true;
        // this
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(771, 475);
        this.Controls.Add(this.cancelButton);
        this.Controls.Add(this.okButton);
        this.Controls.Add(this.iconPictureBox);
        this.Controls.Add(this.titleLabel);
        this.Controls.Add(this.sortGroupBox);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
        this.Name = "ReportSettings";
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "Sort Check Rides";
        this.Load += new System.EventHandler(this.ChoiceDialog_Load);
        this.sortGroupBox.ResumeLayout(false);
        this.sortGroupBox.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.iconPictureBox)).EndInit();
        this.ResumeLayout(false);
    }
    #endregion
    #region "Attributes"
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.GroupBox sortGroupBox;
    private System.Windows.Forms.Label titleLabel;
    private System.Windows.Forms.RadioButton fareRadioButton;
    private System.Windows.Forms.RadioButton cashRadioButton;
    private System.Windows.Forms.RadioButton pickupRadioButton;
    private System.Windows.Forms.RadioButton riderRadioButton;
    private System.Windows.Forms.RadioButton vehicleRadioButton;
    private System.Windows.Forms.RadioButton timeRadioButton;
    private System.Windows.Forms.PictureBox iconPictureBox;
    private System.Windows.Forms.Button cancelButton;
    private System.Windows.Forms.Button okButton;
    #endregion
}
