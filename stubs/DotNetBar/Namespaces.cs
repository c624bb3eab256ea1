// Stand-in for DevComponents DotNetBar, written from the project's calls: namespaces that the
// project's files name in 'using' lines only (nothing in them is called), so that those lines resolve.
namespace DevComponents.DotNetBar.Rendering { internal static class NamespaceMarker {} }
namespace DevComponents.DotNetBar.SuperGrid { internal static class NamespaceMarker {} }
namespace DevComponents.DotNetBar.Layout { internal static class NamespaceMarker {} }
namespace DevComponents.DotNetBar.Office2007 { internal static class NamespaceMarker {} }
namespace DevComponents.Editors.IpAddress { internal static class NamespaceMarker {} }
