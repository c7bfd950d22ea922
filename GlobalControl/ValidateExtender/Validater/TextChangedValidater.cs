/*
 * Runs an action each time the given control's text changes and again on every full validation
 * pass. The TextChanged handler passes along the extender it was given at construction.
 */
using System;
using System.Windows.Forms;

namespace GlobalControl.ValidateExtender.Validater
{
	public class TextChangedValidater : IValidater
	{
		private Action<UserDXValidateExtender> _action;

		private readonly UserDXValidateExtender _context;

		public TextChangedValidater(Control con,Action<UserDXValidateExtender>action, UserDXValidateExtender context)
		{
			_action = action;
			con.TextChanged += (sender, e) =>
			{
				this.Valided(context);
			};
		}

		public void Valided(UserDXValidateExtender context)
		{
			_action?.Invoke(context);
		}
	}
}
