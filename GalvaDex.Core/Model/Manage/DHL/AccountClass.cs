/*
 * An account class row with a classname, a classtype and an integer sid.
 */
namespace GalvaDex.Model.Manage.DHL
{
    public class AccountClass
    {
        public int id { get; set; }
        public string classname { get; set; }
        public string classtype { get; set; }
        public int sid { get; set; }
    }
}
