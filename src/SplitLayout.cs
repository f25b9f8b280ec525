/// <summary>
/// States whether a layout is unsplit, split top and bottom, or split left and right.
/// </summary>
public enum SplitLayout
{
	None,
	TopBottom,
	LeftRight
}
