using System.Collections.Generic;

namespace Common.DBUtility
{
    /// <summary>
    /// One page of rows and the number of rows of the whole query.
    /// </summary>
    public class PagedList<T>
    {
        public PagedList()
        {
            DataSource = new List<T>();
        }

        public PagedList(IEnumerable<T> dataSource, int totalCount)
        {
            DataSource = new List<T>(dataSource ?? new T[0]);
            TotalCount = totalCount;
        }

        public List<T> DataSource { get; set; }

        public int TotalCount { get; set; }
    }

    /// <summary>
    /// One page held in a single object (e.g. a DataTable) and the number of rows of the whole query.
    /// </summary>
    public class PagedSource<T>
    {
        public PagedSource()
        {
        }

        public PagedSource(T dataSource, int totalCount)
        {
            DataSource = dataSource;
            TotalCount = totalCount;
        }

        public T DataSource { get; set; }

        public int TotalCount { get; set; }
    }
}
