namespace GlobalControl.ValidateExtender
{
	/// <summary>
	/// The custom check of a UserValidateExtenderEvent: value is the control's text; setting
	/// e.Cancel fails the field (e.Message, when given, replaces the field's ErrMsg).
	/// </summary>
	public delegate void ValidateEvent(object value, ValidateEventArgs e);
}
