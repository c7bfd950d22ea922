/*
 * Wraps an action that the extender runs after its built-in checks on each full pass; a null
 * action is skipped.
 */
using System;

namespace GlobalControl.ValidateExtender.Validater
{
	public class CustomValidater:IValidater
	{
		private Action<UserDXValidateExtender> _action;

		public CustomValidater(Action<UserDXValidateExtender> action)
		{
			_action = action;
		}
		public void Valided(UserDXValidateExtender context)
		{
			_action?.Invoke(context);
		}
	}
}
