using System.ComponentModel;

namespace GlobalControl.ValidateExtender
{
	/// <summary>
	/// Lets the property grid unfold a RegexContext into its validation settings.
	/// </summary>
	public class ValidateTypeConverter : ExpandableObjectConverter
	{
	}
}
