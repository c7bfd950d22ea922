/*
 * Third-party account model extended with an Ups_AccountGroup_Map_id link.
 */
namespace GalvaDex.Model.UPS
{
    public class Ups_ThirdAccount_Map: UpsThirdPartyAccountModel
    {
        public int Ups_AccountGroup_Map_id { get; set; }

    }
}
