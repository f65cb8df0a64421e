using System;
using System.Drawing;
using System.Windows.Forms;

public sealed partial class ColorPickerForm : Form
{
	private sealed partial class KnownColorCache
	{
		// The named colors, without the system colors of the Windows scheme
		public bool IsNamedColor(KnownColor knownColor)
		{
			return !Color.FromKnownColor(knownColor).IsSystemColor;
		}

		public Color ToColor(KnownColor knownColor)
		{
			return Color.FromKnownColor(knownColor);
		}

		public float GetHue(Color color)
		{
			return color.GetHue();
		}

		public float GetSaturation(Color color)
		{
			return color.GetSaturation();
		}

		public float GetBrightness(Color color)
		{
			return color.GetBrightness();
		}
	}

	private sealed partial class ColorTile
	{
		// A click chooses the tile's color
		public void TileClicked(object sender, EventArgs e)
		{
			this.owner.selectedColor = this.tileLabel.BackColor;
			this.owner.colorNameLabel.Text = this.tileLabel.BackColor.Name;
		}

		// A double click chooses it and closes the picker
		public void TileDoubleClicked(object sender, EventArgs e)
		{
			this.TileClicked(sender, e);
			this.owner.DialogResult = DialogResult.OK;
			this.owner.Close();
		}
	}
}
