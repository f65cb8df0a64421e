// Stand-in for PerpetuumSoft.Reporting (PerpetuumSoft's report library): namespaces that the
// console names in using lines but takes nothing from. One type each only makes them exist.
namespace PerpetuumSoft.Reporting
{
    internal static class NamespaceMarker
    {
    }
}

namespace PerpetuumSoft.Reporting.Export
{
    internal static class NamespaceMarker
    {
    }
}

namespace PerpetuumSoft.Reporting.Preview.Native
{
    internal static class NamespaceMarker
    {
    }
}
