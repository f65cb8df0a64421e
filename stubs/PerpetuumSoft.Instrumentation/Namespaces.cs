// Stand-in for PerpetuumSoft.Instrumentation (PerpetuumSoft's gauge library): namespaces that the
// console names in using lines but takes nothing from. One type each only makes them exist.
namespace PerpetuumSoft.Instrumentation
{
    internal static class NamespaceMarker
    {
    }
}

namespace PerpetuumSoft.Instrumentation.Drawing
{
    internal static class NamespaceMarker
    {
    }
}

namespace PerpetuumSoft.Instrumentation.Grids
{
    internal static class NamespaceMarker
    {
    }
}

namespace PerpetuumSoft.Instrumentation.Licensing
{
    internal static class NamespaceMarker
    {
    }
}

namespace PerpetuumSoft.Instrumentation.Primitives
{
    internal static class NamespaceMarker
    {
    }
}

namespace PerpetuumSoft.Instrumentation.Windows
{
    internal static class NamespaceMarker
    {
    }
}
