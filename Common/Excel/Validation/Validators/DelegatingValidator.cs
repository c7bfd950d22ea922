/*
 * Wraps another validator so it runs only when a predicate on the context holds. When the
 * predicate is false, the cell passes. The message properties read and write straight through to
 * the wrapped validator, so a WithMessage after a single-validator When still changes the
 * original's text.
 */
using Common.Excel.Validation.Results;
using System;

namespace Common.Excel.Validation.Validators
{
    public class DelegatingValidator<TObject> : IColumnValidator
    {
        private readonly Func<ValidationContext<TObject>, bool> predicate;
        private readonly IColumnValidator validator;

        public DelegatingValidator(Func<ValidationContext<TObject>, bool> predicate, IColumnValidator validator)
        {
            this.predicate = predicate;
            this.validator = validator;
        }

        public string ErrorMessage { get => validator.ErrorMessage; set=> validator.ErrorMessage = value; }

        public string FileErrorMessage { get => validator.FileErrorMessage; set => validator.FileErrorMessage = value; }

        public ValidationFailure Validate(ValidatorContext context)
        {
            // The predicate sees the same context the wrapped validator then receives, including
            // the model filled in by earlier rules.
            return predicate((ValidationContext<TObject>)context) ? validator.Validate(context) : null;
        }
    }
}
