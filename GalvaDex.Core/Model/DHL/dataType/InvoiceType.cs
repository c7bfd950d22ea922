namespace GalvaDex.Model.DHL.dataType
{
    /// <summary>
    /// Kind of invoice sent with a shipment: pro forma (the default, left out of the request) or
    /// commercial.
    /// </summary>
    public enum InvoiceType
    {
        PFI,
        CMI
    }
}
