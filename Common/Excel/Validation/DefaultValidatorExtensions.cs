/*
 * Fluent extension methods for building column rules. Each validator method creates a validator,
 * adds it through SetValidator and returns the rule so calls can chain. When and Unless attach a
 * condition either to the whole rule or, with the other ApplyConditionTo choice, only to the most
 * recently added validator; Unless negates the predicate. WithMessage and WithFileMessage change
 * the templates of the current validator, so they must come after the validator they are meant
 * for. The Length and EmailAddress methods exist only when the rule's T is string.
 */
using Common.Excel.Validation.Validators;
using System;
using System.Text.RegularExpressions;

namespace Common.Excel.Validation
{
    /// <summary>
    /// 默认验证器的验证规则
    /// </summary>
    public static class  DefaultValidatorExtensions
    {
        public static IValidationRule<TObject,T> NotEmpty<TObject,T>(this IValidationRule<TObject,T> rule)
        {
            return rule.SetValidator(new NotEmptyValidator<TObject>());
        }

        public static IValidationRule<TObject, T> Regex<TObject, T>(this IValidationRule<TObject, T> rule, string pattern, RegexOptions regexOptions = RegexOptions.None)
        {
            return rule.SetValidator(new RegexValidator<TObject>(pattern,regexOptions));
        }

        public static IValidationRule<TObject,T> Must<TObject,T>(this IValidationRule<TObject, T> rule, Func<ValidationContext<TObject>,bool> predicate)
        {
            // The lambda adapts the Func to the PredicateValidator.Predicate delegate type that
            // its constructor expects.
            return rule.SetValidator(new PredicateValidator<TObject>((context)=>predicate(context)));
        }

        /// <summary>
        /// By default the condition gates the whole rule. A second whole-rule condition replaces
        /// the first one.
        /// </summary>
        public static IValidationRule<TObject, T> When<TObject, T>(this IValidationRule<TObject, T> rule, Func<ValidationContext<TObject>,bool> predicate, ApplyConditionTo applyConditionTo = ApplyConditionTo.AllValidators)
        {
            rule.ApplyCondition(predicate, applyConditionTo);

            return rule;
        }

        public static IValidationRule<TObject, T> Unless<TObject, T>(this IValidationRule<TObject, T> rule, Func<ValidationContext<TObject>, bool> predicate, ApplyConditionTo applyConditionTo = ApplyConditionTo.AllValidators)
        {
            rule.ApplyCondition((x) => !predicate(x), applyConditionTo);

            return rule;
        }

        #region 字符串
        /// <summary>
        /// A max of -1 means no upper limit. A max below min throws when the rule is built, not
        /// when rows are checked.
        /// </summary>
        public static IValidationRule<TObject, string> Length<TObject>(this IValidationRule<TObject, string> rule, int min, int max)
        {
            return rule.SetValidator(new LengthValidator<TObject>(min, max));
        }

        public static IValidationRule<TObject, string> Length<TObject>(this IValidationRule<TObject, string> rule, int exactLength)
        {
            return rule.SetValidator(new ExactLengthValidator<TObject>(exactLength));
        }

        public static IValidationRule<TObject, string> EmailAddress<TObject>(this IValidationRule<TObject, string> rule)
        {
            return rule.SetValidator(new EmailValidator<TObject>());
        }

        #endregion

        public static IValidationRule<TObject, T> WithFileMessage<TObject, T>(this IValidationRule<TObject, T> instance, string errorMessage)
        {
            // There must already be a current validator, so this has to follow a validator call on
            // the same rule.
            instance.CurrentValidator.FileErrorMessage = errorMessage;
            return instance;
        }

        public static IValidationRule<TObject, T> WithMessage<TObject, T>(this IValidationRule<TObject, T> instance, string errorMessage)
        {
            // When the current validator is a DelegatingValidator, the setter forwards the
            // template to the validator it wraps.
            instance.CurrentValidator.ErrorMessage = errorMessage;
            return instance;
        }
    }
}
