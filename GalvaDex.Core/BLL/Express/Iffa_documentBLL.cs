/*
 * Declares one document fetch whose isWebUrl flag defaults to true.
 */
using GalvaDex.Model.Express;

namespace GalvaDex.BLL.Express
{
    public interface Iffa_documentBLL
    {
        documents_response GetDocuments(documents_request request, bool isWebUrl = true);
    }
}
