using System;
using System.Drawing;
using System.Windows.Forms;

// The console's small modal message boxes.
public sealed class DialogHelper2
{
	// A message with a caption and an icon named as MessageBoxIcon names it (Error, Warning, Information,
	// Question …; other texts show no icon). A question asks OK or Cancel; the others have OK only.
	public static DialogResult ShowThreeFieldDialog(string text, string caption, string iconName)
	{
		MessageBoxIcon icon;
		if (!Enum.TryParse<MessageBoxIcon>(iconName, true, out icon) || !Enum.IsDefined(typeof(MessageBoxIcon), icon))
		{
			icon = MessageBoxIcon.None;
		}
		MessageBoxButtons buttons = icon == MessageBoxIcon.Question ? MessageBoxButtons.OKCancel : MessageBoxButtons.OK;
		return MessageBox.Show(text, caption, buttons, icon);
	}

	// A question answered Yes or No.
	public static DialogResult ShowTextDialog(string text, string caption)
	{
		return MessageBox.Show(text, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
	}

	// A message that closes itself after the given milliseconds (or on OK).
	public static DialogResult ShowCountdownDialog(string text, string caption, int milliseconds)
	{
		Form form = new Form();
		Label label = new Label();
		Button button = new Button();
		Timer timer = new Timer();
		form.Text = caption;
		label.Text = text;
		button.Text = StringLookup.GetString(-1937042967);
		button.DialogResult = DialogResult.OK;
		label.SetBounds(12, 12, 360, 40);
		button.SetBounds(297, 60, 75, 23);
		button.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
		form.ClientSize = new System.Drawing.Size(384, 95);
		form.Controls.AddRange(new Control[]
		{
			label,
			button
		});
		form.FormBorderStyle = FormBorderStyle.FixedDialog;
		form.StartPosition = FormStartPosition.CenterParent;
		form.MinimizeBox = false;
		form.MaximizeBox = false;
		form.AcceptButton = button;
		timer.Interval = Math.Max(1, milliseconds);
		timer.Tick += delegate
		{
			timer.Stop();
			form.DialogResult = DialogResult.OK;
		};
		timer.Start();
		DialogResult result = form.ShowDialog();
		timer.Dispose();
		form.Dispose();
		return result;
	}
}
