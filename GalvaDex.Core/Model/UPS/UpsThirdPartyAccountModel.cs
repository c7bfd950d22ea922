namespace GalvaDex.Model.UPS
{
    /// <summary>
    /// A UPS third-party (freight or duty payer) account.
    /// </summary>
    public class UpsThirdPartyAccountModel
    {
    }
}
