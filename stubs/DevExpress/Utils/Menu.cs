// Stand-in for DevExpress (DevExpress.Utils.Menu): the menu manager an editor is given (a bar manager).
namespace DevExpress.Utils.Menu
{
    public interface IDXMenuManager { }
}

namespace DevExpress.XtraBars
{
    public partial class BarManager : DevExpress.Utils.Menu.IDXMenuManager { }
}
