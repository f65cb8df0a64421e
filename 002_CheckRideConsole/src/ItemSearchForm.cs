/*
 * A touch-screen search dialog lists rows from a data file and lets the caller read back the
 * chosen row. Rows are filtered by a keyword typed on on-screen key buttons, by a search mode
 * picked in a combo box, and by a mode string and X/Y values. Load, every keyword change and every
 * mode change call LoadResults, which runs one of three SqliteHelper2 queries and splits each
 * '|'-separated row into the item text and three sub-items. The caller sets the query text, mode
 * text and X/Y before showing the form, then reads SelectedValue and the numeric columns 2 and 3
 * after it closes. Rows and headers are owner-drawn.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Linq;
using System.Collections.Generic;

public sealed class ItemSearchForm: Form {
    /// <summary>
    /// Passed unchanged to every query in LoadResults and 0.0 until set. The caller must set it
    /// before the form loads, because Load runs the first query.
    /// </summary>
    private double searchX = 0.0;
    private double searchY = 0.0;
    private System.ComponentModel.IContainer components;
    private TextBox keywordTextBox;
    private Button closeButton;
    private Button okButton;
    private Button searchButton;
    private ListView namesListView;
    private ColumnHeader nameColumnHeader;
    private ColumnHeader nearColumnHeader;
    private Label recordLabel;
    private ComboBox keywordComboBox;
    private Label keywordLabel;
    private Panel keyboardPanel;
    private Button spaceButton;
    private Button key9Button;
    private Button key8Button;
    private Button key7Button;
    private Button keyPButton;
    private Button key0Button;
    private Button keyOButton;
    private Button keyQButton;
    private Button key6Button;
    private Button key5Button;
    private Button key4Button;
    private Button keyLButton;
    private Button keyKButton;
    private Button keyJButton;
    private Button keyNButton;
    private Button keyMButton;
    private Button keyIButton;
    private Button keyHButton;
    private Button keyGButton;
    private Button keyFButton;
    private Button keyAButton;
    private Button keyDButton;
    private Button keySButton;
    private Button keyWButton;
    private Button keyBButton;
    private Button keyVButton;
    private Button keyCButton;
    private Button keyYButton;
    private Button keyEButton;
    private Button keyRButton;
    private Button keyTButton;
    private Button keyUButton;
    private Button keyI2Button;
    private Button keyO2Button;
    private Button keyN2Button;
    private Button keyM2Button;
    private Button keyL2Button;
    /// <summary>
    /// Mode string passed to every query. It starts at the same lookup value that a click on the
    /// first column header restores, and only NamesListView_ColumnClick changes it.
    /// </summary>
    private string searchMode = StringLookup.Get(-1937038361);
    /// <summary>
    /// InitializeComponent must run first, because ApplyColors writes to controls created there and
    /// would hit null fields otherwise.
    /// </summary>
    public ItemSearchForm() {
        this.InitializeComponent();
        this.ApplyColors();
    }
    /// <summary>
    /// Returns an empty string when no row is selected.
    /// </summary>
    public string SelectedValue() {
        return this.GetSelectedValue();
    }
    public void SetQueryText(string value) {
        this.keywordTextBox.Text = value;
    }
    /// <summary>
    /// Setting the text of this drop-down-list combo box to one of its three item strings selects
    /// that item, and that choice decides which query LoadResults runs.
    /// </summary>
    public string SelectedModeText() {
        return this.keywordComboBox.Text;
    }
    public void SetSelectedModeText(string value) {
        this.keywordComboBox.Text = value;
    }
    /// <summary>
    /// Returns 0.0 when no row is selected or the cell cannot be parsed.
    /// </summary>
    public double GetSelectedColumn2Value() {
        return this.ReadColumn2Value();
    }
    public double GetSelectedColumn3Value() {
        return this.ReadColumn3Value();
    }
    /// <summary>
    /// Takes effect on the next LoadResults call, so set it before showing the form.
    /// </summary>
    public void SetSearchX(double value) {
        this.searchX = value;
    }
    public void SetSearchY(double value) {
        this.searchY = value;
    }
    /// <summary>
    /// Runs after InitializeComponent, so these colours override designer values such as
    /// keyTButton's SystemColors.ControlText.
    /// </summary>
    private void ApplyColors() {
        this.BackColor = ColorPalette2.FormBackground;
        this.keyYButton.ForeColor = ColorPalette2.TextColor;
        this.keyTButton.ForeColor = ColorPalette2.TextColor;
        this.keyRButton.ForeColor = ColorPalette2.TextColor;
        this.keyEButton.ForeColor = ColorPalette2.TextColor;
        this.keyO2Button.ForeColor = ColorPalette2.TextColor;
        this.keyI2Button.ForeColor = ColorPalette2.TextColor;
        this.keyUButton.ForeColor = ColorPalette2.TextColor;
        this.keyL2Button.ForeColor = ColorPalette2.TextColor;
        this.keyM2Button.ForeColor = ColorPalette2.TextColor;
        this.keyN2Button.ForeColor = ColorPalette2.TextColor;
        this.keyAButton.ForeColor = ColorPalette2.TextColor;
        this.keyFButton.ForeColor = ColorPalette2.TextColor;
        this.keyGButton.ForeColor = ColorPalette2.TextColor;
        this.keyWButton.ForeColor = ColorPalette2.TextColor;
        this.keySButton.ForeColor = ColorPalette2.TextColor;
        this.keyDButton.ForeColor = ColorPalette2.TextColor;
        this.keyCButton.ForeColor = ColorPalette2.TextColor;
        this.keyVButton.ForeColor = ColorPalette2.TextColor;
        this.keyBButton.ForeColor = ColorPalette2.TextColor;
        this.keyHButton.ForeColor = ColorPalette2.TextColor;
        this.key4Button.ForeColor = ColorPalette2.TextColor;
        this.key5Button.ForeColor = ColorPalette2.TextColor;
        this.key6Button.ForeColor = ColorPalette2.TextColor;
        this.keyJButton.ForeColor = ColorPalette2.TextColor;
        this.keyKButton.ForeColor = ColorPalette2.TextColor;
        this.keyLButton.ForeColor = ColorPalette2.TextColor;
        this.keyIButton.ForeColor = ColorPalette2.TextColor;
        this.keyMButton.ForeColor = ColorPalette2.TextColor;
        this.keyNButton.ForeColor = ColorPalette2.TextColor;
        this.key7Button.ForeColor = ColorPalette2.TextColor;
        this.key8Button.ForeColor = ColorPalette2.TextColor;
        this.key9Button.ForeColor = ColorPalette2.TextColor;
        this.keyOButton.ForeColor = ColorPalette2.TextColor;
        this.key0Button.ForeColor = ColorPalette2.TextColor;
        this.keyPButton.ForeColor = ColorPalette2.TextColor;
        this.keyQButton.ForeColor = ColorPalette2.TextColor;
        this.searchButton.ForeColor = ColorPalette2.TextColor;
        this.keywordComboBox.ForeColor = ColorPalette2.TextColor;
        this.keywordLabel.ForeColor = ColorPalette2.SecondaryTextColor;
        this.keywordTextBox.ForeColor = ColorPalette2.TextColor;
        this.namesListView.ForeColor = ColorPalette2.TextColor;
        this.closeButton.ForeColor = ColorPalette2.TextColor;
        this.okButton.ForeColor = ColorPalette2.TextColor;
    }
    /// <summary>
    /// Combo indexes 0 and 1, and -1 when nothing is chosen, return the first field of the selected
    /// row; index 2 returns the second field. For example, with index 2 and row "A|B|1.5|2.5" the
    /// result is "B". Only the first selected item is read, since MultiSelect is off.
    /// </summary>
    private string GetSelectedValue() {
        string result = string.Empty;
        if(this.namesListView.SelectedItems.Count > 0 && this.keywordComboBox.SelectedIndex < 2) {
            result = this.namesListView.SelectedItems[0].Text;
        } else if(this.namesListView.SelectedItems.Count > 0 && this.keywordComboBox.SelectedIndex == 2) {
            result = this.namesListView.SelectedItems[0].SubItems[1].Text;
        }
        return result;
    }
    private double ReadColumn2Value() {
        double result = 0.0;
        if(this.namesListView.SelectedItems.Count > 0) {
            try {
                result = Convert.ToDouble(this.namesListView.SelectedItems[0].SubItems[2].Text);
            } catch {
            }
        }
        return result;
    }
    /// <summary>
    /// Sub-item 3 is the fourth field, e.g. 2.5 from "A|B|1.5|2.5"; failures give 0.0 as above.
    /// </summary>
    private double ReadColumn3Value() {
        double result = 0.0;
        if(this.namesListView.SelectedItems.Count > 0) {
            try {
                result = Convert.ToDouble(this.namesListView.SelectedItems[0].SubItems[3].Text);
            } catch {
            }
        }
        return result;
    }
    /// <summary>
    /// closeButton's DialogResult is Cancel in the designer, so closing here hands Cancel to the
    /// ShowDialog caller.
    /// </summary>
    private void CloseButton_Click(object sender, EventArgs e) {
        this.Close();
    }
    /// <summary>
    /// okButton's DialogResult is OK, so closing here hands OK to the caller.
    /// </summary>
    private void OkButton_Click(object sender, EventArgs e) {
        this.Close();
    }
    /// <summary>
    /// When text is selected, as after SelectKeywordText on Shown, the first key press replaces the
    /// whole keyword instead of appending. Each change raises TextChanged, so the list reloads per
    /// key, and twice when the text is first cleared. The button's Text is what gets appended, not
    /// its field name.
    /// </summary>
    private void KeyButton_Click(object sender, EventArgs e) {
        if(this.keywordTextBox.SelectionLength > 0) {
            this.keywordTextBox.Text = string.Empty;
        }
        this.keywordTextBox.Text += sender == this.spaceButton ? " " : ((Button)sender).Text;
    }
    /// <summary>
    /// Clearing the text raises TextChanged, which reloads the list with an empty keyword.
    /// </summary>
    private void SearchButton_Click(object sender, EventArgs e) {
        this.keywordTextBox.Text = string.Empty;
    }
    /// <summary>
    /// Preselecting the first row means OK without touching the list still returns a value.
    /// </summary>
    private void ItemSearchForm_Load(object sender, EventArgs e) {
        this.LoadResults(this.keywordTextBox.Text, this.searchMode);
        if(this.namesListView.Items.Count > 0) {
            this.namesListView.Items[0].Selected = true;
        }
        this.searchButton.Select();
    }
    /// <summary>
    /// The combo index picks the query: 0 uses GetBoundedRows, 1 uses GetBoundedRowsAlternate and 2
    /// uses GetBoundedRowsSimple, all on the same file. Any other index, including -1 before a mode
    /// is chosen, just clears the list, and a null result leaves it empty. Each row needs at least
    /// four fields or parts[3] throws. Sub-items 2 and 3 have no column of their own but keep the
    /// values the Read methods parse.
    /// </summary>
    private void LoadResults(string keyword, string mode) {
        if(this.keywordComboBox.SelectedIndex == 0) {
            this.namesListView.Items.Clear();
            string[] parts = new string[2];
            string[] rows = SqliteHelper2.GetBoundedRows(AppPaths.DataFolder + "\\" + "Location2.mit", keyword, mode, this.searchX, this.searchY);
            if(rows != null) {
                for(int index = 0; index < rows.Count(); index++) {
                    parts = rows[index].Split(new char[] {
                            '|'
                        });
                    ListViewItem item = new ListViewItem();
                    item.Text = parts[0];
                    item.SubItems.Add(parts[1]);
                    item.SubItems.Add(parts[2]);
                    item.SubItems.Add(parts[3]);
                    this.namesListView.Items.Add(item);
                }
                return;
            }
        } else if(this.keywordComboBox.SelectedIndex == 1) {
            this.namesListView.Items.Clear();
            string[] nearParts = new string[2];
            string[] nearRows = SqliteHelper2.GetBoundedRowsAlternate(AppPaths.DataFolder + "\\" + "Location2.mit", keyword, mode, this.searchX, this.searchY);
            if(nearRows != null) {
                for(int nearIndex = 0; nearIndex < nearRows.Count(); nearIndex++) {
                    nearParts = nearRows[nearIndex].Split(new char[] {
                            '|'
                        });
                    ListViewItem nearItem = new ListViewItem();
                    nearItem.Text = nearParts[0];
                    nearItem.SubItems.Add(nearParts[1]);
                    nearItem.SubItems.Add(nearParts[2]);
                    nearItem.SubItems.Add(nearParts[3]);
                    this.namesListView.Items.Add(nearItem);
                }
                return;
            }
        } else if(this.keywordComboBox.SelectedIndex == 2) {
            this.namesListView.Items.Clear();
            string[] pointParts = new string[2];
            string[] pointRows = SqliteHelper2.GetBoundedRowsSimple(AppPaths.DataFolder + "\\" + "Location2.mit", keyword, mode, this.searchX, this.searchY);
            if(pointRows != null) {
                for(int pointIndex = 0; pointIndex < pointRows.Count(); pointIndex++) {
                    pointParts = pointRows[pointIndex].Split(new char[] {
                            '|'
                        });
                    ListViewItem pointItem = new ListViewItem();
                    pointItem.Text = pointParts[0];
                    pointItem.SubItems.Add(pointParts[1]);
                    pointItem.SubItems.Add(pointParts[2]);
                    pointItem.SubItems.Add(pointParts[3]);
                    this.namesListView.Items.Add(pointItem);
                }
                return;
            }
        } else {
            this.namesListView.Items.Clear();
        }
    }
    /// <summary>
    /// Paints a black header with white text in a 20pt Arial font that is created and disposed on
    /// each call.
    /// </summary>
    private void NamesListView_DrawColumnHeader(object sender, DrawListViewColumnHeaderEventArgs e) {
        Font font = new Font("Arial", 20f, FontStyle.Regular);
        Graphics graphics = e.Graphics;
        e.DrawBackground();
        graphics.FillRectangle(Brushes.Black, e.Bounds);
        e.Graphics.DrawString(e.Header.Text, font, Brushes.White, e.Bounds);
        font.Dispose();
    }
    /// <summary>
    /// Odd rows get GhostWhite and even rows White, so rows 0, 1, 2 read White, GhostWhite, White.
    /// A selected row is overpainted blue with white text. The font is disposed on both return
    /// paths.
    /// </summary>
    private void NamesListView_DrawItem(object sender, DrawListViewItemEventArgs e) {
        e.DrawBackground();
        Font font = new Font("Arial", 20f, FontStyle.Regular);
        Graphics graphics = e.Graphics;
        if(e.ItemIndex % 2 != 0) {
            graphics.FillRectangle(Brushes.GhostWhite, e.Bounds);
        } else {
            graphics.FillRectangle(Brushes.White, e.Bounds);
        }
        if(e.Item.Selected) {
            graphics.FillRectangle(Brushes.Blue, e.Bounds);
            e.Graphics.DrawString(e.Item.Text, font, Brushes.White, e.Bounds);
            font.Dispose();
            return;
        }
        e.Graphics.DrawString(e.Item.Text, font, Brushes.Black, e.Bounds);
        font.Dispose();
    }
    /// <summary>
    /// Same scheme as DrawItem for each cell, so a selected row is blue across all its drawn
    /// columns.
    /// </summary>
    private void NamesListView_DrawSubItem(object sender, DrawListViewSubItemEventArgs e) {
        e.DrawBackground();
        Font font = new Font("Arial", 20f, FontStyle.Regular);
        Graphics graphics = e.Graphics;
        if(e.ItemIndex % 2 != 0) {
            graphics.FillRectangle(Brushes.GhostWhite, e.Bounds);
        } else {
            graphics.FillRectangle(Brushes.White, e.Bounds);
        }
        if(e.Item.Selected) {
            graphics.FillRectangle(Brushes.Blue, e.Bounds);
            e.Graphics.DrawString(e.SubItem.Text, font, Brushes.White, e.Bounds);
            font.Dispose();
            return;
        }
        e.Graphics.DrawString(e.SubItem.Text, font, Brushes.Black, e.Bounds);
        font.Dispose();
    }
    /// <summary>
    /// Reselects the first row after each reload, so the selection always tracks the top result.
    /// </summary>
    private void KeywordTextBox_TextChanged(object sender, EventArgs e) {
        this.LoadResults(this.keywordTextBox.Text, this.searchMode);
        if(this.namesListView.Items.Count > 0) {
            this.namesListView.Items[0].Selected = true;
        }
    }
    /// <summary>
    /// Gives a double-click the same outcome as the OK button.
    /// </summary>
    private void NamesListView_DoubleClick(object sender, EventArgs e) {
        base.DialogResult = DialogResult.OK;
        this.Close();
    }
    /// <summary>
    /// Matches the header text exactly against the designer strings, so renaming a column in the
    /// designer disables this switch. Clicking the header of the mode already active does nothing.
    /// Clearing the text triggers a reload through TextChanged when the box was not empty, and the
    /// explicit call reloads again with the new mode.
    /// </summary>
    private void NamesListView_ColumnClick(object sender, ColumnClickEventArgs e) {
        ColumnHeader column = this.namesListView.Columns[e.Column];
        if(column.Text == "ชื่อสถานที่" && this.searchMode != StringLookup.Get(-1937038361)) {
            this.searchMode = StringLookup.Get(-1937038361);
            this.keywordLabel.Text = "ชื่อสถานที่";
            this.keywordTextBox.Text = string.Empty;
            this.LoadResults(this.keywordTextBox.Text, this.searchMode);
            return;
        }
        if(column.Text == "ชื่อสถานที่ใกล้เคียง" && this.searchMode != StringLookup.Get(-1937014568)) {
            this.searchMode = StringLookup.Get(-1937014568);
            this.keywordLabel.Text = "สถานที่ใกล้เคียง";
            this.keywordTextBox.Text = string.Empty;
            this.LoadResults(this.keywordTextBox.Text, this.searchMode);
        }
    }
    /// <summary>
    /// Only selects when there is text, which makes the next key press replace it.
    /// </summary>
    private void SelectKeywordText() {
        if(this.keywordTextBox.Text.Length > 0) {
            this.keywordTextBox.Focus();
            this.keywordTextBox.SelectAll();
        }
    }
    /// <summary>
    /// Shown fires after Load, so the selection is made once the list is filled and the search
    /// button has focus.
    /// </summary>
    private void ItemSearchForm_Shown(object sender, EventArgs e) {
        this.SelectKeywordText();
    }
    /// <summary>
    /// The explicit reload applies the new index even when the text was already empty and
    /// TextChanged does not fire.
    /// </summary>
    private void KeywordComboBox_SelectedIndexChanged(object sender, EventArgs e) {
        this.keywordTextBox.Text = string.Empty;
        this.LoadResults(this.keywordTextBox.Text, this.searchMode);
    }
    protected override void Dispose(bool disposing) {
        if(disposing && this.components != null) {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }
    /// <summary>
    /// Designer layout. OwnerDraw on the list view routes painting to the Draw handlers, and
    /// HoverSelection selects the row under the pointer. Every key button, including the hidden
    /// keyN, keyM and keyI buttons, shares KeyButton_Click. No combo item is preselected, so
    /// SelectedIndex starts at -1 until the caller sets the mode text.
    /// </summary>
    private void InitializeComponent() {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ItemSearchForm));
        this.keywordTextBox = new TextBox();
        this.searchButton = new Button();
        this.namesListView = new ListView();
        this.nameColumnHeader = new ColumnHeader();
        this.nearColumnHeader = new ColumnHeader();
        this.recordLabel = new Label();
        this.closeButton = new Button();
        this.okButton = new Button();
        this.keywordComboBox = new ComboBox();
        this.keywordLabel = new Label();
        this.keyboardPanel = new Panel();
        this.spaceButton = new Button();
        this.key9Button = new Button();
        this.key8Button = new Button();
        this.key7Button = new Button();
        this.keyPButton = new Button();
        this.key0Button = new Button();
        this.keyOButton = new Button();
        this.keyQButton = new Button();
        this.key6Button = new Button();
        this.key5Button = new Button();
        this.key4Button = new Button();
        this.keyLButton = new Button();
        this.keyKButton = new Button();
        this.keyJButton = new Button();
        this.keyNButton = new Button();
        this.keyMButton = new Button();
        this.keyIButton = new Button();
        this.keyHButton = new Button();
        this.keyGButton = new Button();
        this.keyFButton = new Button();
        this.keyAButton = new Button();
        this.keyDButton = new Button();
        this.keySButton = new Button();
        this.keyWButton = new Button();
        this.keyBButton = new Button();
        this.keyVButton = new Button();
        this.keyCButton = new Button();
        this.keyYButton = new Button();
        this.keyEButton = new Button();
        this.keyRButton = new Button();
        this.keyTButton = new Button();
        this.keyUButton = new Button();
        this.keyI2Button = new Button();
        this.keyO2Button = new Button();
        this.keyN2Button = new Button();
        this.keyM2Button = new Button();
        this.keyL2Button = new Button();
        this.keyboardPanel.SuspendLayout();
        base.SuspendLayout();
        this.keywordTextBox.Font = new Font("Microsoft Sans Serif", 24f, FontStyle.Bold);
        this.keywordTextBox.Location = new Point(784, 13);
        this.keywordTextBox.Name = "TexSKeyword";
        this.keywordTextBox.Size = new Size(307, 53);
        this.keywordTextBox.TabIndex = 50;
        this.keywordTextBox.Text = "บางศิลา";
        this.keywordTextBox.TextChanged += new EventHandler(this.KeywordTextBox_TextChanged);
        this.searchButton.FlatStyle = FlatStyle.Popup;
        this.searchButton.Font = new Font("Microsoft Sans Serif", 24f, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.searchButton.Location = new Point(1097, 13);
        this.searchButton.Name = "BtnSearch";
        this.searchButton.Size = new Size(162, 53);
        this.searchButton.TabIndex = 92;
        this.searchButton.Text = "Search";
        this.searchButton.UseVisualStyleBackColor = true;
        this.searchButton.Click += new EventHandler(this.SearchButton_Click);
        this.namesListView.Activation = ItemActivation.OneClick;
        this.namesListView.Columns.AddRange(new ColumnHeader[] {
                this.nameColumnHeader,
                this.nearColumnHeader
            });
        this.namesListView.Font = new Font("Arial", 20f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.namesListView.FullRowSelect = true;
        this.namesListView.HideSelection = false;
        this.namesListView.HotTracking = true;
        this.namesListView.HoverSelection = true;
        this.namesListView.Location = new Point(12, 21);
        this.namesListView.MultiSelect = false;
        this.namesListView.Name = "LisSNames";
        this.namesListView.OwnerDraw = true;
        this.namesListView.Size = new Size(454, 561);
        this.namesListView.TabIndex = 94;
        this.namesListView.UseCompatibleStateImageBehavior = false;
        this.namesListView.View = View.Details;
        this.namesListView.ColumnClick += new ColumnClickEventHandler(this.NamesListView_ColumnClick);
        this.namesListView.DrawColumnHeader += new DrawListViewColumnHeaderEventHandler(this.NamesListView_DrawColumnHeader);
        this.namesListView.DrawItem += new DrawListViewItemEventHandler(this.NamesListView_DrawItem);
        this.namesListView.DrawSubItem += new DrawListViewSubItemEventHandler(this.NamesListView_DrawSubItem);
        this.namesListView.DoubleClick += new EventHandler(this.NamesListView_DoubleClick);
        this.nameColumnHeader.Text = "ชื่อสถานที่";
        this.nameColumnHeader.Width = 96;
        this.nearColumnHeader.Text = "ชื่อสถานที่ใกล้เคียง";
        this.nearColumnHeader.Width = 330;
        this.recordLabel.AutoSize = true;
        this.recordLabel.Location = new Point(742, 569);
        this.recordLabel.Name = "LabRec";
        this.recordLabel.Size = new Size(0, 13);
        this.recordLabel.TabIndex = 96;
        this.closeButton.DialogResult = DialogResult.Cancel;
        this.closeButton.FlatStyle = FlatStyle.Popup;
        this.closeButton.Font = new Font("Microsoft Sans Serif", 20f, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.closeButton.Image = (Image) resources.GetObject("BtnClose.Image");
        this.closeButton.Location = new Point(486, 501);
        this.closeButton.Name = "BtnClose";
        this.closeButton.Size = new Size(138, 81);
        this.closeButton.TabIndex = 52;
        this.closeButton.Text = "ยกเลิก";
        this.closeButton.TextImageRelation = TextImageRelation.ImageAboveText;
        this.closeButton.UseVisualStyleBackColor = true;
        this.closeButton.Click += new EventHandler(this.CloseButton_Click);
        this.okButton.DialogResult = DialogResult.OK;
        this.okButton.FlatStyle = FlatStyle.Popup;
        this.okButton.Font = new Font("Microsoft Sans Serif", 20f, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.okButton.Image = (Image) resources.GetObject("BtnOK.Image");
        this.okButton.Location = new Point(1133, 501);
        this.okButton.Name = "BtnOK";
        this.okButton.Size = new Size(126, 81);
        this.okButton.TabIndex = 51;
        this.okButton.Text = "ยืนยัน";
        this.okButton.TextImageRelation = TextImageRelation.ImageAboveText;
        this.okButton.UseVisualStyleBackColor = true;
        this.okButton.Click += new EventHandler(this.OkButton_Click);
        this.keywordComboBox.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
        this.keywordComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        this.keywordComboBox.Font = new Font("Microsoft Sans Serif", 22f, FontStyle.Bold);
        this.keywordComboBox.FormattingEnabled = true;
        this.keywordComboBox.Items.AddRange(new object[] {
                "ชื่อ",
                "ใกล้เคียง",
                "พิกัด"
            });
        this.keywordComboBox.Location = new Point(486, 22);
        this.keywordComboBox.Name = "cboKeyword";
        this.keywordComboBox.Size = new Size(138, 41);
        this.keywordComboBox.TabIndex = 97;
        this.keywordComboBox.SelectedIndexChanged += new EventHandler(this.KeywordComboBox_SelectedIndexChanged);
        this.keywordLabel.Font = new Font("Microsoft Sans Serif", 24f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.keywordLabel.Location = new Point(640, 13);
        this.keywordLabel.Name = "LabKeyword";
        this.keywordLabel.Size = new Size(138, 50);
        this.keywordLabel.TabIndex = 98;
        this.keywordLabel.Text = "ชื่อสถานที่";
        this.keywordLabel.TextAlign = ContentAlignment.MiddleRight;
        this.keyboardPanel.Controls.Add(this.spaceButton);
        this.keyboardPanel.Controls.Add(this.key9Button);
        this.keyboardPanel.Controls.Add(this.key8Button);
        this.keyboardPanel.Controls.Add(this.key7Button);
        this.keyboardPanel.Controls.Add(this.keyPButton);
        this.keyboardPanel.Controls.Add(this.key0Button);
        this.keyboardPanel.Controls.Add(this.keyOButton);
        this.keyboardPanel.Controls.Add(this.keyQButton);
        this.keyboardPanel.Controls.Add(this.key6Button);
        this.keyboardPanel.Controls.Add(this.key5Button);
        this.keyboardPanel.Controls.Add(this.key4Button);
        this.keyboardPanel.Controls.Add(this.keyLButton);
        this.keyboardPanel.Controls.Add(this.keyKButton);
        this.keyboardPanel.Controls.Add(this.keyJButton);
        this.keyboardPanel.Controls.Add(this.keyNButton);
        this.keyboardPanel.Controls.Add(this.keyMButton);
        this.keyboardPanel.Controls.Add(this.keyIButton);
        this.keyboardPanel.Controls.Add(this.keyHButton);
        this.keyboardPanel.Controls.Add(this.keyGButton);
        this.keyboardPanel.Controls.Add(this.keyFButton);
        this.keyboardPanel.Controls.Add(this.keyAButton);
        this.keyboardPanel.Controls.Add(this.keyDButton);
        this.keyboardPanel.Controls.Add(this.keySButton);
        this.keyboardPanel.Controls.Add(this.keyWButton);
        this.keyboardPanel.Controls.Add(this.keyBButton);
        this.keyboardPanel.Controls.Add(this.keyVButton);
        this.keyboardPanel.Controls.Add(this.keyCButton);
        this.keyboardPanel.Controls.Add(this.keyYButton);
        this.keyboardPanel.Controls.Add(this.keyEButton);
        this.keyboardPanel.Controls.Add(this.keyRButton);
        this.keyboardPanel.Controls.Add(this.keyTButton);
        this.keyboardPanel.Controls.Add(this.keyUButton);
        this.keyboardPanel.Controls.Add(this.keyI2Button);
        this.keyboardPanel.Controls.Add(this.keyO2Button);
        this.keyboardPanel.Controls.Add(this.keyN2Button);
        this.keyboardPanel.Controls.Add(this.keyM2Button);
        this.keyboardPanel.Controls.Add(this.keyL2Button);
        this.keyboardPanel.Location = new Point(486, 85);
        this.keyboardPanel.Name = "PanKeyboard";
        this.keyboardPanel.Size = new Size(773, 388);
        this.keyboardPanel.TabIndex = 99;
        this.spaceButton.FlatStyle = FlatStyle.Popup;
        this.spaceButton.Font = new Font("Microsoft Sans Serif", 30f, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.spaceButton.Location = new Point(160, 306);
        this.spaceButton.Name = "BtnSpace";
        this.spaceButton.Size = new Size(427, 66);
        this.spaceButton.TabIndex = 130;
        this.spaceButton.Text = "Space";
        this.spaceButton.UseVisualStyleBackColor = true;
        this.spaceButton.Click += new EventHandler(this.KeyButton_Click);
        this.key9Button.FlatStyle = FlatStyle.Popup;
        this.key9Button.Font = new Font("Microsoft Sans Serif", 30f, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.key9Button.Location = new Point(233, 234);
        this.key9Button.Name = "btn9";
        this.key9Button.Size = new Size(66, 66);
        this.key9Button.TabIndex = 129;
        this.key9Button.Text = "9";
        this.key9Button.UseVisualStyleBackColor = true;
        this.key9Button.Click += new EventHandler(this.KeyButton_Click);
        this.key8Button.FlatStyle = FlatStyle.Popup;
        this.key8Button.Font = new Font("Microsoft Sans Serif", 30f, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.key8Button.Location = new Point(161, 234);
        this.key8Button.Name = "btn8";
        this.key8Button.Size = new Size(66, 66);
        this.key8Button.TabIndex = 128;
        this.key8Button.Text = "8";
        this.key8Button.UseVisualStyleBackColor = true;
        this.key8Button.Click += new EventHandler(this.KeyButton_Click);
        this.key7Button.FlatStyle = FlatStyle.Popup;
        this.key7Button.Font = new Font("Microsoft Sans Serif", 30f, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.key7Button.Location = new Point(89, 234);
        this.key7Button.Name = "btn7";
        this.key7Button.Size = new Size(66, 66);
        this.key7Button.TabIndex = 127;
        this.key7Button.Text = "7";
        this.key7Button.UseVisualStyleBackColor = true;
        this.key7Button.Click += new EventHandler(this.KeyButton_Click);
        this.keyPButton.FlatStyle = FlatStyle.Popup;
        this.keyPButton.Font = new Font("Microsoft Sans Serif", 30f, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.keyPButton.Location = new Point(449, 234);
        this.keyPButton.Name = "btnP";
        this.keyPButton.Size = new Size(66, 66);
        this.keyPButton.TabIndex = 126;
        this.keyPButton.Text = "P";
        this.keyPButton.UseVisualStyleBackColor = true;
        this.keyPButton.Click += new EventHandler(this.KeyButton_Click);
        this.key0Button.FlatStyle = FlatStyle.Popup;
        this.key0Button.Font = new Font("Microsoft Sans Serif", 30f, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.key0Button.Location = new Point(377, 234);
        this.key0Button.Name = "btn0";
        this.key0Button.Size = new Size(66, 66);
        this.key0Button.TabIndex = 125;
        this.key0Button.Text = "0";
        this.key0Button.UseVisualStyleBackColor = true;
        this.key0Button.Click += new EventHandler(this.KeyButton_Click);
        this.keyOButton.FlatStyle = FlatStyle.Popup;
        this.keyOButton.Font = new Font("Microsoft Sans Serif", 30f, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.keyOButton.Location = new Point(305, 234);
        this.keyOButton.Name = "btnO";
        this.keyOButton.Size = new Size(66, 66);
        this.keyOButton.TabIndex = 124;
        this.keyOButton.Text = "Z";
        this.keyOButton.UseVisualStyleBackColor = true;
        this.keyOButton.Click += new EventHandler(this.KeyButton_Click);
        this.keyQButton.FlatStyle = FlatStyle.Popup;
        this.keyQButton.Font = new Font("Microsoft Sans Serif", 30f, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.keyQButton.Location = new Point(521, 234);
        this.keyQButton.Name = "btnQ";
        this.keyQButton.Size = new Size(66, 66);
        this.keyQButton.TabIndex = 123;
        this.keyQButton.Text = "Q";
        this.keyQButton.UseVisualStyleBackColor = true;
        this.keyQButton.Click += new EventHandler(this.KeyButton_Click);
        this.key6Button.FlatStyle = FlatStyle.Popup;
        this.key6Button.Font = new Font("Microsoft Sans Serif", 30f, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.key6Button.Location = new Point(203, 162);
        this.key6Button.Name = "btn6";
        this.key6Button.Size = new Size(66, 66);
        this.key6Button.TabIndex = 122;
        this.key6Button.Text = "6";
        this.key6Button.UseVisualStyleBackColor = true;
        this.key6Button.Click += new EventHandler(this.KeyButton_Click);
        this.key5Button.FlatStyle = FlatStyle.Popup;
        this.key5Button.Font = new Font("Microsoft Sans Serif", 30f, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.key5Button.Location = new Point(131, 162);
        this.key5Button.Name = "btn5";
        this.key5Button.Size = new Size(66, 66);
        this.key5Button.TabIndex = 121;
        this.key5Button.Text = "5";
        this.key5Button.UseVisualStyleBackColor = true;
        this.key5Button.Click += new EventHandler(this.KeyButton_Click);
        this.key4Button.FlatStyle = FlatStyle.Popup;
        this.key4Button.Font = new Font("Microsoft Sans Serif", 30f, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.key4Button.Location = new Point(59, 162);
        this.key4Button.Name = "btn4";
        this.key4Button.Size = new Size(66, 66);
        this.key4Button.TabIndex = 120;
        this.key4Button.Text = "4";
        this.key4Button.UseVisualStyleBackColor = true;
        this.key4Button.Click += new EventHandler(this.KeyButton_Click);
        this.keyLButton.FlatStyle = FlatStyle.Popup;
        this.keyLButton.Font = new Font("Microsoft Sans Serif", 30f, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.keyLButton.Location = new Point(419, 162);
        this.keyLButton.Name = "btnL";
        this.keyLButton.Size = new Size(66, 66);
        this.keyLButton.TabIndex = 119;
        this.keyLButton.Text = "X";
        this.keyLButton.UseVisualStyleBackColor = true;
        this.keyLButton.Click += new EventHandler(this.KeyButton_Click);
        this.keyKButton.FlatStyle = FlatStyle.Popup;
        this.keyKButton.Font = new Font("Microsoft Sans Serif", 30f, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.keyKButton.Location = new Point(347, 162);
        this.keyKButton.Name = "btnK";
        this.keyKButton.Size = new Size(66, 66);
        this.keyKButton.TabIndex = 118;
        this.keyKButton.Text = "K";
        this.keyKButton.UseVisualStyleBackColor = true;
        this.keyKButton.Click += new EventHandler(this.KeyButton_Click);
        this.keyJButton.FlatStyle = FlatStyle.Popup;
        this.keyJButton.Font = new Font("Microsoft Sans Serif", 30f, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.keyJButton.Location = new Point(275, 162);
        this.keyJButton.Name = "btnJ";
        this.keyJButton.Size = new Size(66, 66);
        this.keyJButton.TabIndex = 117;
        this.keyJButton.Text = "J";
        this.keyJButton.UseVisualStyleBackColor = true;
        this.keyJButton.Click += new EventHandler(this.KeyButton_Click);
        this.keyNButton.FlatStyle = FlatStyle.Popup;
        this.keyNButton.Font = new Font("Microsoft Sans Serif", 30f, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.keyNButton.Location = new Point(635, 162);
        this.keyNButton.Name = "btnN";
        this.keyNButton.Size = new Size(66, 66);
        this.keyNButton.TabIndex = 116;
        this.keyNButton.Text = "N";
        this.keyNButton.UseVisualStyleBackColor = true;
        this.keyNButton.Visible = false;
        this.keyNButton.Click += new EventHandler(this.KeyButton_Click);
        this.keyMButton.FlatStyle = FlatStyle.Popup;
        this.keyMButton.Font = new Font("Microsoft Sans Serif", 30f, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.keyMButton.Location = new Point(563, 162);
        this.keyMButton.Name = "btnM";
        this.keyMButton.Size = new Size(66, 66);
        this.keyMButton.TabIndex = 115;
        this.keyMButton.Text = "M";
        this.keyMButton.UseVisualStyleBackColor = true;
        this.keyMButton.Visible = false;
        this.keyMButton.Click += new EventHandler(this.KeyButton_Click);
        this.keyIButton.FlatStyle = FlatStyle.Popup;
        this.keyIButton.Font = new Font("Microsoft Sans Serif", 30f, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.keyIButton.Location = new Point(491, 162);
        this.keyIButton.Name = "btnI";
        this.keyIButton.Size = new Size(66, 66);
        this.keyIButton.TabIndex = 114;
        this.keyIButton.Text = "I";
        this.keyIButton.UseVisualStyleBackColor = true;
        this.keyIButton.Visible = false;
        this.keyIButton.Click += new EventHandler(this.KeyButton_Click);
        this.keyHButton.FlatStyle = FlatStyle.Popup;
        this.keyHButton.Font = new Font("Microsoft Sans Serif", 30f, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.keyHButton.Location = new Point(690, 90);
        this.keyHButton.Name = "btnH";
        this.keyHButton.Size = new Size(66, 66);
        this.keyHButton.TabIndex = 113;
        this.keyHButton.Text = "H";
        this.keyHButton.UseVisualStyleBackColor = true;
        this.keyHButton.Click += new EventHandler(this.KeyButton_Click);
        this.keyGButton.FlatStyle = FlatStyle.Popup;
        this.keyGButton.Font = new Font("Microsoft Sans Serif", 30f, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.keyGButton.Location = new Point(186, 90);
        this.keyGButton.Name = "btnG";
        this.keyGButton.Size = new Size(66, 66);
        this.keyGButton.TabIndex = 112;
        this.keyGButton.Text = "G";
        this.keyGButton.UseVisualStyleBackColor = true;
        this.keyGButton.Click += new EventHandler(this.KeyButton_Click);
        this.keyFButton.FlatStyle = FlatStyle.Popup;
        this.keyFButton.Font = new Font("Microsoft Sans Serif", 30f, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.keyFButton.Location = new Point(114, 90);
        this.keyFButton.Name = "btnF";
        this.keyFButton.Size = new Size(66, 66);
        this.keyFButton.TabIndex = 111;
        this.keyFButton.Text = "F";
        this.keyFButton.UseVisualStyleBackColor = true;
        this.keyFButton.Click += new EventHandler(this.KeyButton_Click);
        this.keyAButton.FlatStyle = FlatStyle.Popup;
        this.keyAButton.Font = new Font("Microsoft Sans Serif", 30f, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.keyAButton.Location = new Point(42, 90);
        this.keyAButton.Name = "btnA";
        this.keyAButton.Size = new Size(66, 66);
        this.keyAButton.TabIndex = 110;
        this.keyAButton.Text = "A";
        this.keyAButton.UseVisualStyleBackColor = true;
        this.keyAButton.Click += new EventHandler(this.KeyButton_Click);
        this.keyDButton.FlatStyle = FlatStyle.Popup;
        this.keyDButton.Font = new Font("Microsoft Sans Serif", 30f, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.keyDButton.Location = new Point(402, 90);
        this.keyDButton.Name = "btnD";
        this.keyDButton.Size = new Size(66, 66);
        this.keyDButton.TabIndex = 109;
        this.keyDButton.Text = "D";
        this.keyDButton.UseVisualStyleBackColor = true;
        this.keyDButton.Click += new EventHandler(this.KeyButton_Click);
        this.keySButton.FlatStyle = FlatStyle.Popup;
        this.keySButton.Font = new Font("Microsoft Sans Serif", 30f, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.keySButton.Location = new Point(330, 90);
        this.keySButton.Name = "btnS";
        this.keySButton.Size = new Size(66, 66);
        this.keySButton.TabIndex = 108;
        this.keySButton.Text = "S";
        this.keySButton.UseVisualStyleBackColor = true;
        this.keySButton.Click += new EventHandler(this.KeyButton_Click);
        this.keyWButton.FlatStyle = FlatStyle.Popup;
        this.keyWButton.Font = new Font("Microsoft Sans Serif", 30f, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.keyWButton.Location = new Point(258, 90);
        this.keyWButton.Name = "btnW";
        this.keyWButton.Size = new Size(66, 66);
        this.keyWButton.TabIndex = 107;
        this.keyWButton.Text = "W";
        this.keyWButton.UseVisualStyleBackColor = true;
        this.keyWButton.Click += new EventHandler(this.KeyButton_Click);
        this.keyBButton.FlatStyle = FlatStyle.Popup;
        this.keyBButton.Font = new Font("Microsoft Sans Serif", 30f, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.keyBButton.Location = new Point(618, 90);
        this.keyBButton.Name = "btnB";
        this.keyBButton.Size = new Size(66, 66);
        this.keyBButton.TabIndex = 106;
        this.keyBButton.Text = "B";
        this.keyBButton.UseVisualStyleBackColor = true;
        this.keyBButton.Click += new EventHandler(this.KeyButton_Click);
        this.keyVButton.FlatStyle = FlatStyle.Popup;
        this.keyVButton.Font = new Font("Microsoft Sans Serif", 30f, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.keyVButton.Location = new Point(546, 90);
        this.keyVButton.Name = "btnV";
        this.keyVButton.Size = new Size(66, 66);
        this.keyVButton.TabIndex = 105;
        this.keyVButton.Text = "V";
        this.keyVButton.UseVisualStyleBackColor = true;
        this.keyVButton.Click += new EventHandler(this.KeyButton_Click);
        this.keyCButton.FlatStyle = FlatStyle.Popup;
        this.keyCButton.Font = new Font("Microsoft Sans Serif", 30f, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.keyCButton.Location = new Point(474, 90);
        this.keyCButton.Name = "btnC";
        this.keyCButton.Size = new Size(66, 66);
        this.keyCButton.TabIndex = 104;
        this.keyCButton.Text = "C";
        this.keyCButton.UseVisualStyleBackColor = true;
        this.keyCButton.Click += new EventHandler(this.KeyButton_Click);
        this.keyYButton.FlatStyle = FlatStyle.Popup;
        this.keyYButton.Font = new Font("Microsoft Sans Serif", 30f, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.keyYButton.Location = new Point(662, 18);
        this.keyYButton.Name = "btnY";
        this.keyYButton.Size = new Size(66, 66);
        this.keyYButton.TabIndex = 103;
        this.keyYButton.Text = "Y";
        this.keyYButton.UseVisualStyleBackColor = true;
        this.keyYButton.Click += new EventHandler(this.KeyButton_Click);
        this.keyEButton.FlatStyle = FlatStyle.Popup;
        this.keyEButton.Font = new Font("Microsoft Sans Serif", 30f, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.keyEButton.Location = new Point(158, 18);
        this.keyEButton.Name = "btnE";
        this.keyEButton.Size = new Size(66, 66);
        this.keyEButton.TabIndex = 102;
        this.keyEButton.Text = "E";
        this.keyEButton.UseVisualStyleBackColor = true;
        this.keyEButton.Click += new EventHandler(this.KeyButton_Click);
        this.keyRButton.FlatStyle = FlatStyle.Popup;
        this.keyRButton.Font = new Font("Microsoft Sans Serif", 30f, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.keyRButton.Location = new Point(86, 18);
        this.keyRButton.Name = "btnR";
        this.keyRButton.Size = new Size(66, 66);
        this.keyRButton.TabIndex = 101;
        this.keyRButton.Text = "R";
        this.keyRButton.UseVisualStyleBackColor = true;
        this.keyRButton.Click += new EventHandler(this.KeyButton_Click);
        this.keyTButton.FlatStyle = FlatStyle.Popup;
        this.keyTButton.Font = new Font("Microsoft Sans Serif", 30f, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.keyTButton.ForeColor = SystemColors.ControlText;
        this.keyTButton.Location = new Point(14, 18);
        this.keyTButton.Name = "btnT";
        this.keyTButton.Size = new Size(66, 66);
        this.keyTButton.TabIndex = 100;
        this.keyTButton.Text = "T";
        this.keyTButton.UseVisualStyleBackColor = true;
        this.keyTButton.Click += new EventHandler(this.KeyButton_Click);
        this.keyUButton.FlatStyle = FlatStyle.Popup;
        this.keyUButton.Font = new Font("Microsoft Sans Serif", 30f, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.keyUButton.Location = new Point(374, 18);
        this.keyUButton.Name = "btnU";
        this.keyUButton.Size = new Size(66, 66);
        this.keyUButton.TabIndex = 99;
        this.keyUButton.Text = "U";
        this.keyUButton.UseVisualStyleBackColor = true;
        this.keyUButton.Click += new EventHandler(this.KeyButton_Click);
        this.keyI2Button.FlatStyle = FlatStyle.Popup;
        this.keyI2Button.Font = new Font("Microsoft Sans Serif", 30f, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.keyI2Button.Location = new Point(302, 18);
        this.keyI2Button.Name = "btnI";
        this.keyI2Button.Size = new Size(66, 66);
        this.keyI2Button.TabIndex = 98;
        this.keyI2Button.Text = "I";
        this.keyI2Button.UseVisualStyleBackColor = true;
        this.keyI2Button.Click += new EventHandler(this.KeyButton_Click);
        this.keyO2Button.FlatStyle = FlatStyle.Popup;
        this.keyO2Button.Font = new Font("Microsoft Sans Serif", 30f, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.keyO2Button.Location = new Point(230, 18);
        this.keyO2Button.Name = "btnO";
        this.keyO2Button.Size = new Size(66, 66);
        this.keyO2Button.TabIndex = 97;
        this.keyO2Button.Text = "O";
        this.keyO2Button.UseVisualStyleBackColor = true;
        this.keyO2Button.Click += new EventHandler(this.KeyButton_Click);
        this.keyN2Button.FlatStyle = FlatStyle.Popup;
        this.keyN2Button.Font = new Font("Microsoft Sans Serif", 30f, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.keyN2Button.Location = new Point(590, 18);
        this.keyN2Button.Name = "btnN";
        this.keyN2Button.Size = new Size(66, 66);
        this.keyN2Button.TabIndex = 96;
        this.keyN2Button.Text = "N";
        this.keyN2Button.UseVisualStyleBackColor = true;
        this.keyN2Button.Click += new EventHandler(this.KeyButton_Click);
        this.keyM2Button.FlatStyle = FlatStyle.Popup;
        this.keyM2Button.Font = new Font("Microsoft Sans Serif", 30f, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.keyM2Button.Location = new Point(518, 18);
        this.keyM2Button.Name = "btnM";
        this.keyM2Button.Size = new Size(66, 66);
        this.keyM2Button.TabIndex = 95;
        this.keyM2Button.Text = "M";
        this.keyM2Button.UseVisualStyleBackColor = true;
        this.keyM2Button.Click += new EventHandler(this.KeyButton_Click);
        this.keyL2Button.FlatStyle = FlatStyle.Popup;
        this.keyL2Button.Font = new Font("Microsoft Sans Serif", 30f, FontStyle.Bold, GraphicsUnit.Point, 0);
        this.keyL2Button.Location = new Point(446, 18);
        this.keyL2Button.Name = "btnL";
        this.keyL2Button.Size = new Size(66, 66);
        this.keyL2Button.TabIndex = 94;
        this.keyL2Button.Text = "L";
        this.keyL2Button.UseVisualStyleBackColor = true;
        this.keyL2Button.Click += new EventHandler(this.KeyButton_Click);
        base.AutoScaleDimensions = new SizeF(6f, 13f);
        base.AutoScaleMode = AutoScaleMode.Font;
        base.ClientSize = new Size(1273, 594);
        base.Controls.Add(this.keyboardPanel);
        base.Controls.Add(this.keywordLabel);
        base.Controls.Add(this.keywordComboBox);
        base.Controls.Add(this.recordLabel);
        base.Controls.Add(this.namesListView);
        base.Controls.Add(this.searchButton);
        base.Controls.Add(this.closeButton);
        base.Controls.Add(this.okButton);
        base.Controls.Add(this.keywordTextBox);
        base.FormBorderStyle = FormBorderStyle.FixedToolWindow;
        base.Name = "LocFindGoogle2";
        base.ShowInTaskbar = false;
        base.StartPosition = FormStartPosition.CenterParent;
        this.Text = "Local Name List";
        base.Load += new EventHandler(this.ItemSearchForm_Load);
        base.Shown += new EventHandler(this.ItemSearchForm_Shown);
        this.keyboardPanel.ResumeLayout(false);
        base.ResumeLayout(false);
        base.PerformLayout();
    }
}
