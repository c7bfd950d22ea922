namespace GalvaDex.PrintClient.FedEx
{
    /// <summary>
    /// The label interface's answer (JSON) to GetParcelLabel: the PDF of the requested labels, or why there is none.
    /// </summary>
    public class FedExLabelInfo
    {
        /// <summary>Blank when the labels were made.</summary>
        public string ErrorInfo { get; set; }

        /// <summary>The labels as one PDF, base64.</summary>
        public string PDF { get; set; }
    }
}
