// Namespaces of GlobalControl that the main program's files import (using lines) but take no type
// from. A namespace reaches another assembly only through a type in it, hence one internal marker
// type each.
namespace GlobalControl.AI { internal static class NamespaceMarker { } }
namespace GlobalControl.Behavior { internal static class NamespaceMarker { } }
namespace GlobalControl.Business { internal static class NamespaceMarker { } }
namespace GlobalControl.CaptureImage { internal static class NamespaceMarker { } }
namespace GlobalControl.Common { internal static class NamespaceMarker { } }
namespace GlobalControl.Converter { internal static class NamespaceMarker { } }
namespace GlobalControl.Dialog { internal static class NamespaceMarker { } }
namespace GlobalControl.DynamicGridControl { internal static class NamespaceMarker { } }
namespace GlobalControl.Extensions { internal static class NamespaceMarker { } }
namespace GlobalControl.Utilities { internal static class NamespaceMarker { } }
namespace GlobalControl.WCF { internal static class NamespaceMarker { } }
namespace GlobalControl.ValidateExtender.SpecialValidator { internal static class NamespaceMarker { } }

namespace GlobalControl
{
    /// <summary>
    /// frmShipment.InitializeComponentPart4.cs imports this class's static members (using static); it uses none of them.
    /// </summary>
    public static class ucMultiControl
    {
    }
}
