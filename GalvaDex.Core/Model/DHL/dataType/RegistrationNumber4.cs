namespace GalvaDex.Model.DHL.dataType
{
    /// <summary>
    /// A registration number (tax id and the like) of a party.
    /// </summary>
    public class RegistrationNumber4
    {
    }
}
