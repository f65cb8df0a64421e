/*
 * A modal dialog that lets the user pick one of the known named colors. The caller sets the
 * starting color with SelectedColor(Color) before showing the form and reads SelectedColor()
 * afterwards. On Load the form builds one label tile per color, sorted by hue, then saturation,
 * then brightness. Each tile is wrapped in a ColorTile that keeps a reference back to this form
 * and handles the tile's click and double-click. OK sets DialogResult.OK before closing, while
 * Cancel only closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

public sealed partial class ColorPickerForm : Form
{
	public ColorPickerForm()
	{
		this.InitializeComponent();
	}

	/// <summary>
	/// Together with the overload below, this method stands in for a property. It returns
	/// default(Color) until a color is set.
	/// </summary>
	public Color SelectedColor()
	{
		return this.selectedColor;
	}

	public void SelectedColor(Color color)
	{
		this.selectedColor = color;
	}

	private void okButton_Click(object sender, EventArgs e)
	{
		// Setting DialogResult to OK is what tells the caller of ShowDialog that a color was
		// chosen.
		base.DialogResult = DialogResult.OK;
		base.Close();
	}

	private void cancelButton_Click(object sender, EventArgs e)
	{
		base.Close();
	}

	private void ColorPickerForm_Load(object sender, EventArgs e)
	{
		this.SelectedColor();
		// Shows the name of the color passed in, so it should be set before the form loads.
		this.colorNameLabel.Text = this.SelectedColor().Name;
		// Each delegate is built once, stored in a static field of KnownColorCache and reused on
		// later loads. The list holds only the KnownColor values that the filter accepts, ordered
		// by the three selectors in turn.
		List<Color> colors = Enum.GetValues(typeof(KnownColor)).Cast<KnownColor>()
			.Where(KnownColorCache.IsNamedColorFilter ?? (KnownColorCache.IsNamedColorFilter = new Func<KnownColor, bool>(KnownColorCache.Instance.IsNamedColor)))
			.Select(KnownColorCache.ToColorSelector ?? (KnownColorCache.ToColorSelector = new Func<KnownColor, Color>(KnownColorCache.Instance.ToColor)))
			.OrderBy(KnownColorCache.HueSelector ?? (KnownColorCache.HueSelector = new Func<Color, float>(KnownColorCache.Instance.GetHue)))
			.ThenBy(KnownColorCache.SaturationSelector ?? (KnownColorCache.SaturationSelector = new Func<Color, float>(KnownColorCache.Instance.GetSaturation)))
			.ThenBy(KnownColorCache.BrightnessSelector ?? (KnownColorCache.BrightnessSelector = new Func<Color, float>(KnownColorCache.Instance.GetBrightness)))
			.ToList<Color>();
		int count = colors.Count;
		// Only the tile size reads this variable. Positions use a literal 60, so both have to
		// change together.
		int tileSize = 60;
		int top = 0;
		int left = 0;
		int lastTop = 0;
		int column = 0;
		for (int i = 0; i < count; i++)
		{
			ColorTile tile = new ColorTile();
			tile.owner = this;
			// The layout places tile i in cell i+1 of a grid 15 cells wide. For example, i=0..13
			// give (1..14)/15=0 and fall in row 0 at columns 1..14, while i=14 gives 15/15=1 and
			// starts row 1 at column 0.
			top = (i + 1) / 15 * 60;
			if (top != lastTop)
			{
				column = 0;
				lastTop = top;
				left = 0;
			}
			else
			{
				// On the first row the column is incremented before use, so tile 0 lands at left
				// 60 and the cell at left 0 stays empty.
				column++;
				left = column * 60;
			}
			tile.tileLabel = new Label();
			tile.tileLabel.Font = new Font(StringLookup.Get(-1937042970), 7f);
			tile.tileLabel.TextAlign = ContentAlignment.MiddleCenter;
			tile.tileLabel.Text = colors[i].Name;
			tile.tileLabel.AutoSize = false;
			tile.tileLabel.Size = new Size(tileSize, tileSize);
			tile.tileLabel.BackColor = colors[i];
			tile.tileLabel.BorderStyle = BorderStyle.FixedSingle;
			// The 5-pixel margin keeps the rightmost column (14*60+5=845, plus a 60-pixel width)
			// inside the 910-wide client area.
			tile.tileLabel.Location = new Point(left + 5, top + 5);
			// The handlers live on the ColorTile, which reaches the form through owner.
			tile.tileLabel.Click += tile.TileClicked;
			tile.tileLabel.DoubleClick += tile.TileDoubleClicked;
			// Adding each label to Controls ties its lifetime to the form, so it is disposed with
			// the form.
			base.Controls.Add(tile.tileLabel);
		}
	}

	protected override void Dispose(bool disposing)
	{
		if (disposing && this.components != null)
		{
			this.components.Dispose();
		}
		base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
		this.okButton = new Button();
		this.cancelButton = new Button();
		this.colorNameLabel = new Label();
		this.SuspendLayout();
		this.okButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
		this.okButton.DialogResult = DialogResult.OK;
		this.okButton.Location = new Point(12, 626);
		this.okButton.Name = StringLookup.Get(-1937043182);
		this.okButton.Size = new Size(75, 23);
		this.okButton.TabIndex = 9;
		this.okButton.Text = StringLookup.Get(-1937046559);
		this.okButton.UseVisualStyleBackColor = true;
		this.okButton.Click += this.okButton_Click;
		this.cancelButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
		this.cancelButton.DialogResult = DialogResult.Cancel;
		this.cancelButton.Location = new Point(823, 626);
		this.cancelButton.Name = StringLookup.Get(-1937043186);
		this.cancelButton.Size = new Size(75, 23);
		this.cancelButton.TabIndex = 10;
		this.cancelButton.Text = StringLookup.Get(-1937046530);
		this.cancelButton.UseVisualStyleBackColor = true;
		this.cancelButton.Click += this.cancelButton_Click;
		this.colorNameLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
		this.colorNameLabel.Font = new Font(StringLookup.Get(-1937006587), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
		this.colorNameLabel.Location = new Point(109, 626);
		this.colorNameLabel.Name = StringLookup.Get(-1937043138);
		this.colorNameLabel.Size = new Size(698, 23);
		this.colorNameLabel.TabIndex = 11;
		this.colorNameLabel.Text = StringLookup.Get(-1937043153);
		this.colorNameLabel.TextAlign = ContentAlignment.MiddleCenter;
		this.AutoScaleDimensions = new SizeF(6f, 13f);
		this.AutoScaleMode = AutoScaleMode.Font;
		this.ClientSize = new Size(910, 661);
		this.Controls.Add(this.colorNameLabel);
		this.Controls.Add(this.cancelButton);
		this.Controls.Add(this.okButton);
		this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
		this.Name = StringLookup.Get(-1937043120);
		this.StartPosition = FormStartPosition.CenterParent;
		this.Text = StringLookup.Get(-1937043131);
		this.Load += this.ColorPickerForm_Load;
		this.ResumeLayout(false);
	}

	private Color selectedColor;

	/// <summary>
	/// This field is left null and InitializeComponent never assigns it, so Dispose skips it.
	/// </summary>
	private IContainer components = null;

	private Button okButton;

	private Button cancelButton;

	private Label colorNameLabel;

	private sealed partial class KnownColorCache
	{
		/// <summary>
		/// These delegate caches stay null until the first Load builds them. They are shared by
		/// every ColorPickerForm.
		/// </summary>
		public static Func<KnownColor, bool> IsNamedColorFilter;

		public static Func<KnownColor, Color> ToColorSelector;

		public static Func<Color, float> HueSelector;

		public static Func<Color, float> SaturationSelector;

		public static Func<Color, float> BrightnessSelector;

		public static readonly KnownColorCache Instance = new KnownColorCache();
	}

	private sealed partial class ColorTile
	{
		public Label tileLabel;

		public ColorPickerForm owner;
	}
}
