/*
 * Collects column rules for one model type and applies them to a DataRow. Column<T> registers a
 * rule and returns it, so validators can be chained onto it. ValidateRow creates a new model and
 * runs every rule in registration order against that same model, with each rule assigning its own
 * property. It then gathers the per-column messages. The model is attached to the result only when
 * no rule reported anything.
 */
using Common.Excel.Validation.Results;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Common.Excel.Validation
{
    public class DataRowValidator<TObject> where TObject:new()
    {
        /// <summary>
        /// Rules are stored through the non-generic interface so that columns of different T can
        /// share one list.
        /// </summary>
        private readonly List<IValidationRule> _rules = new List<IValidationRule>();

        public ColumnRule<TObject,T> Column<T>(string column,Action<TObject,T> assign)
        {
            var rule = new ColumnRule<TObject, T>(column, assign);
            _rules.Add(rule);

            return rule;
        }

        public ColumnRule<TObject, T> Column<T>(string column, Action<TObject, T> assign,T defaultValue)
        {
            var rule = new ColumnRule<TObject, T>(column, assign, defaultValue);
            _rules.Add(rule);

            return rule;
        }

        public ValidationRow<TObject> ValidateRow(int rowIndex,DataRow dataRow)
        {
            var result = new ValidationRow<TObject>();
            result.RowIndex = rowIndex;
            var model = new TObject();

            _rules.ForEach(v =>
            {
                var failure = v.Validate(dataRow, model);

                if (failure != null)
                {
                    // Each column's messages are joined with a full-width semicolon and prefixed
                    // with the column in brackets, giving for example [Age]'abc'填写不正确,请检查.
                    if (failure.FileErrors.Any()) result.FileErrors.Add("[" + failure.Column + "]" + string.Join("；",failure.FileErrors.Select(x => x)));
                    if (failure.Errors.Any()) result.Errors.Add("[" + failure.Column + "]" + string.Join("；", failure.Errors.Select(x => x)));
                }
            });

            // Any message at all leaves Model unset, so a partly filled model is never returned.
            if (!result.FileErrors.Any() && !result.Errors.Any()) result.Model = model;

            return result;
        }
    }

    
}
