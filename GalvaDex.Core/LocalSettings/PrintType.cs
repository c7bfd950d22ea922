namespace GalvaDex.LocalSettings
{
    /// <summary>
    /// The print jobs of this machine that each have their own printer setting (<see cref="LocalPrinterSetting.GetLocalPrint"/>).
    /// </summary>
    public enum PrintType
    {
        /// <summary>DHL label (address and archive copies).</summary>
        DhlLabelPrin,

        /// <summary>DHL commercial invoice.</summary>
        invoicePrint,

        /// <summary>FedEx label and its copy.</summary>
        联邦标签商业,

        /// <summary>FedEx invoice.</summary>
        联邦发票,

        /// <summary>As a print form name: the page holds several labels, so the printer's own paper is kept.</summary>
        Multiple
    }
}
