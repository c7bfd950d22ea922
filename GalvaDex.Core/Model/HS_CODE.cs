namespace GalvaDex.Model
{
    /// <summary>
    /// An HS code row.
    /// </summary>
    public class HS_CODE
    {
    }
}
