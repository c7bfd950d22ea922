/*
 * Contract for converting between domain and view models as untyped objects, and rendering a
 * parameter as HTML text.
 */
namespace xml.Manage.Business.Restrict
{
    public interface IDataHelper
    {
        object ToViewModel(object domainModel);

        object ToDomainModel(object viewModel);

        string ToHtml(object parameter);
    }
}
