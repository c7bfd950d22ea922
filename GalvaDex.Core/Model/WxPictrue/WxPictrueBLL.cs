/*
 * Wraps calls to a remote HTTP API for picture pre-reports. The calls fetch image lists or a
 * report by barcode, mark a report as submitted, update a trouble report and request an image
 * rotation. Every method uses one static HttpClient, whose base address is read once when the type
 * initializes, so a later change to HttpUtils.BaseAddress does not reach it. Responses are read as
 * text and deserialized with JsonHelper. SubmitOrder chains two of these calls: a barcode lookup,
 * then SubmitID with the Id it returned.
 */
using Common;
using Common.Net.Http;
using Common.Serializer;

using System;
using System.Threading.Tasks;
using xml.Model.WxPictrue;

namespace GalvaDex.Model.WxPictrue
{
    public class WxPictrueBLL
    {
        /// <summary>
        /// One shared client for all instances; relative paths below resolve against this base
        /// address: the server the settings give (the placeholder only before one is set).
        /// </summary>
        static readonly HttpClient _httpClient = new HttpClient()
        {
            BaseAddress = GalvaDex.WebService.Utility.HttpUtils.BaseAddress ?? new Uri("http://wxapi.example/")
        };

        /// <summary>
        /// When id is 0, the request leaves out the id parameter entirely and sends only
        /// channelType and userName, so 0 means "no id" here.
        /// </summary>
        public async Task<WxPictruePreReportModel> GetShipmentImage(string channelType, string userName, int id)
        {
            HttpResponseMessage message;
            if (id != 0)
            {
                message = await _httpClient.GetAsync("api/Xml/GetImageListByChannelType", new { channelType, id = id, userName = userName }).ConfigureAwait(false);
            }
            else
            {
                message = await _httpClient.GetAsync("api/Xml/GetImageListByChannelType", new { channelType, userName = userName }).ConfigureAwait(false);
            }
            // EnsureSuccessStatusCode returns the same response, so the body is read only after a
            // success status. Any other status throws HttpRequestException to the caller.
            var result = await message.EnsureSuccessStatusCode().Content.ReadAsStringAsync().ConfigureAwait(false);
            return JsonHelper.DeserializeObject<WxPictruePreReportModel>(result);
        }

        /// <summary>
        /// Posts only the id. A non-success status throws before the body is read.
        /// </summary>
        public async Task<UpdatePerReportStatusResult> SubmitID(int id)
        {
            var message = await _httpClient.PostAsync("api/Xml/UpdatePerReportMakeBillStatus", new
            {
                id = id
            }).ConfigureAwait(false);
            message.EnsureSuccessStatusCode();
            var result = await message.Content.ReadAsStringAsync().ConfigureAwait(false);
            return JsonHelper.DeserializeObject<UpdatePerReportStatusResult>(result);
        }

        /// <summary>
        /// Sends both ids in one body. The result is parsed into the same type that SubmitID
        /// returns.
        /// </summary>
        public async Task<UpdatePerReportStatusResult> UpdateTroublePerReport(int troubleID, int userId)
        {
            var message = await _httpClient.PostAsync("api/TroublePerReport/UpdateTroublePerReport", new
            {
                troubleID = troubleID,
                userId = userId
            }).ConfigureAwait(false);
            message.EnsureSuccessStatusCode();
            var result = await message.Content.ReadAsStringAsync().ConfigureAwait(false);
            return JsonHelper.DeserializeObject<UpdatePerReportStatusResult>(result);
        }

        /// <summary>
        /// The barcode travels under the parameter name code. The same request is sent by
        /// GetPictruePreReportByBarCode below.
        /// </summary>
        public async Task<WxPictruePreReportModel> GetPictruePreReportByBarCodeAsync(string barcode, string userName)
        {
            var message = await _httpClient.GetAsync("api/XmlSearchPerReport/GetPictruePreReportByBarCode", new { code = barcode, userName = userName }).ConfigureAwait(false);
            message.EnsureSuccessStatusCode();
            var result = await message.Content.ReadAsStringAsync().ConfigureAwait(false);

            return JsonHelper.DeserializeObject<WxPictruePreReportModel>(result);
        }

        /// <summary>
        /// Same request, status check and deserialization as GetPictruePreReportByBarCodeAsync. It
        /// is also asynchronous despite its name.
        /// </summary>
        public async Task<WxPictruePreReportModel> GetPictruePreReportByBarCode(string barcode, string userName)
        {
            var message = await _httpClient.GetAsync("api/XmlSearchPerReport/GetPictruePreReportByBarCode", new { code = barcode, userName = userName }).ConfigureAwait(false);
            message.EnsureSuccessStatusCode();
            var result = await message.Content.ReadAsStringAsync().ConfigureAwait(false);

            return JsonHelper.DeserializeObject<WxPictruePreReportModel>(result);
        }

        public async Task SubmitPicRotate(WxPicturePerReportImage model, int Angle)
        {
            RotateModel rotateModel = new RotateModel();
            // The remainder keeps the sign of Angle: 450 gives 90, 360 gives 0, and -90 stays -90.
            // So negative angles are sent as they are.
            rotateModel.Angle = Angle % 360;
            //如果是360 就不调图片转向接口
            if (rotateModel.Angle != 0)
            {
                // Any failure here, including a non-success status or a null FilePathName, ends
                // the method without an error reaching the caller.
                try
                {
                    rotateModel.FileUrl = model.FilePathName.Replace(_httpClient.BaseAddress.ToString(), "");
                    var response = await _httpClient.PostAsync("api/ScanFileUpload/RotateImage", new JsonContent(rotateModel)).ConfigureAwait(false);
                    response.EnsureSuccessStatusCode();
                    // The body is read and discarded. Only the status check above affects the
                    // outcome.
                    await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                }
                catch
                {
                }
            }
        }

        public async Task SubmitOrder(string barCode, string UserFullName)
        {
            // UserFullName is sent as the userName parameter of the lookup.
            var model = await GetPictruePreReportByBarCodeAsync(barCode, UserFullName).ConfigureAwait(false);
            // If deserialization yields null, no submit call is made, and the method completes
            // without error.
            if (model != null)
            {
                await SubmitID(model.Id).ConfigureAwait(false);
            }
        }
    }
}
