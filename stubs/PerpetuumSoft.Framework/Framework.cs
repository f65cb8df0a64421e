// Stand-in for PerpetuumSoft.Framework: the console names this namespace in a using line but takes
// nothing from it; this type only makes the namespace exist.
namespace PerpetuumSoft.Framework
{
    internal static class NamespaceMarker
    {
    }
}
