// Stand-in for DevExpress: namespaces the code imports without using anything from them; each holds one empty type so the `using` lines resolve.
namespace DevExpress.XtraReports.UI { public partial class XtraReport : System.ComponentModel.Component { } }
namespace DevExpress.XtraReports.Design.CommandProcessors { public static partial class AddGroupByEntryCommandProcessor { } }
namespace DevExpress.XtraRichEdit.API.Native { public partial interface SubDocument { } }
namespace DevExpress.XtraPrinting { public partial class PrintingSystem : System.ComponentModel.Component { } }
namespace DevExpress.XtraPrinting.Drawing { public partial class Watermark { } }
namespace DevExpress.XtraPrinting.Export { public partial class ExportContext { } }
namespace DevExpress.XtraPrinting.Native.Lines { public partial class LineFactoryBase { } }
namespace DevExpress.Printing.ExportHelpers { public partial class ExportCacheCellStyle { } }
namespace DevExpress.Data.Printing { public partial interface IPrintable { } }
namespace DevExpress.XtraExport.Implementation { public partial class XlExportNamespaceAnchor { } }
namespace DevExpress.Spreadsheet { public partial interface IWorkbook { } }
namespace DevExpress.XtraBars.Services { public partial interface ISelectionService { } }
namespace DevExpress.XtraBars.Commands { public partial class BarCommandNamespaceAnchor { } }
namespace DevExpress.XtraBars.Customization { public partial class CustomizationForm : System.Windows.Forms.Form { } }
namespace DevExpress.XtraBars.Ribbon { public partial class RibbonControl : System.Windows.Forms.Control { } }
namespace DevExpress.XtraBars.Docking2010.Dragging { public partial class DragEngineNamespaceAnchor { } }
namespace DevExpress.XtraBars.Docking2010.Customization { public partial class FlyoutDialog { } }
namespace DevExpress.XtraBars.Docking2010.ButtonPanel { public partial class ButtonPanelNamespaceAnchor { } }
namespace DevExpress.XtraBars.Docking2010.Base { public partial class BaseNamespaceAnchor { } }
