/// <summary>
/// Modal dialog that collects a from/to date pair and three filter choices, exposed to the caller
/// through getter and setter pairs. On load it fills the three combo boxes: the primary and
/// secondary lists come from DatabaseHelper or from the SQLite file, chosen by AppPaths.IsBusy, and
/// the key list comes from INI section names. Six quick-range buttons rebuild both picker values as
/// text from the current clock and parse that text back into dates. OK and Cancel carry dialog
/// results, so a caller can show the form modally and read the getters once it closes.
/// </summary>
public sealed class DateRangeForm : System.Windows.Forms.Form {
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.GroupBox periodGroupBox;
    private System.Windows.Forms.DateTimePicker toDatePicker;
    private System.Windows.Forms.DateTimePicker fromDatePicker;
    private System.Windows.Forms.Label toLabel;
    private System.Windows.Forms.Label fromLabel;
    private System.Windows.Forms.Button cancelButton;
    private System.Windows.Forms.Button okButton;
    private System.Windows.Forms.Button lastMonthButton;
    private System.Windows.Forms.Button thisMonthButton;
    private System.Windows.Forms.Button todayButton;
    private System.Windows.Forms.Button lastYearButton;
    private System.Windows.Forms.Button thisYearButton;
    private System.Windows.Forms.GroupBox filterGroupBox;
    private System.Windows.Forms.ComboBox keyComboBox;
    private System.Windows.Forms.Label keyLabel;
    private System.Windows.Forms.ComboBox primaryComboBox;
    private System.Windows.Forms.ComboBox secondaryComboBox;
    private System.Windows.Forms.Label secondaryLabel;
    private System.Windows.Forms.Label primaryLabel;
    private System.Windows.Forms.Button yesterdayButton;
    /// <summary>
    /// InitializeComponent must run first, because ApplyColors dereferences the controls it creates
    /// and its palette colors replace the Navy foregrounds set there.
    /// </summary>
    public DateRangeForm() {
        InitializeComponent();
        ApplyColors();
    }
    /// <summary>
    /// Only ForeColor changes here, apart from the form's own background. Labels get the secondary
    /// text color, and inputs, buttons and group boxes get the main text color.
    /// </summary>
    private void ApplyColors() {
        this.BackColor = ColorPalette2.FormBackground;
        keyLabel.ForeColor = ColorPalette2.SecondaryTextColor;
        secondaryLabel.ForeColor = ColorPalette2.SecondaryTextColor;
        primaryLabel.ForeColor = ColorPalette2.SecondaryTextColor;
        keyComboBox.ForeColor = ColorPalette2.TextColor;
        secondaryComboBox.ForeColor = ColorPalette2.TextColor;
        primaryComboBox.ForeColor = ColorPalette2.TextColor;
        lastMonthButton.ForeColor = ColorPalette2.TextColor;
        lastYearButton.ForeColor = ColorPalette2.TextColor;
        thisMonthButton.ForeColor = ColorPalette2.TextColor;
        thisYearButton.ForeColor = ColorPalette2.TextColor;
        todayButton.ForeColor = ColorPalette2.TextColor;
        yesterdayButton.ForeColor = ColorPalette2.TextColor;
        fromLabel.ForeColor = ColorPalette2.SecondaryTextColor;
        toLabel.ForeColor = ColorPalette2.SecondaryTextColor;
        okButton.ForeColor = ColorPalette2.TextColor;
        cancelButton.ForeColor = ColorPalette2.TextColor;
        filterGroupBox.ForeColor = ColorPalette2.TextColor;
        periodGroupBox.ForeColor = ColorPalette2.TextColor;
    }
    /// <summary>
    /// Returns the full DateTime, including whatever time part the last quick-range button or
    /// SetFromDate gave the picker.
    /// </summary>
    public System.DateTime GetFromDate() {
        return fromDatePicker.Value;
    }
    public void SetFromDate(System.DateTime value) {
        // DateTimePicker throws ArgumentOutOfRangeException for a value outside its MinDate to
        // MaxDate range.
        fromDatePicker.Value = value;
    }
    public System.DateTime GetToDate() {
        return toDatePicker.Value;
    }
    public void SetToDate(System.DateTime value) {
        toDatePicker.Value = value;
    }
    public string GetPrimaryItem() {
        // Gives the displayed text of the current selection, which is empty when nothing is
        // selected, as after loading an empty primary list.
        return primaryComboBox.Text;
    }
    public void SetPrimaryItem(string value) {
        // The load handler clears the items and then selects index 0, so a value set before the
        // form is first shown gets replaced. Set combo values after Load has run; the same timing
        // holds for the key and secondary setters.
        primaryComboBox.Text = value;
    }
    public string GetKeyItem() {
        return keyComboBox.Text;
    }
    public void SetKeyItem(string value) {
        keyComboBox.Text = value;
    }
    public string GetSecondaryItem() {
        return secondaryComboBox.Text;
    }
    public void SetSecondaryItem(string value) {
        secondaryComboBox.Text = value;
    }
    /// <summary>
    /// From and to text share the same year, month and day and differ only in the last lookup
    /// suffix. Each part is formatted with a lookup format string and joined with a lookup
    /// separator, and Convert.ToDateTime parses the result under the current culture.
    /// </summary>
    private void TodayButton_Click(object sender, System.EventArgs e) {
        string month = System.DateTime.Now.Month.ToString(StringLookup.Get(-1937041219));
        string year = System.DateTime.Now.Year.ToString(StringLookup.Get(-1937041276));
        string day = System.DateTime.Now.Day.ToString(StringLookup.Get(-1937041219));
        string fromText = year + StringLookup.Get(-1937041352) + month + StringLookup.Get(-1937041352) + day + StringLookup.Get(-1937107117);
        string toText = year + StringLookup.Get(-1937041352) + month + StringLookup.Get(-1937041352) + day + StringLookup.Get(-1937107124);
        // The from picker is assigned first, so if the to text fails to parse, the from picker has
        // already changed.
        fromDatePicker.Value = System.Convert.ToDateTime(fromText);
        toDatePicker.Value = System.Convert.ToDateTime(toText);
    }
    /// <summary>
    /// One DateTime.Now snapshot feeds every part, so year and month agree. The from text ends in a
    /// suffix with no day part, and the to text uses the month's last day.
    /// </summary>
    private void ThisMonthButton_Click(object sender, System.EventArgs e) {
        System.DateTime now = System.DateTime.Now;
        string month = now.Month.ToString(StringLookup.Get(-1937041219));
        string year = now.Year.ToString(StringLookup.Get(-1937041276));
        // DaysInMonth accounts for month length and leap years: February 2024 gives 29 and April
        // gives 30.
        string lastDay = System.DateTime.DaysInMonth(now.Year, now.Month).ToString(StringLookup.Get(-1937041219));
        string fromText = year + StringLookup.Get(-1937041352) + month + StringLookup.Get(-1937107079);
        string toText = year + StringLookup.Get(-1937041352) + month + StringLookup.Get(-1937041352) + lastDay + StringLookup.Get(-1937107124);
        fromDatePicker.Value = System.Convert.ToDateTime(fromText);
        toDatePicker.Value = System.Convert.ToDateTime(toText);
    }
    private void LastMonthButton_Click(object sender, System.EventArgs e) {
        // Year and month both come from the shifted value, so the range crosses the year boundary
        // correctly: a date of 2024-01-15 yields 2023-12-15, whose last day is 31. Only month and
        // year are read, so AddMonths clamping the day (March 31 becomes February 29) has no
        // effect.
        System.DateTime previous = System.DateTime.Now.AddMonths(-1);
        string month = previous.Month.ToString(StringLookup.Get(-1937041219));
        string year = previous.Year.ToString(StringLookup.Get(-1937041276));
        string lastDay = System.DateTime.DaysInMonth(previous.Year, previous.Month).ToString(StringLookup.Get(-1937041219));
        string fromText = year + StringLookup.Get(-1937041352) + month + StringLookup.Get(-1937107079);
        string toText = year + StringLookup.Get(-1937041352) + month + StringLookup.Get(-1937041352) + lastDay + StringLookup.Get(-1937107124);
        fromDatePicker.Value = System.Convert.ToDateTime(fromText);
        toDatePicker.Value = System.Convert.ToDateTime(toText);
    }
    private void ThisYearButton_Click(object sender, System.EventArgs e) {
        string year = System.DateTime.Now.Year.ToString(StringLookup.Get(-1937041276));
        // The year alone is followed by one fixed lookup suffix for the from text and another for
        // the to text.
        string fromText = year + StringLookup.Get(-1937107095);
        string toText = year + StringLookup.Get(-1937107300);
        fromDatePicker.Value = System.Convert.ToDateTime(fromText);
        toDatePicker.Value = System.Convert.ToDateTime(toText);
    }
    private void LastYearButton_Click(object sender, System.EventArgs e) {
        // AddYears(-1) only supplies the year number, so any date in 2024 gives a range built on
        // 2023.
        string year = System.DateTime.Now.AddYears(-1).Year.ToString(StringLookup.Get(-1937041276));
        string fromText = year + StringLookup.Get(-1937107095);
        string toText = year + StringLookup.Get(-1937107300);
        fromDatePicker.Value = System.Convert.ToDateTime(fromText);
        toDatePicker.Value = System.Convert.ToDateTime(toText);
    }
    /// <summary>
    /// Fills the combos on each load. Both data sources are called with false, and the primary list
    /// gets names while the secondary list gets titles.
    /// </summary>
    private void DateRangeForm_Load(object sender, System.EventArgs e) {
        string[] names = null;
        string[] titles = null;
        if (AppPaths.IsBusy) {
            names = DatabaseHelper.GetNameList(false);
            titles = DatabaseHelper.GetTitleList(false);
        } else {
            names = SqliteHelper.ReadNameColumn(AppPaths.ReadingsPath, false);
            titles = SqliteHelper.ReadNames(AppPaths.ReadingsPath, false);
        }
        // Clearing first keeps a reload from appending duplicates to earlier items.
        primaryComboBox.Items.Clear();
        secondaryComboBox.Items.Clear();
        keyComboBox.Items.Clear();
        for (int i = 0; i < names.Length; i++) {
            primaryComboBox.Items.Add(names[i]);
        }
        // The secondary and key lists start with one fixed lookup entry, so index 0 selects that
        // entry rather than a loaded value.
        secondaryComboBox.Items.Add(StringLookup.Get(-1936998383));
        for (int i = 0; i < titles.Length; i++) {
            secondaryComboBox.Items.Add(titles[i]);
        }
        keyComboBox.Items.Add(StringLookup.Get(-1936998383));
        string[] sections = IniFile.GetSectionNames(StringLookup.Get(-1937026771));
        for (int i = 0; i < sections.Length; i++) {
            // Only the text before the first '=' is kept: a section name "abc=1" adds "abc", and a
            // name without '=' is added whole.
            string[] parts = sections[i].Split(new char[]{'='});
            keyComboBox.Items.Add(parts[0]);
        }
        // Selecting index 0 in an empty combo throws ArgumentOutOfRangeException, and the empty
        // catch leaves it unselected. Only the primary list can be empty, since the other two
        // always hold the fixed entry.
        try {
            primaryComboBox.SelectedIndex = 0;
        } catch {
        }
        try {
            keyComboBox.SelectedIndex = 0;
        } catch {
        }
        try {
            secondaryComboBox.SelectedIndex = 0;
        } catch {
        }
    }
    private void YesterdayButton_Click(object sender, System.EventArgs e) {
        // AddDays(-1) crosses month and year bounds, so 2024-03-01 gives 2024-02-29. The strings
        // are then built as in TodayButton_Click.
        System.DateTime yesterday = System.DateTime.Now.AddDays(-1d);
        string month = yesterday.Month.ToString(StringLookup.Get(-1937041219));
        string year = yesterday.Year.ToString(StringLookup.Get(-1937041276));
        string day = yesterday.Day.ToString(StringLookup.Get(-1937041219));
        string fromText = year + StringLookup.Get(-1937041352) + month + StringLookup.Get(-1937041352) + day + StringLookup.Get(-1937107117);
        string toText = year + StringLookup.Get(-1937041352) + month + StringLookup.Get(-1937041352) + day + StringLookup.Get(-1937107124);
        fromDatePicker.Value = System.Convert.ToDateTime(fromText);
        toDatePicker.Value = System.Convert.ToDateTime(toText);
    }
    protected override void Dispose(bool disposing) {
        // The components container is disposed only on an explicit dispose, and the base form then
        // releases its child controls.
        if (disposing && components != null) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    /// <summary>
    /// Creates and places the controls and makes the three combos DropDownList so only listed items
    /// can be picked. It also sets OK and Cancel results that close a modal dialog, and wires the
    /// Click and Load handlers. Layout stays suspended until all properties are set.
    /// </summary>
    private void InitializeComponent() {
        periodGroupBox = new System.Windows.Forms.GroupBox();
        yesterdayButton = new System.Windows.Forms.Button();
        lastYearButton = new System.Windows.Forms.Button();
        thisYearButton = new System.Windows.Forms.Button();
        lastMonthButton = new System.Windows.Forms.Button();
        thisMonthButton = new System.Windows.Forms.Button();
        todayButton = new System.Windows.Forms.Button();
        toDatePicker = new System.Windows.Forms.DateTimePicker();
        fromDatePicker = new System.Windows.Forms.DateTimePicker();
        toLabel = new System.Windows.Forms.Label();
        fromLabel = new System.Windows.Forms.Label();
        cancelButton = new System.Windows.Forms.Button();
        okButton = new System.Windows.Forms.Button();
        filterGroupBox = new System.Windows.Forms.GroupBox();
        keyComboBox = new System.Windows.Forms.ComboBox();
        keyLabel = new System.Windows.Forms.Label();
        primaryComboBox = new System.Windows.Forms.ComboBox();
        secondaryComboBox = new System.Windows.Forms.ComboBox();
        secondaryLabel = new System.Windows.Forms.Label();
        primaryLabel = new System.Windows.Forms.Label();
        periodGroupBox.SuspendLayout();
        filterGroupBox.SuspendLayout();
        this.SuspendLayout();
        periodGroupBox.Controls.Add(yesterdayButton);
        periodGroupBox.Controls.Add(lastYearButton);
        periodGroupBox.Controls.Add(thisYearButton);
        periodGroupBox.Controls.Add(lastMonthButton);
        periodGroupBox.Controls.Add(thisMonthButton);
        periodGroupBox.Controls.Add(todayButton);
        periodGroupBox.Controls.Add(toDatePicker);
        periodGroupBox.Controls.Add(fromDatePicker);
        periodGroupBox.Controls.Add(toLabel);
        periodGroupBox.Controls.Add(fromLabel);
        periodGroupBox.Location = new System.Drawing.Point(12, 204);
        periodGroupBox.Name = StringLookup.Get(-1937107325);
        periodGroupBox.Size = new System.Drawing.Size(579, 280);
        periodGroupBox.TabIndex = 36;
        periodGroupBox.TabStop = false;
        periodGroupBox.Text = StringLookup.Get(-1937107268);
        yesterdayButton.Font = new System.Drawing.Font(StringLookup.Get(-1937006587), 16f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        yesterdayButton.ForeColor = System.Drawing.Color.Navy;
        yesterdayButton.Location = new System.Drawing.Point(17, 103);
        yesterdayButton.Name = StringLookup.Get(-1937107292);
        yesterdayButton.Size = new System.Drawing.Size(130, 48);
        yesterdayButton.TabIndex = 40;
        yesterdayButton.Text = StringLookup.Get(-1937107253);
        yesterdayButton.UseVisualStyleBackColor = true;
        yesterdayButton.Click += new System.EventHandler(YesterdayButton_Click);
        lastYearButton.Font = new System.Drawing.Font(StringLookup.Get(-1937006587), 16f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        lastYearButton.ForeColor = System.Drawing.Color.Navy;
        lastYearButton.Location = new System.Drawing.Point(433, 103);
        lastYearButton.Name = StringLookup.Get(-1937107205);
        lastYearButton.Size = new System.Drawing.Size(130, 48);
        lastYearButton.TabIndex = 39;
        lastYearButton.Text = StringLookup.Get(-1937107223);
        lastYearButton.UseVisualStyleBackColor = true;
        lastYearButton.Click += new System.EventHandler(LastYearButton_Click);
        thisYearButton.Font = new System.Drawing.Font(StringLookup.Get(-1937006587), 16f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        thisYearButton.ForeColor = System.Drawing.Color.Navy;
        thisYearButton.Location = new System.Drawing.Point(230, 103);
        thisYearButton.Name = StringLookup.Get(-1937107431);
        thisYearButton.Size = new System.Drawing.Size(130, 48);
        thisYearButton.TabIndex = 38;
        thisYearButton.Text = StringLookup.Get(-1937107441);
        thisYearButton.UseVisualStyleBackColor = true;
        thisYearButton.Click += new System.EventHandler(ThisYearButton_Click);
        lastMonthButton.Font = new System.Drawing.Font(StringLookup.Get(-1937006587), 16f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        lastMonthButton.ForeColor = System.Drawing.Color.Navy;
        lastMonthButton.Location = new System.Drawing.Point(433, 26);
        lastMonthButton.Name = StringLookup.Get(-1937107393);
        lastMonthButton.Size = new System.Drawing.Size(130, 48);
        lastMonthButton.TabIndex = 37;
        lastMonthButton.Text = StringLookup.Get(-1937107422);
        lastMonthButton.UseVisualStyleBackColor = true;
        lastMonthButton.Click += new System.EventHandler(LastMonthButton_Click);
        thisMonthButton.Font = new System.Drawing.Font(StringLookup.Get(-1937006587), 16f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        thisMonthButton.ForeColor = System.Drawing.Color.Navy;
        thisMonthButton.Location = new System.Drawing.Point(230, 26);
        thisMonthButton.Name = StringLookup.Get(-1937107373);
        thisMonthButton.Size = new System.Drawing.Size(130, 48);
        thisMonthButton.TabIndex = 36;
        thisMonthButton.Text = StringLookup.Get(-1937107386);
        thisMonthButton.UseVisualStyleBackColor = true;
        thisMonthButton.Click += new System.EventHandler(ThisMonthButton_Click);
        todayButton.Font = new System.Drawing.Font(StringLookup.Get(-1937006587), 16f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        todayButton.ForeColor = System.Drawing.Color.Navy;
        todayButton.Location = new System.Drawing.Point(17, 26);
        todayButton.Name = StringLookup.Get(-1937107337);
        todayButton.Size = new System.Drawing.Size(130, 48);
        todayButton.TabIndex = 35;
        todayButton.Text = StringLookup.Get(-1937107354);
        todayButton.UseVisualStyleBackColor = true;
        todayButton.Click += new System.EventHandler(TodayButton_Click);
        toDatePicker.CalendarForeColor = System.Drawing.Color.Navy;
        toDatePicker.CalendarTitleForeColor = System.Drawing.Color.Navy;
        toDatePicker.Font = new System.Drawing.Font(StringLookup.Get(-1937006587), 16f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        toDatePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
        toDatePicker.Location = new System.Drawing.Point(220, 227);
        toDatePicker.Name = StringLookup.Get(-1937106542);
        toDatePicker.Size = new System.Drawing.Size(167, 32);
        toDatePicker.TabIndex = 28;
        toDatePicker.Value = new System.DateTime(2022, 5, 23, 0, 0, 0, 0);
        fromDatePicker.CalendarForeColor = System.Drawing.Color.Navy;
        fromDatePicker.CalendarTitleForeColor = System.Drawing.Color.Navy;
        fromDatePicker.Font = new System.Drawing.Font(StringLookup.Get(-1937006587), 16f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        fromDatePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
        fromDatePicker.Location = new System.Drawing.Point(220, 182);
        fromDatePicker.Name = StringLookup.Get(-1937106555);
        fromDatePicker.Size = new System.Drawing.Size(167, 32);
        fromDatePicker.TabIndex = 27;
        fromDatePicker.Value = new System.DateTime(2022, 5, 23, 0, 0, 0, 0);
        toLabel.Font = new System.Drawing.Font(StringLookup.Get(-1937006587), 16f);
        toLabel.Location = new System.Drawing.Point(133, 230);
        toLabel.Name = StringLookup.Get(-1937106526);
        toLabel.Size = new System.Drawing.Size(81, 22);
        toLabel.TabIndex = 26;
        toLabel.Text = StringLookup.Get(-1937106468);
        toLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        fromLabel.Font = new System.Drawing.Font(StringLookup.Get(-1937006587), 16f);
        fromLabel.Location = new System.Drawing.Point(133, 185);
        fromLabel.Name = StringLookup.Get(-1937106481);
        fromLabel.Size = new System.Drawing.Size(81, 23);
        fromLabel.TabIndex = 25;
        fromLabel.Text = StringLookup.Get(-1937106433);
        fromLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        cancelButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
        cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        cancelButton.Font = new System.Drawing.Font(StringLookup.Get(-1937006587), 16f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        cancelButton.Location = new System.Drawing.Point(461, 496);
        cancelButton.Name = StringLookup.Get(-1937043186);
        cancelButton.Size = new System.Drawing.Size(130, 48);
        cancelButton.TabIndex = 35;
        cancelButton.Text = StringLookup.Get(-1937046530);
        cancelButton.UseVisualStyleBackColor = true;
        okButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
        okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
        okButton.Font = new System.Drawing.Font(StringLookup.Get(-1937006587), 16f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        okButton.Location = new System.Drawing.Point(12, 496);
        okButton.Name = StringLookup.Get(-1937043182);
        okButton.Size = new System.Drawing.Size(130, 48);
        okButton.TabIndex = 34;
        okButton.Text = StringLookup.Get(-1937042967);
        okButton.UseVisualStyleBackColor = true;
        filterGroupBox.Controls.Add(keyComboBox);
        filterGroupBox.Controls.Add(keyLabel);
        filterGroupBox.Controls.Add(primaryComboBox);
        filterGroupBox.Controls.Add(secondaryComboBox);
        filterGroupBox.Controls.Add(secondaryLabel);
        filterGroupBox.Controls.Add(primaryLabel);
        filterGroupBox.Location = new System.Drawing.Point(12, 11);
        filterGroupBox.Name = StringLookup.Get(-1937106452);
        filterGroupBox.Size = new System.Drawing.Size(579, 181);
        filterGroupBox.TabIndex = 37;
        filterGroupBox.TabStop = false;
        filterGroupBox.Text = StringLookup.Get(-1937106659);
        keyComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        keyComboBox.Font = new System.Drawing.Font(StringLookup.Get(-1937006587), 18f);
        keyComboBox.FormattingEnabled = true;
        keyComboBox.Location = new System.Drawing.Point(207, 75);
        keyComboBox.Name = StringLookup.Get(-1937048191);
        keyComboBox.Size = new System.Drawing.Size(362, 37);
        keyComboBox.TabIndex = 87;
        keyLabel.BackColor = System.Drawing.Color.Transparent;
        keyLabel.Font = new System.Drawing.Font(StringLookup.Get(-1937006587), 18f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        keyLabel.ForeColor = System.Drawing.Color.Navy;
        keyLabel.Location = new System.Drawing.Point(16, 78);
        keyLabel.Name = StringLookup.Get(-1937106676);
        keyLabel.Size = new System.Drawing.Size(131, 25);
        keyLabel.TabIndex = 86;
        keyLabel.Text = StringLookup.Get(-1937004973);
        primaryComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        primaryComboBox.Font = new System.Drawing.Font(StringLookup.Get(-1937006587), 18f);
        primaryComboBox.FormattingEnabled = true;
        primaryComboBox.Location = new System.Drawing.Point(207, 27);
        primaryComboBox.Name = StringLookup.Get(-1937048304);
        primaryComboBox.Size = new System.Drawing.Size(362, 37);
        primaryComboBox.TabIndex = 85;
        secondaryComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        secondaryComboBox.Font = new System.Drawing.Font(StringLookup.Get(-1937006587), 18f);
        secondaryComboBox.FormattingEnabled = true;
        secondaryComboBox.Location = new System.Drawing.Point(207, 122);
        secondaryComboBox.Name = StringLookup.Get(-1937048320);
        secondaryComboBox.Size = new System.Drawing.Size(362, 37);
        secondaryComboBox.TabIndex = 84;
        secondaryLabel.BackColor = System.Drawing.Color.Transparent;
        secondaryLabel.Font = new System.Drawing.Font(StringLookup.Get(-1937006587), 18f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        secondaryLabel.ForeColor = System.Drawing.Color.Navy;
        secondaryLabel.Location = new System.Drawing.Point(16, 125);
        secondaryLabel.Name = StringLookup.Get(-1937106638);
        secondaryLabel.Size = new System.Drawing.Size(185, 25);
        secondaryLabel.TabIndex = 83;
        secondaryLabel.Text = StringLookup.Get(-1937004980);
        primaryLabel.BackColor = System.Drawing.Color.Transparent;
        primaryLabel.Font = new System.Drawing.Font(StringLookup.Get(-1937006587), 18f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        primaryLabel.ForeColor = System.Drawing.Color.Navy;
        primaryLabel.Location = new System.Drawing.Point(16, 30);
        primaryLabel.Name = StringLookup.Get(-1937106652);
        primaryLabel.Size = new System.Drawing.Size(142, 26);
        primaryLabel.TabIndex = 82;
        primaryLabel.Text = StringLookup.Get(-1937005032);
        this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        ClientSize = new System.Drawing.Size(607, 556);
        this.Controls.Add(filterGroupBox);
        this.Controls.Add(periodGroupBox);
        this.Controls.Add(cancelButton);
        this.Controls.Add(okButton);
        FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
        this.Name = StringLookup.Get(-1937106613);
        ShowInTaskbar = false;
        StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = StringLookup.Get(-1937106573);
        Load += new System.EventHandler(DateRangeForm_Load);
        periodGroupBox.ResumeLayout(false);
        filterGroupBox.ResumeLayout(false);
        this.ResumeLayout(false);
    }
}
