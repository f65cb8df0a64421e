/*
 * A touch-screen picker dialog. The user types a search term on an on-screen keyboard, and each
 * change to the search box runs a filtered query against an event log database, filling a
 * two-column list with the matches. searchColumn holds the column being searched; clicking a list
 * header switches it and empties the search. A caller can set the starting text with
 * SetSearchText, show the dialog, then read GetSelectedValue. OK, a double-click or Cancel closes
 * the dialog with the matching DialogResult. Load runs the first query and preselects the first
 * row, and Shown then selects the search text so the first key press replaces it.
 */
using System.Linq;

public sealed class ItemPickerForm : System.Windows.Forms.Form
{
    /// <summary>
    /// The column name passed to the query. It starts as the same value the DisplayName header
    /// switches to, so clicking that header first has no effect.
    /// </summary>
    private string searchColumn = StringLookup.Get(-1937014568);

	/// <summary>
	/// Dispose checks this for null before releasing it.
	/// </summary>
	private System.ComponentModel.IContainer components;

	private System.Windows.Forms.TextBox searchTextBox;

	private System.Windows.Forms.Button cancelButton;

	private System.Windows.Forms.Button okButton;

	private System.Windows.Forms.Button clearButton;

	private System.Windows.Forms.ListView resultsListView;

	private System.Windows.Forms.ColumnHeader displayNameColumnHeader;

	private System.Windows.Forms.ColumnHeader idColumnHeader;

	private System.Windows.Forms.Label columnLabel;

	private System.Windows.Forms.Label foundLinesLabel;

	private System.Windows.Forms.Panel keyboardPanel;

	/// <summary>
	/// On-screen keys, all wired to KeyButton_Click. Each appends its caption, except the space
	/// key, which appends one space.
	/// </summary>
	private System.Windows.Forms.Button spaceKeyButton;

	private System.Windows.Forms.Button bottomKey3;

	private System.Windows.Forms.Button bottomKey2;

	private System.Windows.Forms.Button bottomKey1;

	private System.Windows.Forms.Button bottomKey6;

	private System.Windows.Forms.Button bottomKey5;

	private System.Windows.Forms.Button bottomKey4;

	private System.Windows.Forms.Button bottomKey7;

	private System.Windows.Forms.Button middleKey3;

	private System.Windows.Forms.Button middleKey2;

	private System.Windows.Forms.Button middleKey1;

	private System.Windows.Forms.Button middleKey6;

	private System.Windows.Forms.Button middleKey5;

	private System.Windows.Forms.Button middleKey4;

	private System.Windows.Forms.Button middleKey9;

	private System.Windows.Forms.Button middleKey8;

	private System.Windows.Forms.Button middleKey7;

	private System.Windows.Forms.Button letterKey10;

	private System.Windows.Forms.Button letterKey3;

	private System.Windows.Forms.Button letterKey2;

	private System.Windows.Forms.Button letterKey1;

	private System.Windows.Forms.Button letterKey6;

	private System.Windows.Forms.Button letterKey5;

	private System.Windows.Forms.Button letterKey4;

	private System.Windows.Forms.Button letterKey9;

	private System.Windows.Forms.Button letterKey8;

	private System.Windows.Forms.Button letterKey7;

	private System.Windows.Forms.Button numberKey10;

	private System.Windows.Forms.Button numberKey3;

	private System.Windows.Forms.Button numberKey2;

	private System.Windows.Forms.Button numberKey1;

	private System.Windows.Forms.Button numberKey6;

	private System.Windows.Forms.Button numberKey5;

	private System.Windows.Forms.Button numberKey4;

	private System.Windows.Forms.Button numberKey9;

	private System.Windows.Forms.Button numberKey8;

	private System.Windows.Forms.Button numberKey7;

	/// <summary>
	/// ApplyColors must run after InitializeComponent because it writes to the controls created
	/// there. Its colours override designer values such as numberKey1's ForeColor.
	/// </summary>
	public ItemPickerForm()
	{
		InitializeComponent();
		ApplyColors();
	}

	/// <summary>
	/// Returns the first-column text of the selected row, or an empty string when no row is
	/// selected. The list allows only one selection.
	/// </summary>
	public string GetSelectedValue()
	{
		return GetSelectedItemText();
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// A changed Text raises SearchTextBox_TextChanged, so setting it runs a query at once.
	/// </summary>
	public void SetSearchText(string text)
	{
		searchTextBox.Text = text;
	}

	private void ApplyColors()
	{
		base.BackColor = ColorPalette2.FormBackground;
		numberKey10.ForeColor = ColorPalette2.TextColor;
		numberKey1.ForeColor = ColorPalette2.TextColor;
		numberKey2.ForeColor = ColorPalette2.TextColor;
		numberKey3.ForeColor = ColorPalette2.TextColor;
		numberKey4.ForeColor = ColorPalette2.TextColor;
		numberKey5.ForeColor = ColorPalette2.TextColor;
		numberKey6.ForeColor = ColorPalette2.TextColor;
		numberKey7.ForeColor = ColorPalette2.TextColor;
		numberKey8.ForeColor = ColorPalette2.TextColor;
		numberKey9.ForeColor = ColorPalette2.TextColor;
		letterKey1.ForeColor = ColorPalette2.TextColor;
		letterKey2.ForeColor = ColorPalette2.TextColor;
		letterKey3.ForeColor = ColorPalette2.TextColor;
		letterKey4.ForeColor = ColorPalette2.TextColor;
		letterKey5.ForeColor = ColorPalette2.TextColor;
		letterKey6.ForeColor = ColorPalette2.TextColor;
		letterKey7.ForeColor = ColorPalette2.TextColor;
		letterKey8.ForeColor = ColorPalette2.TextColor;
		letterKey9.ForeColor = ColorPalette2.TextColor;
		letterKey10.ForeColor = ColorPalette2.TextColor;
		middleKey1.ForeColor = ColorPalette2.TextColor;
		middleKey2.ForeColor = ColorPalette2.TextColor;
		middleKey3.ForeColor = ColorPalette2.TextColor;
		middleKey4.ForeColor = ColorPalette2.TextColor;
		middleKey5.ForeColor = ColorPalette2.TextColor;
		middleKey6.ForeColor = ColorPalette2.TextColor;
		middleKey7.ForeColor = ColorPalette2.TextColor;
		middleKey8.ForeColor = ColorPalette2.TextColor;
		middleKey9.ForeColor = ColorPalette2.TextColor;
		bottomKey1.ForeColor = ColorPalette2.TextColor;
		bottomKey2.ForeColor = ColorPalette2.TextColor;
		bottomKey3.ForeColor = ColorPalette2.TextColor;
		bottomKey4.ForeColor = ColorPalette2.TextColor;
		bottomKey5.ForeColor = ColorPalette2.TextColor;
		bottomKey6.ForeColor = ColorPalette2.TextColor;
		bottomKey7.ForeColor = ColorPalette2.TextColor;
		clearButton.ForeColor = ColorPalette2.TextColor;
		columnLabel.ForeColor = ColorPalette2.SecondaryTextColor;
		searchTextBox.ForeColor = ColorPalette2.TextColor;
		cancelButton.ForeColor = ColorPalette2.TextColor;
		okButton.ForeColor = ColorPalette2.TextColor;
		resultsListView.ForeColor = ColorPalette2.TextColor;
	}

	private string GetSelectedItemText()
	{
		string result = string.Empty;
		if (resultsListView.SelectedItems.Count > 0)
		{
			result = resultsListView.SelectedItems[0].Text;
		}
		return result;
	}

	private void CancelButton_Click(object sender, System.EventArgs e)
	{
		Close();
	}

	/// <summary>
	/// Close returns the button's designer-set DialogResult to the caller: OK here, Cancel for
	/// cancelButton.
	/// </summary>
	private void OkButton_Click(object sender, System.EventArgs e)
	{
		Close();
	}

	/// <summary>
	/// If any text is selected, as it is after Form_Shown selects all, the box is emptied first, so
	/// the key replaces the text. For example, "ABC" selected plus "7" gives "7". The clear and the
	/// append each raise TextChanged, so two queries run.
	/// </summary>
	private void KeyButton_Click(object sender, System.EventArgs e)
	{
		if (searchTextBox.SelectionLength > 0)
		{
			searchTextBox.Text = string.Empty;
		}
		searchTextBox.Text += (sender == spaceKeyButton) ? " " : ((System.Windows.Forms.Button)sender).Text;
	}

	/// <summary>
	/// Emptying the box raises TextChanged, and LoadResults then clears the list without querying.
	/// </summary>
	private void ClearButton_Click(object sender, System.EventArgs e)
	{
		searchTextBox.Text = string.Empty;
	}

	/// <summary>
	/// Drops the last character. On empty text, Substring(0, -1) throws and the empty catch leaves
	/// the text unchanged.
	/// </summary>
	private void RemoveLastCharacter(object sender, System.EventArgs e)
	{
		try
		{
			searchTextBox.Text = searchTextBox.Text.Substring(0, searchTextBox.Text.Length - 1);
		}
		catch
		{
		}
	}

	/// <summary>
	/// Queries whatever the box holds at load, including the designer default, which was assigned
	/// before TextChanged was wired and so has not run a query yet. Focus then goes to clearButton.
	/// </summary>
	private void Form_Load(object sender, System.EventArgs e)
	{
		LoadResults(searchTextBox.Text, searchColumn);
		if (resultsListView.Items.Count > 0)
		{
			resultsListView.Items[0].Selected = true;
		}
		clearButton.Select();
	}

	/// <summary>
	/// Empty text only clears the list. Otherwise each returned row is split on '|': field 0
	/// becomes the item text and field 1 the ID cell, so "ALPHA|42" gives "ALPHA" and "42". Fields
	/// after the second are ignored. A null result leaves the list empty because it was cleared
	/// first.
	/// </summary>
	private void LoadResults(string searchText, string column)
	{
		if (searchText.Length > 0)
		{
			resultsListView.Items.Clear();
			string[] array = new string[2];
			string[] array2 = SqliteHelper2.GetFilteredRows(AppPaths.DataFolder + "\\EventLogs\\EventLog.db3", searchText, column);
			if (array2 != null)
			{
				for (int i = 0; i < array2.Count(); i++)
				{
					array = array2[i].Split('|');
					System.Windows.Forms.ListViewItem listViewItem = new System.Windows.Forms.ListViewItem();
					listViewItem.Text = array[0];
					listViewItem.SubItems.Add(array[1]);
					resultsListView.Items.Add(listViewItem);
				}
			}
		}
		else
		{
			resultsListView.Items.Clear();
		}
	}

	/// <summary>
	/// Paints every header black with white 20pt text. The font is created and disposed on each
	/// call.
	/// </summary>
	private void ResultsListView_DrawColumnHeader(object sender, System.Windows.Forms.DrawListViewColumnHeaderEventArgs e)
	{
		System.Drawing.Font font = new System.Drawing.Font("Microsoft Sans Serif", 20f, System.Drawing.FontStyle.Regular);
		System.Drawing.Graphics graphics = e.Graphics;
		e.DrawBackground();
		graphics.FillRectangle(System.Drawing.Brushes.Black, e.Bounds);
		e.Graphics.DrawString(e.Header.Text, font, System.Drawing.Brushes.White, e.Bounds);
		font.Dispose();
	}

	/// <summary>
	/// Rows alternate by index, odd GhostWhite and even White, so index 3 is GhostWhite. A selected
	/// row is painted blue with white text over that.
	/// </summary>
	private void ResultsListView_DrawItem(object sender, System.Windows.Forms.DrawListViewItemEventArgs e)
	{
		e.DrawBackground();
		using (System.Drawing.Font font = new System.Drawing.Font("Microsoft Sans Serif", 20f, System.Drawing.FontStyle.Regular))
		{
			System.Drawing.Graphics graphics = e.Graphics;
			if (e.ItemIndex % 2 != 0)
			{
				graphics.FillRectangle(System.Drawing.Brushes.GhostWhite, e.Bounds);
			}
			else
			{
				graphics.FillRectangle(System.Drawing.Brushes.White, e.Bounds);
			}
			if (e.Item.Selected)
			{
				graphics.FillRectangle(System.Drawing.Brushes.Blue, e.Bounds);
				e.Graphics.DrawString(e.Item.Text, font, System.Drawing.Brushes.White, e.Bounds);
			}
			else
			{
				e.Graphics.DrawString(e.Item.Text, font, System.Drawing.Brushes.Black, e.Bounds);
			}
		}
	}

	/// <summary>
	/// Applies the same banding and selection rules to each cell, so both columns match their row.
	/// </summary>
	private void ResultsListView_DrawSubItem(object sender, System.Windows.Forms.DrawListViewSubItemEventArgs e)
	{
		e.DrawBackground();
		using (System.Drawing.Font font = new System.Drawing.Font("Microsoft Sans Serif", 20f, System.Drawing.FontStyle.Regular))
		{
			System.Drawing.Graphics graphics = e.Graphics;
			if (e.ItemIndex % 2 != 0)
			{
				graphics.FillRectangle(System.Drawing.Brushes.GhostWhite, e.Bounds);
			}
			else
			{
				graphics.FillRectangle(System.Drawing.Brushes.White, e.Bounds);
			}
			if (e.Item.Selected)
			{
				graphics.FillRectangle(System.Drawing.Brushes.Blue, e.Bounds);
				e.Graphics.DrawString(e.SubItem.Text, font, System.Drawing.Brushes.White, e.Bounds);
			}
			else
			{
				e.Graphics.DrawString(e.SubItem.Text, font, System.Drawing.Brushes.Black, e.Bounds);
			}
		}
	}

	/// <summary>
	/// Re-queries on every change and selects the first match, so OK returns a value without a tap
	/// on the list.
	/// </summary>
	private void SearchTextBox_TextChanged(object sender, System.EventArgs e)
	{
		LoadResults(searchTextBox.Text, searchColumn);
		if (resultsListView.Items.Count > 0)
		{
			resultsListView.Items[0].Selected = true;
		}
	}

	/// <summary>
	/// Sets OK explicitly because the list has no DialogResult of its own, unlike okButton.
	/// </summary>
	private void ResultsListView_DoubleClick(object sender, System.EventArgs e)
	{
		base.DialogResult = System.Windows.Forms.DialogResult.OK;
		Close();
	}

	/// <summary>
	/// Switches the search column only when the clicked header differs from the current one.
	/// searchColumn is updated before the box is cleared, so the TextChanged reload uses the new
	/// column. With empty text, both that reload and the explicit LoadResults call just clear the
	/// list.
	/// </summary>
	private void ResultsListView_ColumnClick(object sender, System.Windows.Forms.ColumnClickEventArgs e)
	{
		System.Windows.Forms.ColumnHeader columnHeader = resultsListView.Columns[e.Column];
		string text = columnHeader.Text;
		if (text == "DisplayName" && searchColumn != StringLookup.Get(-1937014568))
		{
			searchColumn = StringLookup.Get(-1937014568);
			columnLabel.Text = "DisplayName";
			searchTextBox.Text = string.Empty;
			LoadResults(searchTextBox.Text, searchColumn);
		}
		else if (text == "ID" && searchColumn != StringLookup.Get(-1937038361))
		{
			searchColumn = StringLookup.Get(-1937038361);
			columnLabel.Text = "ID";
			searchTextBox.Text = string.Empty;
			LoadResults(searchTextBox.Text, searchColumn);
		}
	}

	/// <summary>
	/// Acts only when there is text: focusing and selecting all lets the first on-screen key
	/// replace it through KeyButton_Click.
	/// </summary>
	private void SelectSearchText()
	{
		if (searchTextBox.Text.Length > 0)
		{
			searchTextBox.Focus();
			searchTextBox.SelectAll();
		}
	}

	/// <summary>
	/// Runs after Load has moved focus to clearButton, so the search box takes focus back here when
	/// it holds text.
	/// </summary>
	private void Form_Shown(object sender, System.EventArgs e)
	{
		SelectSearchText();
	}

	/// <summary>
	/// Builds the layout. okButton and cancelButton carry DialogResult values. The list is
	/// owner-drawn in Details view with single selection and hover selection. The sample search
	/// text is assigned before TextChanged is attached, so constructing the form runs no query.
	/// </summary>
	private void InitializeComponent()
	{
		System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(ItemPickerForm));
		searchTextBox = new System.Windows.Forms.TextBox();
		cancelButton = new System.Windows.Forms.Button();
		okButton = new System.Windows.Forms.Button();
		clearButton = new System.Windows.Forms.Button();
		resultsListView = new System.Windows.Forms.ListView();
		displayNameColumnHeader = new System.Windows.Forms.ColumnHeader();
		idColumnHeader = new System.Windows.Forms.ColumnHeader();
		columnLabel = new System.Windows.Forms.Label();
		foundLinesLabel = new System.Windows.Forms.Label();
		keyboardPanel = new System.Windows.Forms.Panel();
		spaceKeyButton = new System.Windows.Forms.Button();
		bottomKey3 = new System.Windows.Forms.Button();
		bottomKey2 = new System.Windows.Forms.Button();
		bottomKey1 = new System.Windows.Forms.Button();
		bottomKey6 = new System.Windows.Forms.Button();
		bottomKey5 = new System.Windows.Forms.Button();
		bottomKey4 = new System.Windows.Forms.Button();
		bottomKey7 = new System.Windows.Forms.Button();
		middleKey3 = new System.Windows.Forms.Button();
		middleKey2 = new System.Windows.Forms.Button();
		middleKey1 = new System.Windows.Forms.Button();
		middleKey6 = new System.Windows.Forms.Button();
		middleKey5 = new System.Windows.Forms.Button();
		middleKey4 = new System.Windows.Forms.Button();
		middleKey9 = new System.Windows.Forms.Button();
		middleKey8 = new System.Windows.Forms.Button();
		middleKey7 = new System.Windows.Forms.Button();
		letterKey10 = new System.Windows.Forms.Button();
		letterKey3 = new System.Windows.Forms.Button();
		letterKey2 = new System.Windows.Forms.Button();
		letterKey1 = new System.Windows.Forms.Button();
		letterKey6 = new System.Windows.Forms.Button();
		letterKey5 = new System.Windows.Forms.Button();
		letterKey4 = new System.Windows.Forms.Button();
		letterKey9 = new System.Windows.Forms.Button();
		letterKey8 = new System.Windows.Forms.Button();
		letterKey7 = new System.Windows.Forms.Button();
		numberKey10 = new System.Windows.Forms.Button();
		numberKey3 = new System.Windows.Forms.Button();
		numberKey2 = new System.Windows.Forms.Button();
		numberKey1 = new System.Windows.Forms.Button();
		numberKey6 = new System.Windows.Forms.Button();
		numberKey5 = new System.Windows.Forms.Button();
		numberKey4 = new System.Windows.Forms.Button();
		numberKey9 = new System.Windows.Forms.Button();
		numberKey8 = new System.Windows.Forms.Button();
		numberKey7 = new System.Windows.Forms.Button();
		keyboardPanel.SuspendLayout();
		SuspendLayout();
		searchTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 24f, System.Drawing.FontStyle.Bold);
		searchTextBox.Location = new System.Drawing.Point(645, 12);
		searchTextBox.Name = "exte_df_find_textbox";
		searchTextBox.Size = new System.Drawing.Size(454, 53);
		searchTextBox.TabIndex = 50;
		searchTextBox.Text = "HIGH FIVE 555";
		searchTextBox.TextChanged += new System.EventHandler(SearchTextBox_TextChanged);
		cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		cancelButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
		cancelButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 20f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		cancelButton.Image = (System.Drawing.Image)componentResourceManager.GetObject("exte_df_find_cancel.Image");
		cancelButton.Location = new System.Drawing.Point(481, 501);
		cancelButton.Name = "exte_df_find_cancel";
		cancelButton.Size = new System.Drawing.Size(138, 81);
		cancelButton.TabIndex = 52;
		cancelButton.Text = "Cancel";
		cancelButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
		cancelButton.UseVisualStyleBackColor = true;
		cancelButton.Click += new System.EventHandler(CancelButton_Click);
		okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
		okButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
		okButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 20f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		okButton.Image = (System.Drawing.Image)componentResourceManager.GetObject("exte_df_find_find.Image");
		okButton.Location = new System.Drawing.Point(1117, 501);
		okButton.Name = "exte_df_find_find";
		okButton.Size = new System.Drawing.Size(126, 81);
		okButton.TabIndex = 51;
		okButton.Text = "Ok";
		okButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
		okButton.UseVisualStyleBackColor = true;
		okButton.Click += new System.EventHandler(OkButton_Click);
		clearButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
		clearButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 24f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		clearButton.Location = new System.Drawing.Point(1105, 11);
		clearButton.Name = "exte_df_find_erase";
		clearButton.Size = new System.Drawing.Size(138, 53);
		clearButton.TabIndex = 92;
		clearButton.Text = "<-";
		clearButton.UseVisualStyleBackColor = true;
		clearButton.Click += new System.EventHandler(ClearButton_Click);
		resultsListView.Activation = System.Windows.Forms.ItemActivation.OneClick;
		resultsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[2] { displayNameColumnHeader, idColumnHeader });
		resultsListView.Font = new System.Drawing.Font("Microsoft Sans Serif", 20f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		resultsListView.FullRowSelect = true;
		resultsListView.HideSelection = false;
		resultsListView.HotTracking = true;
		resultsListView.HoverSelection = true;
		resultsListView.Location = new System.Drawing.Point(12, 12);
		resultsListView.MultiSelect = false;
		resultsListView.Name = "exte_df_find_listview";
		resultsListView.OwnerDraw = true;
		resultsListView.Size = new System.Drawing.Size(454, 570);
		resultsListView.TabIndex = 94;
		resultsListView.UseCompatibleStateImageBehavior = false;
		resultsListView.View = System.Windows.Forms.View.Details;
		resultsListView.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(ResultsListView_ColumnClick);
		resultsListView.DrawColumnHeader += new System.Windows.Forms.DrawListViewColumnHeaderEventHandler(ResultsListView_DrawColumnHeader);
		resultsListView.DrawItem += new System.Windows.Forms.DrawListViewItemEventHandler(ResultsListView_DrawItem);
		resultsListView.DrawSubItem += new System.Windows.Forms.DrawListViewSubItemEventHandler(ResultsListView_DrawSubItem);
		resultsListView.DoubleClick += new System.EventHandler(ResultsListView_DoubleClick);
		displayNameColumnHeader.Text = "DisplayName";
		displayNameColumnHeader.Width = 96;
		idColumnHeader.Text = "ID";
		idColumnHeader.Width = 330;
		columnLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 24f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		columnLabel.Location = new System.Drawing.Point(479, 16);
		columnLabel.Name = "exte_df_find_lbl_col";
		columnLabel.Size = new System.Drawing.Size(138, 50);
		columnLabel.TabIndex = 95;
		columnLabel.Text = "DisplayName";
		foundLinesLabel.AutoSize = true;
		foundLinesLabel.Location = new System.Drawing.Point(742, 569);
		foundLinesLabel.Name = "exte_df_find_lbl_foundLines";
		foundLinesLabel.Size = new System.Drawing.Size(0, 13);
		foundLinesLabel.TabIndex = 96;
		keyboardPanel.Controls.Add(spaceKeyButton);
		keyboardPanel.Controls.Add(bottomKey3);
		keyboardPanel.Controls.Add(bottomKey2);
		keyboardPanel.Controls.Add(bottomKey1);
		keyboardPanel.Controls.Add(bottomKey6);
		keyboardPanel.Controls.Add(bottomKey5);
		keyboardPanel.Controls.Add(bottomKey4);
		keyboardPanel.Controls.Add(bottomKey7);
		keyboardPanel.Controls.Add(middleKey3);
		keyboardPanel.Controls.Add(middleKey2);
		keyboardPanel.Controls.Add(middleKey1);
		keyboardPanel.Controls.Add(middleKey6);
		keyboardPanel.Controls.Add(middleKey5);
		keyboardPanel.Controls.Add(middleKey4);
		keyboardPanel.Controls.Add(middleKey9);
		keyboardPanel.Controls.Add(middleKey8);
		keyboardPanel.Controls.Add(middleKey7);
		keyboardPanel.Controls.Add(letterKey10);
		keyboardPanel.Controls.Add(letterKey3);
		keyboardPanel.Controls.Add(letterKey2);
		keyboardPanel.Controls.Add(letterKey1);
		keyboardPanel.Controls.Add(letterKey6);
		keyboardPanel.Controls.Add(letterKey5);
		keyboardPanel.Controls.Add(letterKey4);
		keyboardPanel.Controls.Add(letterKey9);
		keyboardPanel.Controls.Add(letterKey8);
		keyboardPanel.Controls.Add(letterKey7);
		keyboardPanel.Controls.Add(numberKey10);
		keyboardPanel.Controls.Add(numberKey3);
		keyboardPanel.Controls.Add(numberKey2);
		keyboardPanel.Controls.Add(numberKey1);
		keyboardPanel.Controls.Add(numberKey6);
		keyboardPanel.Controls.Add(numberKey5);
		keyboardPanel.Controls.Add(numberKey4);
		keyboardPanel.Controls.Add(numberKey9);
		keyboardPanel.Controls.Add(numberKey8);
		keyboardPanel.Controls.Add(numberKey7);
		keyboardPanel.Location = new System.Drawing.Point(487, 85);
		keyboardPanel.Name = "exte_DisplayResultsForm_panel";
		keyboardPanel.Size = new System.Drawing.Size(773, 388);
		keyboardPanel.TabIndex = 97;
		spaceKeyButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
		spaceKeyButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 30f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		spaceKeyButton.Location = new System.Drawing.Point(160, 306);
		spaceKeyButton.Name = "exte_df_find_image2";
		spaceKeyButton.Size = new System.Drawing.Size(427, 66);
		spaceKeyButton.TabIndex = 130;
		spaceKeyButton.Text = "SPACE";
		spaceKeyButton.UseVisualStyleBackColor = true;
		spaceKeyButton.Click += new System.EventHandler(KeyButton_Click);
		bottomKey3.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
		bottomKey3.Font = new System.Drawing.Font("Microsoft Sans Serif", 30f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		bottomKey3.Location = new System.Drawing.Point(233, 234);
		bottomKey3.Name = "exte_df_find_button28";
		bottomKey3.Size = new System.Drawing.Size(66, 66);
		bottomKey3.TabIndex = 129;
		bottomKey3.Text = "N";
		bottomKey3.UseVisualStyleBackColor = true;
		bottomKey3.Click += new System.EventHandler(KeyButton_Click);
		bottomKey2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
		bottomKey2.Font = new System.Drawing.Font("Microsoft Sans Serif", 30f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		bottomKey2.Location = new System.Drawing.Point(161, 234);
		bottomKey2.Name = "exte_df_find_button27";
		bottomKey2.Size = new System.Drawing.Size(66, 66);
		bottomKey2.TabIndex = 128;
		bottomKey2.Text = "M";
		bottomKey2.UseVisualStyleBackColor = true;
		bottomKey2.Click += new System.EventHandler(KeyButton_Click);
		bottomKey1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
		bottomKey1.Font = new System.Drawing.Font("Microsoft Sans Serif", 30f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		bottomKey1.Location = new System.Drawing.Point(89, 234);
		bottomKey1.Name = "exte_df_find_button26";
		bottomKey1.Size = new System.Drawing.Size(66, 66);
		bottomKey1.TabIndex = 127;
		bottomKey1.Text = "Z";
		bottomKey1.UseVisualStyleBackColor = true;
		bottomKey1.Click += new System.EventHandler(KeyButton_Click);
		bottomKey6.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
		bottomKey6.Font = new System.Drawing.Font("Microsoft Sans Serif", 30f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		bottomKey6.Location = new System.Drawing.Point(449, 234);
		bottomKey6.Name = "exte_df_find_button25";
		bottomKey6.Size = new System.Drawing.Size(66, 66);
		bottomKey6.TabIndex = 126;
		bottomKey6.Text = "_";
		bottomKey6.UseVisualStyleBackColor = true;
		bottomKey6.Click += new System.EventHandler(KeyButton_Click);
		bottomKey5.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
		bottomKey5.Font = new System.Drawing.Font("Microsoft Sans Serif", 30f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		bottomKey5.Location = new System.Drawing.Point(377, 234);
		bottomKey5.Name = "exte_df_find_button24";
		bottomKey5.Size = new System.Drawing.Size(66, 66);
		bottomKey5.TabIndex = 125;
		bottomKey5.Text = "B";
		bottomKey5.UseVisualStyleBackColor = true;
		bottomKey5.Click += new System.EventHandler(KeyButton_Click);
		bottomKey4.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
		bottomKey4.Font = new System.Drawing.Font("Microsoft Sans Serif", 30f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		bottomKey4.Location = new System.Drawing.Point(305, 234);
		bottomKey4.Name = "exte_df_find_button23";
		bottomKey4.Size = new System.Drawing.Size(66, 66);
		bottomKey4.TabIndex = 124;
		bottomKey4.Text = "V";
		bottomKey4.UseVisualStyleBackColor = true;
		bottomKey4.Click += new System.EventHandler(KeyButton_Click);
		bottomKey7.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
		bottomKey7.Font = new System.Drawing.Font("Microsoft Sans Serif", 30f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		bottomKey7.Location = new System.Drawing.Point(521, 234);
		bottomKey7.Name = "exte_df_find_button22";
		bottomKey7.Size = new System.Drawing.Size(66, 66);
		bottomKey7.TabIndex = 123;
		bottomKey7.Text = "-";
		bottomKey7.UseVisualStyleBackColor = true;
		bottomKey7.Click += new System.EventHandler(KeyButton_Click);
		middleKey3.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
		middleKey3.Font = new System.Drawing.Font("Microsoft Sans Serif", 30f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		middleKey3.Location = new System.Drawing.Point(203, 162);
		middleKey3.Name = "exte_df_find_button21";
		middleKey3.Size = new System.Drawing.Size(66, 66);
		middleKey3.TabIndex = 122;
		middleKey3.Text = "H";
		middleKey3.UseVisualStyleBackColor = true;
		middleKey3.Click += new System.EventHandler(KeyButton_Click);
		middleKey2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
		middleKey2.Font = new System.Drawing.Font("Microsoft Sans Serif", 30f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		middleKey2.Location = new System.Drawing.Point(131, 162);
		middleKey2.Name = "exte_df_find_button20";
		middleKey2.Size = new System.Drawing.Size(66, 66);
		middleKey2.TabIndex = 121;
		middleKey2.Text = "G";
		middleKey2.UseVisualStyleBackColor = true;
		middleKey2.Click += new System.EventHandler(KeyButton_Click);
		middleKey1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
		middleKey1.Font = new System.Drawing.Font("Microsoft Sans Serif", 30f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		middleKey1.Location = new System.Drawing.Point(59, 162);
		middleKey1.Name = "exte_df_find_button19";
		middleKey1.Size = new System.Drawing.Size(66, 66);
		middleKey1.TabIndex = 120;
		middleKey1.Text = "F";
		middleKey1.UseVisualStyleBackColor = true;
		middleKey1.Click += new System.EventHandler(KeyButton_Click);
		middleKey6.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
		middleKey6.Font = new System.Drawing.Font("Microsoft Sans Serif", 30f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		middleKey6.Location = new System.Drawing.Point(419, 162);
		middleKey6.Name = "exte_df_find_button18";
		middleKey6.Size = new System.Drawing.Size(66, 66);
		middleKey6.TabIndex = 119;
		middleKey6.Text = "L";
		middleKey6.UseVisualStyleBackColor = true;
		middleKey6.Click += new System.EventHandler(KeyButton_Click);
		middleKey5.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
		middleKey5.Font = new System.Drawing.Font("Microsoft Sans Serif", 30f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		middleKey5.Location = new System.Drawing.Point(347, 162);
		middleKey5.Name = "exte_df_find_button16";
		middleKey5.Size = new System.Drawing.Size(66, 66);
		middleKey5.TabIndex = 118;
		middleKey5.Text = "K";
		middleKey5.UseVisualStyleBackColor = true;
		middleKey5.Click += new System.EventHandler(KeyButton_Click);
		middleKey4.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
		middleKey4.Font = new System.Drawing.Font("Microsoft Sans Serif", 30f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		middleKey4.Location = new System.Drawing.Point(275, 162);
		middleKey4.Name = "exte_df_find_button17";
		middleKey4.Size = new System.Drawing.Size(66, 66);
		middleKey4.TabIndex = 117;
		middleKey4.Text = "J";
		middleKey4.UseVisualStyleBackColor = true;
		middleKey4.Click += new System.EventHandler(KeyButton_Click);
		middleKey9.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
		middleKey9.Font = new System.Drawing.Font("Microsoft Sans Serif", 30f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		middleKey9.Location = new System.Drawing.Point(635, 162);
		middleKey9.Name = "exte_df_find_button14";
		middleKey9.Size = new System.Drawing.Size(66, 66);
		middleKey9.TabIndex = 116;
		middleKey9.Text = ":";
		middleKey9.UseVisualStyleBackColor = true;
		middleKey9.Click += new System.EventHandler(KeyButton_Click);
		middleKey8.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
		middleKey8.Font = new System.Drawing.Font("Microsoft Sans Serif", 30f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		middleKey8.Location = new System.Drawing.Point(563, 162);
		middleKey8.Name = "exte_df_find_button15";
		middleKey8.Size = new System.Drawing.Size(66, 66);
		middleKey8.TabIndex = 115;
		middleKey8.Text = ";";
		middleKey8.UseVisualStyleBackColor = true;
		middleKey8.Click += new System.EventHandler(KeyButton_Click);
		middleKey7.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
		middleKey7.Font = new System.Drawing.Font("Microsoft Sans Serif", 30f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		middleKey7.Location = new System.Drawing.Point(491, 162);
		middleKey7.Name = "exte_df_find_button13";
		middleKey7.Size = new System.Drawing.Size(66, 66);
		middleKey7.TabIndex = 114;
		middleKey7.Text = "'";
		middleKey7.UseVisualStyleBackColor = true;
		middleKey7.Click += new System.EventHandler(KeyButton_Click);
		letterKey10.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
		letterKey10.Font = new System.Drawing.Font("Microsoft Sans Serif", 30f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		letterKey10.Location = new System.Drawing.Point(690, 90);
		letterKey10.Name = "exte_df_find_button12";
		letterKey10.Size = new System.Drawing.Size(66, 66);
		letterKey10.TabIndex = 113;
		letterKey10.Text = "P";
		letterKey10.UseVisualStyleBackColor = true;
		letterKey10.Click += new System.EventHandler(KeyButton_Click);
		letterKey3.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
		letterKey3.Font = new System.Drawing.Font("Microsoft Sans Serif", 30f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		letterKey3.Location = new System.Drawing.Point(186, 90);
		letterKey3.Name = "exte_df_find_button11";
		letterKey3.Size = new System.Drawing.Size(66, 66);
		letterKey3.TabIndex = 112;
		letterKey3.Text = "Q";
		letterKey3.UseVisualStyleBackColor = true;
		letterKey3.Click += new System.EventHandler(KeyButton_Click);
		letterKey2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
		letterKey2.Font = new System.Drawing.Font("Microsoft Sans Serif", 30f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		letterKey2.Location = new System.Drawing.Point(114, 90);
		letterKey2.Name = "exte_df_find_button10";
		letterKey2.Size = new System.Drawing.Size(66, 66);
		letterKey2.TabIndex = 111;
		letterKey2.Text = "W";
		letterKey2.UseVisualStyleBackColor = true;
		letterKey2.Click += new System.EventHandler(KeyButton_Click);
		letterKey1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
		letterKey1.Font = new System.Drawing.Font("Microsoft Sans Serif", 30f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		letterKey1.Location = new System.Drawing.Point(42, 90);
		letterKey1.Name = "exte_df_find_button9";
		letterKey1.Size = new System.Drawing.Size(66, 66);
		letterKey1.TabIndex = 110;
		letterKey1.Text = "E";
		letterKey1.UseVisualStyleBackColor = true;
		letterKey1.Click += new System.EventHandler(KeyButton_Click);
		letterKey6.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
		letterKey6.Font = new System.Drawing.Font("Microsoft Sans Serif", 30f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		letterKey6.Location = new System.Drawing.Point(402, 90);
		letterKey6.Name = "exte_df_find_button6";
		letterKey6.Size = new System.Drawing.Size(66, 66);
		letterKey6.TabIndex = 109;
		letterKey6.Text = "T";
		letterKey6.UseVisualStyleBackColor = true;
		letterKey6.Click += new System.EventHandler(KeyButton_Click);
		letterKey5.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
		letterKey5.Font = new System.Drawing.Font("Microsoft Sans Serif", 30f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		letterKey5.Location = new System.Drawing.Point(330, 90);
		letterKey5.Name = "exte_df_find_button8";
		letterKey5.Size = new System.Drawing.Size(66, 66);
		letterKey5.TabIndex = 108;
		letterKey5.Text = "Y";
		letterKey5.UseVisualStyleBackColor = true;
		letterKey5.Click += new System.EventHandler(KeyButton_Click);
		letterKey4.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
		letterKey4.Font = new System.Drawing.Font("Microsoft Sans Serif", 30f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		letterKey4.Location = new System.Drawing.Point(258, 90);
		letterKey4.Name = "exte_df_find_button7";
		letterKey4.Size = new System.Drawing.Size(66, 66);
		letterKey4.TabIndex = 107;
		letterKey4.Text = "U";
		letterKey4.UseVisualStyleBackColor = true;
		letterKey4.Click += new System.EventHandler(KeyButton_Click);
		letterKey9.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
		letterKey9.Font = new System.Drawing.Font("Microsoft Sans Serif", 30f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		letterKey9.Location = new System.Drawing.Point(618, 90);
		letterKey9.Name = "exte_df_find_button4";
		letterKey9.Size = new System.Drawing.Size(66, 66);
		letterKey9.TabIndex = 106;
		letterKey9.Text = "O";
		letterKey9.UseVisualStyleBackColor = true;
		letterKey9.Click += new System.EventHandler(KeyButton_Click);
		letterKey8.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
		letterKey8.Font = new System.Drawing.Font("Microsoft Sans Serif", 30f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		letterKey8.Location = new System.Drawing.Point(546, 90);
		letterKey8.Name = "exte_df_find_button5";
		letterKey8.Size = new System.Drawing.Size(66, 66);
		letterKey8.TabIndex = 105;
		letterKey8.Text = "I";
		letterKey8.UseVisualStyleBackColor = true;
		letterKey8.Click += new System.EventHandler(KeyButton_Click);
		letterKey7.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
		letterKey7.Font = new System.Drawing.Font("Microsoft Sans Serif", 30f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		letterKey7.Location = new System.Drawing.Point(474, 90);
		letterKey7.Name = "exte_df_find_button3";
		letterKey7.Size = new System.Drawing.Size(66, 66);
		letterKey7.TabIndex = 104;
		letterKey7.Text = "R";
		letterKey7.UseVisualStyleBackColor = true;
		letterKey7.Click += new System.EventHandler(KeyButton_Click);
		numberKey10.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
		numberKey10.Font = new System.Drawing.Font("Microsoft Sans Serif", 30f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		numberKey10.Location = new System.Drawing.Point(662, 18);
		numberKey10.Name = "exte_df_find_button1";
		numberKey10.Size = new System.Drawing.Size(66, 66);
		numberKey10.TabIndex = 103;
		numberKey10.Text = "0";
		numberKey10.UseVisualStyleBackColor = true;
		numberKey10.Click += new System.EventHandler(KeyButton_Click);
		numberKey3.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
		numberKey3.Font = new System.Drawing.Font("Microsoft Sans Serif", 30f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		numberKey3.Location = new System.Drawing.Point(158, 18);
		numberKey3.Name = "exte_df_find_button2";
		numberKey3.Size = new System.Drawing.Size(66, 66);
		numberKey3.TabIndex = 102;
		numberKey3.Text = "S";
		numberKey3.UseVisualStyleBackColor = true;
		numberKey3.Click += new System.EventHandler(KeyButton_Click);
		numberKey2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
		numberKey2.Font = new System.Drawing.Font("Microsoft Sans Serif", 30f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		numberKey2.Location = new System.Drawing.Point(86, 18);
		numberKey2.Name = "exte_df_find_button_close";
		numberKey2.Size = new System.Drawing.Size(66, 66);
		numberKey2.TabIndex = 101;
		numberKey2.Text = "A";
		numberKey2.UseVisualStyleBackColor = true;
		numberKey2.Click += new System.EventHandler(KeyButton_Click);
		numberKey1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
		numberKey1.Font = new System.Drawing.Font("Microsoft Sans Serif", 30f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		numberKey1.ForeColor = System.Drawing.SystemColors.ControlText;
		numberKey1.Location = new System.Drawing.Point(14, 18);
		numberKey1.Name = "exte_df_find_button_clear";
		numberKey1.Size = new System.Drawing.Size(66, 66);
		numberKey1.TabIndex = 100;
		numberKey1.Text = "C";
		numberKey1.UseVisualStyleBackColor = true;
		numberKey1.Click += new System.EventHandler(KeyButton_Click);
		numberKey6.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
		numberKey6.Font = new System.Drawing.Font("Microsoft Sans Serif", 30f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		numberKey6.Location = new System.Drawing.Point(374, 18);
		numberKey6.Name = "exte_df_find_button4";
		numberKey6.Size = new System.Drawing.Size(66, 66);
		numberKey6.TabIndex = 99;
		numberKey6.Text = "7";
		numberKey6.UseVisualStyleBackColor = true;
		numberKey6.Click += new System.EventHandler(KeyButton_Click);
		numberKey5.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
		numberKey5.Font = new System.Drawing.Font("Microsoft Sans Serif", 30f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		numberKey5.Location = new System.Drawing.Point(302, 18);
		numberKey5.Name = "exte_df_find_button3";
		numberKey5.Size = new System.Drawing.Size(66, 66);
		numberKey5.TabIndex = 98;
		numberKey5.Text = "6";
		numberKey5.UseVisualStyleBackColor = true;
		numberKey5.Click += new System.EventHandler(KeyButton_Click);
		numberKey4.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
		numberKey4.Font = new System.Drawing.Font("Microsoft Sans Serif", 30f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		numberKey4.Location = new System.Drawing.Point(230, 18);
		numberKey4.Name = "exte_df_find_button2";
		numberKey4.Size = new System.Drawing.Size(66, 66);
		numberKey4.TabIndex = 97;
		numberKey4.Text = "5";
		numberKey4.UseVisualStyleBackColor = true;
		numberKey4.Click += new System.EventHandler(KeyButton_Click);
		numberKey9.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
		numberKey9.Font = new System.Drawing.Font("Microsoft Sans Serif", 30f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		numberKey9.Location = new System.Drawing.Point(590, 18);
		numberKey9.Name = "exte_df_find_button9";
		numberKey9.Size = new System.Drawing.Size(66, 66);
		numberKey9.TabIndex = 96;
		numberKey9.Text = "1";
		numberKey9.UseVisualStyleBackColor = true;
		numberKey9.Click += new System.EventHandler(KeyButton_Click);
		numberKey8.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
		numberKey8.Font = new System.Drawing.Font("Microsoft Sans Serif", 30f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		numberKey8.Location = new System.Drawing.Point(518, 18);
		numberKey8.Name = "exte_df_find_button8";
		numberKey8.Size = new System.Drawing.Size(66, 66);
		numberKey8.TabIndex = 95;
		numberKey8.Text = "2";
		numberKey8.UseVisualStyleBackColor = true;
		numberKey8.Click += new System.EventHandler(KeyButton_Click);
		numberKey7.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
		numberKey7.Font = new System.Drawing.Font("Microsoft Sans Serif", 30f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		numberKey7.Location = new System.Drawing.Point(446, 18);
		numberKey7.Name = "exte_df_find_button7";
		numberKey7.Size = new System.Drawing.Size(66, 66);
		numberKey7.TabIndex = 94;
		numberKey7.Text = "3";
		numberKey7.UseVisualStyleBackColor = true;
		numberKey7.Click += new System.EventHandler(KeyButton_Click);
		AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
		base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		base.ClientSize = new System.Drawing.Size(1272, 594);
		base.Controls.Add(keyboardPanel);
		base.Controls.Add(foundLinesLabel);
		base.Controls.Add(columnLabel);
		base.Controls.Add(resultsListView);
		base.Controls.Add(clearButton);
		base.Controls.Add(cancelButton);
		base.Controls.Add(okButton);
		base.Controls.Add(searchTextBox);
		base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
		base.Name = "extendedFind";
		base.ShowInTaskbar = false;
		base.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		Text = "Window";
		base.Load += new System.EventHandler(Form_Load);
		base.Shown += new System.EventHandler(Form_Shown);
		keyboardPanel.ResumeLayout(false);
		ResumeLayout(false);
		PerformLayout();
	}
}
