/*
 * Small WinForms helpers: Quote wraps text in the same looked-up string on both sides, and
 * ShowInputDialog builds a modal one-line prompt on the fly, shows it, and returns both the button
 * pressed and the edited text.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

public sealed class DialogHelper
{
	public static string Quote(string text)
	{
		return StringLookup.GetString(-1937042959) + text + StringLookup.GetString(-1937042959);
	}

	/// <summary>
	/// value is both the initial text and the output; it is overwritten after the dialog closes
	/// even on Cancel, so callers must check the returned DialogResult first.
	/// </summary>
	public static DialogResult ShowInputDialog(string title, string prompt, ref string value)
	{
		Form form = new Form();
		TextBox textBox;
		Button button;
		Button button2;
		Label label = new Label();
		textBox = new TextBox();
		button = new Button();
		button2 = new Button();
		form.Text = title;
		label.Text = prompt;
		textBox.Text = value;
		button.Text = StringLookup.GetString(-1937042967);
		button2.Text = StringLookup.GetString(-1937046530);
		button.DialogResult = DialogResult.OK;
		button2.DialogResult = DialogResult.Cancel;
		label.SetBounds(9, 20, 372, 13);
		textBox.SetBounds(12, 36, 372, 20);
		button.SetBounds(228, 72, 75, 23);
		button2.SetBounds(309, 72, 75, 23);
		label.AutoSize = true;
		textBox.Anchor = textBox.Anchor | AnchorStyles.Right;
		button.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
		button2.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
		form.ClientSize = new System.Drawing.Size(396, 107);
		form.Controls.AddRange(new Control[]
		{
			label,
			textBox,
			button,
			button2
		});
		// Widens the form to fit the auto-sized prompt, never below 300: a label ending at x=409
		// gives 419, one ending at 209 gives 300. Running after AddRange lets the right-anchored
		// box and buttons follow the new width.
		form.ClientSize = new System.Drawing.Size(Math.Max(300, label.Right + 10), form.ClientSize.Height);
		form.FormBorderStyle = FormBorderStyle.FixedDialog;
		form.StartPosition = FormStartPosition.CenterParent;
		form.MinimizeBox = false;
		form.MaximizeBox = false;
		// Enter triggers OK and Escape triggers Cancel through AcceptButton and CancelButton.
		form.AcceptButton = button;
		form.CancelButton = button2;
		DialogResult result = form.ShowDialog();
		value = textBox.Text;
		return result;
	}
}
