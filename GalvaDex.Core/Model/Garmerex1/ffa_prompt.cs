namespace GalvaDex.Model.Garmerex1
{
    /// <summary>
    /// A prompt kept for an HTS code.
    /// </summary>
    public class ffa_prompt
    {
    }
}
