using Common.Excel.Validation.Results;
using System;
using System.Data;

namespace Common.Excel.Validation
{
    /// <summary>
    /// A rule that checks one column of a row and fills the model.
    /// </summary>
    public interface IValidationRule
    {
        ValidationFailure Validate(DataRow dataRow, object model);
    }

    /// <summary>
    /// A column rule as the fluent extensions build it.
    /// </summary>
    public interface IValidationRule<TObject, T>
    {
        IColumnValidator CurrentValidator { get; }

        IValidationRule<TObject, T> SetValidator(IColumnValidator validator);

        void ApplyCondition(Func<ValidationContext<TObject>, bool> predicate, ApplyConditionTo applyConditionTo);
    }

    /// <summary>
    /// One check of a column value.
    /// </summary>
    public interface IColumnValidator
    {
        string ErrorMessage { get; set; }

        string FileErrorMessage { get; set; }

        ValidationFailure Validate(ValidatorContext context);
    }

    /// <summary>
    /// What a When/Unless condition gates.
    /// </summary>
    public enum ApplyConditionTo
    {
        /// <summary>The whole rule: all its validators and the assignment.</summary>
        AllValidators,
        /// <summary>Only the validator added last.</summary>
        CurrentValidator,
    }
}
