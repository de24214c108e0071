// Stand-in for the CAD host API: namespaces that the add-in imports but takes no types from. Each
// holds one internal type so that the namespace exists for the add-in's using directives.
namespace SpaceClaim.Api.V14.Commands { internal static class NamespaceMarker { } }
namespace SpaceClaim.Api.V14.Scripting { internal static class NamespaceMarker { } }
namespace SpaceClaim.Api.V14.Renderer { internal static class NamespaceMarker { } }
namespace SpaceClaim.Api.V14.UI { internal static class NamespaceMarker { } }
namespace SpaceClaim.Api.V14.Ribbon { internal static class NamespaceMarker { } }
namespace SpaceClaim.Api.V14.Ribbon.Commands { internal static class NamespaceMarker { } }
namespace SpaceClaim.Api.V14.Miscellaneous { internal static class NamespaceMarker { } }
namespace SpaceClaim.Api.V14.Diagnostics { internal static class NamespaceMarker { } }
namespace SpaceClaim.Api.V14.Graphics { internal static class NamespaceMarker { } }
namespace SpaceClaim.Api.V14.Geometry.Creation { internal static class NamespaceMarker { } }
namespace SpaceClaim.Api.V14.Geometry.Print { internal static class NamespaceMarker { } }
namespace SpaceClaim.Api.V14.Interop.Proxy { internal static class NamespaceMarker { } }
namespace SpaceClaim.Api.V14.Extensibility.Advanced { internal static class NamespaceMarker { } }
namespace SpaceClaim.Api.V14.Extensibility.Utility { internal static class NamespaceMarker { } }
namespace SpaceClaim.Api.V14.Display.Primitives { internal static class NamespaceMarker { } }
namespace SpaceClaim.Api.V13 { internal static class NamespaceMarker { } }
namespace SpaceClaim.Api.V13.Extensibility { internal static class NamespaceMarker { } }
namespace SpaceClaim.Api.V13.Geometry { internal static class NamespaceMarker { } }
namespace SpaceClaim.Api.V13.Modeler { internal static class NamespaceMarker { } }
namespace SpaceClaim.Api.V13.MenuBar { internal static class NamespaceMarker { } }
