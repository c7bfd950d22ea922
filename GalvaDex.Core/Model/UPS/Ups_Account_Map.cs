/*
 * Extends UpsAccountModel with one extra integer id, Ups_AccountGroup_Map_id.
 */
namespace GalvaDex.Model.UPS
{
    public class Ups_Account_Map : UpsAccountModel
    { 
        public int Ups_AccountGroup_Map_id { get; set; }
    }
}
