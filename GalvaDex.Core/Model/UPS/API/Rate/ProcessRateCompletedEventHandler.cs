namespace GalvaDex.Model.UPS.API.Rate
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3056.0")]
    public delegate void ProcessRateCompletedEventHandler(object sender, ProcessRateCompletedEventArgs e);
}
