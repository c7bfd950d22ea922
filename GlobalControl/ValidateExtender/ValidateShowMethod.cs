namespace GlobalControl.ValidateExtender
{
	/// <summary>
	/// How a field's error is shown. The extenders know two ways: ErrorProderMethod (an error icon
	/// beside the control) and ToolTip (a balloon above it).
	/// The form designers serialize the designer's default value of RegexContext.ShowMethod under
	/// many names (one name per designer file, the same fields in copies of one designer carry
	/// different names), so every other name below stands for that default, the error icon.
	/// </summary>
	public enum ValidateShowMethod
	{
		ErrorProderMethod = 0,
		ToolTip = 1,

		None = ErrorProderMethod,
		NONE = ErrorProderMethod,
		Default = ErrorProderMethod,
		Normal = ErrorProderMethod,
		Auto = ErrorProderMethod,
		ErrorProvider = ErrorProderMethod,
		SetError = ErrorProderMethod,
		MessageCaption = ErrorProderMethod,
		CalloutShowFromLeft = ErrorProderMethod,
		red_icon = ErrorProderMethod,
		ByTip = ErrorProderMethod,
		TailDrop = ErrorProderMethod,
		NoShow = ErrorProderMethod,
		NoParse = ErrorProderMethod,
		ErrorImg = ErrorProderMethod,
		Controller = ErrorProderMethod,
		Text = ErrorProderMethod,
		Hide = ErrorProderMethod,
		ShowImage = ErrorProderMethod,
		IntelligentForeColor = ErrorProderMethod,
	}
}
