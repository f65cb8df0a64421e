/// <summary>
/// Mutable position counters; both index fields start at -1, the others at zero or false.
/// </summary>
internal sealed class PositionState2
{
	public int SelectedIndex = -1;

	public int PreviousIndex = -1;

	public int Position = 0;

	public int Length = 0;

	public bool IsActive = false;
}
