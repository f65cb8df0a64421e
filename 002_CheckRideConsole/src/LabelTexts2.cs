/// <summary>
/// UI caption strings, resolved through StringLookup when the type's statics initialize. Several
/// fields share a key: TitleText, CaptionLabelText, HeaderText, ColumnText and RowText start equal,
/// as do SubtitleText and CaptionText, and HintText and FooterText. The fields are independent and
/// mutable, so reassigning one does not change the others that share its key.
/// </summary>
internal struct LabelTexts2
{
	public static string TitleText = StringLookup.Get(-1937005136);

	public static string SubtitleText = StringLookup.Get(-1937005140);

	public static string ButtonText = StringLookup.Get(-1937005093);

	public static string CancelText = StringLookup.Get(-1937005097);

	public static string MessageText = StringLookup.Get(-1937005118);

	public static string ErrorText = StringLookup.Get(-1937005061);

	public static string HintText = StringLookup.Get(-1937005066);

	public static string CaptionLabelText = StringLookup.Get(-1937005136);

	public static string FooterText = StringLookup.Get(-1937005066);

	public static string HeaderText = StringLookup.Get(-1937005136);

	public static string ColumnText = StringLookup.Get(-1937005136);

	public static string RowText = StringLookup.Get(-1937005136);

	public static string CaptionText = StringLookup.Get(-1937005140);

	public static string NoteText = StringLookup.Get(-1937005076);

	public static string WarningText = StringLookup.Get(-1937005287);
}
