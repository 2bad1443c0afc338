// The files only import this namespace; a namespace needs one type to exist.
namespace ImageUtil
{
    public static class NamespaceMarker { }
}
