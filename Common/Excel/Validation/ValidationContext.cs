/*
 * Carries one cell through validation: the row, the column name, whether the column exists, the
 * trimmed text, the model, and a FileError flag that validators may set. Each context has its own
 * formatter.
 */
using System.Data;

namespace Common.Excel.Validation
{
    public class ValidatorContext
    {
        public DataRow DataRow { get; set; }

        public string Column { get; set; }

        public bool ExistsColumn { get; set; }
        public string Value { get; set; }

        public object Model { get; set; }

        public bool FileError { get; set; }

        public MessageFormatter MessageFormatter { get; } = new MessageFormatter();
    }

    public class ValidationContext<TObject> : ValidatorContext
    {
        /// <summary>
        /// This hides the base Model. ColumnRule sets only this typed property, so reading Model
        /// through a plain ValidatorContext reference gives the base value instead.
        /// </summary>
        public TObject Model { get; set; }
    }
}
