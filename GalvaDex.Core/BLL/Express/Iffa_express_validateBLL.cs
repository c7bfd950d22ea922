/*
 * Declares express validation: string-returning checks of sender and receiver company names and of
 * remote zipcodes per channel, a whole-shipment Validate returning validate_response, a DHL
 * remote-area query, and prompt content for an ffa_express.
 */
using GalvaDex.Model.Express;
using GalvaDex.Model.Express.DHL;

namespace GalvaDex.BLL.Express
{
    public interface Iffa_express_validateBLL
    {
        string ValReceiverCompanyName(string channel_code, string receiverCompanyName);
        string ValReceiverRemoteZipcode(string channel_code, string country_code, string receiver_zipcode);
        string ValSenderCompanyName(string channel_code, string SenderCompanyName);
        validate_response Validate(ffa_express_dto express);
        ValidateResponse QueryDhlRemoteArea(Request request);
        /// <summary>
        /// 获取下单信息页的提示内容
        /// 获取上门揽收页的提示内容
        /// </summary>
        /// <param name="express"></param>
        /// <returns></returns>
        validate_response GetExpressPrompt(ffa_express express);
    }
}
