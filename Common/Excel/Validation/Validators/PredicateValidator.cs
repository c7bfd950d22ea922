/*
 * Passes a cell when a caller-supplied predicate on the context returns true; otherwise it reports
 * the fixed default message. Because rules share one model and run in order, the predicate can
 * read properties that earlier rules assigned.
 */
using System;

namespace Common.Excel.Validation.Validators
{
    /// <summary>
    /// 指定验证器属性
    /// </summary>
    /// <typeparam name="TObject"></typeparam>
    public class PredicateValidator<TObject> : ColumnValidator<TObject>
    {
        public delegate bool Predicate(ValidationContext<TObject> context);

        readonly Predicate _predicate;
        public PredicateValidator(Predicate predicate) : base("不满足必需条件")
        {
            _predicate = predicate;
        }

        public override bool IsValid(ValidationContext<TObject> context)
        {
            if (!_predicate(context)) return false;

            return true;
        }
    }
}
