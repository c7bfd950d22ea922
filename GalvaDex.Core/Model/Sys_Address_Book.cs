namespace GalvaDex.Model
{
    /// <summary>
    /// An entry of the system address book.
    /// </summary>
    public partial class Sys_Address_Book
    {
    }
}
