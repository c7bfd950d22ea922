namespace xml.Manage.Business.Restrict
{
    /// <summary>
    /// Typed base of the condition converters: IDataHelper's untyped calls cast to the domain and
    /// view model types and hand on to the Core members each condition implements. A null model
    /// converts to null.
    /// </summary>
    public abstract class DataHelper<TDomain, TVo> : IDataHelper
        where TDomain : class
        where TVo : class
    {
        public abstract TDomain ToDomainModelCore(TVo viewModel);

        public abstract TVo ToViewModelCore(TDomain domainModel);

        public abstract string ToHtmlCore(TVo vo);

        public object ToViewModel(object domainModel)
        {
            return domainModel == null ? null : ToViewModelCore((TDomain)domainModel);
        }

        public object ToDomainModel(object viewModel)
        {
            return viewModel == null ? null : ToDomainModelCore((TVo)viewModel);
        }

        public string ToHtml(object parameter)
        {
            return parameter == null ? string.Empty : ToHtmlCore((TVo)parameter);
        }
    }
}
