/*
 * Adds to FedExRequestModel a str_Commoditys string that starts empty.
 */
namespace GalvaDex.Model.FedEx.API
{
    public  class FedExValidateModel:FedExRequestModel
    {
        private string _Commoditys = "";
        public string str_Commoditys { get { return _Commoditys; } set { _Commoditys = value; } }
    }
}
