namespace GlobalControl.ValidateExtender
{
	/// <summary>
	/// How a field's error is shown: ErrorProderMethod (an error icon beside the control, the
	/// designer's default) or ToolTip (a balloon above it).
	/// </summary>
	public enum ValidateShowMethod
	{
		ErrorProderMethod = 0,
		ToolTip = 1,
	}
}
