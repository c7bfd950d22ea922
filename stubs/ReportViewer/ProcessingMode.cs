// Stand-in for Microsoft.Reporting.WinForms (ProcessingMode): where the viewer processes the report; the stand-in
// always shows the local report's data sets.
namespace Microsoft.Reporting.WinForms
{
    public enum ProcessingMode
    {
        Local = 0,
        Remote = 1
    }
}
