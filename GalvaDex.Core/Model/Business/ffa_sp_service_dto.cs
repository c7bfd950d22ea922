/*
 * Pairs an API service code with its name, the same pair that ffa_sp_channel stores as its default
 * service.
 */
namespace GalvaDex.Model.Business
{
    public class ffa_sp_service_dto
    {
        public string api_service_code { get; set; }
        public string api_service_name { get; set; }
    }
}
