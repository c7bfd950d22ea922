using System.Collections.Generic;

namespace Common.Excel.Validation.Results
{
    /// <summary>
    /// The messages of a failed column.
    /// </summary>
    public class ValidationFailure
    {
        public string Column { get; set; }

        /// <summary>Problems of the file itself (e.g. a missing column).</summary>
        public List<string> FileErrors { get; set; } = new List<string>();

        /// <summary>Problems of the value.</summary>
        public List<string> Errors { get; set; } = new List<string>();
    }

    /// <summary>
    /// The outcome of one validated row: the filled model when it is valid, else its messages.
    /// </summary>
    public class ValidationRow<TObject>
    {
        public int RowIndex { get; set; }

        public TObject Model { get; set; }

        public List<string> FileErrors { get; set; } = new List<string>();

        public List<string> Errors { get; set; } = new List<string>();

        public bool IsValid => FileErrors.Count == 0 && Errors.Count == 0;
    }

    /// <summary>
    /// The messages of one invalid row.
    /// </summary>
    public class Error
    {
        public int RowIndex { get; set; }

        public List<string> Errors { get; set; } = new List<string>();
    }
}
