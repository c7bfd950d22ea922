using System.Data;

namespace GalvaDex.Model.UPS
{
    /// <summary>
    /// The data set of the UPS copy report.
    /// </summary>
    public class upsDsReport : DataSet
    {
    }
}
