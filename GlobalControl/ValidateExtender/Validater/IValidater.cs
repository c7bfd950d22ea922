namespace GlobalControl.ValidateExtender.Validater
{
	/// <summary>
	/// A deferred check that UserDXValidateExtender runs once per ValidateAll; it reports failures
	/// through context.SetError.
	/// </summary>
	public interface IValidater
	{
		void Valided(UserDXValidateExtender context);
	}
}
