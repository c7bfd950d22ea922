/*
 * Binds one spreadsheet column to one model property. It reads the trimmed cell text, runs the
 * column's validators, then converts the text to T and passes it to the assign callback.
 * Validators are kept in the order they are added, and CurrentValidator points at the latest one,
 * so message and condition extensions act on it. A condition either gates the whole rule or wraps
 * just the current validator in a DelegatingValidator. Validator messages stop conversion. A
 * missing column with a default assigns the default. Otherwise conversion errors become data
 * errors. A null result means the cell passed or was skipped.
 */
using Common.Excel.Validation.Results;
using Common.Excel.Validation.Validators;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Common.Excel.Validation
{
    public class ColumnRule<TObject,T> : IValidationRule<TObject, T>, IValidationRule
    {
        private readonly string _column;
        /// <summary>
        /// A null wrapper means no default was given. The wrapper lets default(T) values such as 0
        /// or null still count as a real default.
        /// </summary>
        private readonly DefaultValue<T> _defaultValue;
        private readonly Action<TObject, T> _assign;
        /// <summary>
        /// Only one whole-rule condition is kept, so a later AllValidators condition replaces the
        /// earlier one.
        /// </summary>
        private Func<ValidationContext<TObject>,bool> _condition;
        /// <summary>
        /// Replaced through DeSerialize when a column needs custom conversion from text to T.
        /// </summary>
        private DefaultDeSerializer<T> _deSerializer = new DefaultDeSerializer<T>();

        public List<IColumnValidator> Validators { get; set; } = new List<IColumnValidator>();
        public IColumnValidator CurrentValidator { get; set; }

        public ColumnRule(string column,Action<TObject, T> assign)
        {
            _column = column;
            _assign = assign;
        }

        public ColumnRule(string column, Action<TObject, T> assign, T defaultValue) : this(column, assign)
        {
            _defaultValue = new DefaultValue<T> { Value = defaultValue };
        }

        /// <summary>
        /// 设置验证器
        /// </summary>
        /// <param name="validator"></param>
        /// <returns></returns>
        public IValidationRule<TObject, T> SetValidator(IColumnValidator validator)
        {
            // The latest validator becomes current, so a following WithMessage, WithFileMessage or
            // single-validator When applies to it.
            CurrentValidator = validator;
            Validators.Add(validator);

            return this;
        }

        public void DeSerialize<DeSerializerType>() where DeSerializerType:DefaultDeSerializer<T>,new()
        {
            // The type must derive from DefaultDeSerializer<T> and have a parameterless
            // constructor. The new instance replaces the previous one for every later row.
            _deSerializer = new DeSerializerType();
        }

        public void ApplyCondition(Func<ValidationContext<TObject>,bool> predicate, ApplyConditionTo applyConditionTo)
        {
            // If no validator has been set yet, CurrentValidator is null, IndexOf finds nothing,
            // and the single-validator condition has no effect.
            if(applyConditionTo == ApplyConditionTo.AllValidators)
            {
                _condition = predicate;
            }
            else
            {
                //创建一个使用该候选器验证条件的委托验证器
                var newValidator = new DelegatingValidator<TObject>(predicate, CurrentValidator);
                //将验证器集合中的候选器替换成委托验证器
                ReplaceValidator(CurrentValidator, newValidator);
            }
        }

        private void ReplaceValidator(IColumnValidator original, DelegatingValidator<TObject>  newValidator)
        {
            var index = Validators.IndexOf(original);

            if(index > -1)
            {
                Validators[index] = newValidator;
                // Moving CurrentValidator to the wrapper keeps later message calls working,
                // because the wrapper forwards them to the original.
                if (CurrentValidator == original) CurrentValidator = newValidator;
            }
        }

        public ValidationFailure Validate(DataRow dataRow,object model)
        {
            // The model must be a TObject, or the cast throws. DataRowValidator passes the model
            // it created for this rule's type.
            return Validate(dataRow, (TObject)model);
        }

        public ValidationFailure Validate(DataRow dataRow, TObject model)
        {
            var existsColumn = false;
            string value = null;
            
            // A missing column is not an error at this point. value stays null and the validators
            // decide, for example NotEmpty reports a file error.
            if (dataRow.Table.Columns.Contains(_column))
            {
                existsColumn = true;
                // An empty cell holds DBNull, whose ToString is empty, so blank cells reach
                // validators as an empty string.
                value = dataRow[_column].ToString().Trim();
            }

            var context = new ValidationContext<TObject>
            {
                DataRow = dataRow,
                Column = _column,
                ExistsColumn = existsColumn,
                Value = value,
                Model = model,
            };

            // When the condition is false, the whole rule is skipped. Nothing is assigned and the
            // property keeps whatever the new model had.
            if (_condition != null && !_condition(context)) return null;

            var failure = new ValidationFailure{ Column = _column};

            Validators.ForEach(x =>
            {
                // Each validator gets a fresh context because validators write their own
                // placeholder values and the FileError flag into it. Sharing one context would
                // carry these over to the next validator.
                var newContext = new ValidationContext<TObject>();
                newContext.DataRow = dataRow;
                newContext.Column = _column;
                newContext.ExistsColumn = existsColumn;
                newContext.Value = value;
                newContext.Model = model;
                var result =  x.Validate(newContext);
                if (result != null)
                {

                    if(failure.FileErrors != null) failure.FileErrors.AddRange(result.FileErrors);
                    if (failure.Errors != null) failure.Errors.AddRange(result.Errors);
                }
            });

            // Any validator message returns the failure before assignment. A missing column with a
            // default assigns the default without conversion. In every other case, including a
            // missing column without a default (where value is null), the value goes through
            // conversion.
            if (failure.FileErrors.Any() || failure.Errors.Any()) return failure;
            else if (!existsColumn && _defaultValue != null) _assign(model, _defaultValue.Value);
            else
            {
                var errors = new List<string>();
                // With T as int, "12" becomes 12 and is assigned. "abc" adds a message to errors
                // and the rule returns a failure.
                var convertedValue = _deSerializer.ChangeType(_column, value, errors);
                if (errors.Any()) 
                {
                    failure.Errors.AddRange(errors);
                    return failure;
                }
                else _assign(model, convertedValue);
            }

            return null;
        }
    }

    internal class DefaultValue<T>
    {
        public T Value { get; set; }
    }
}
