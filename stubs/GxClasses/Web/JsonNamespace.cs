// Some screens import the Jayrock.Json namespace without using any type from it; this keeps the import valid.
namespace Jayrock.Json
{
    internal static class NamespaceAnchor { }
}
