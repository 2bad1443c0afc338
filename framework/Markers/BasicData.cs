// The files only import this namespace; a namespace needs one type to exist.
namespace BasicData
{
    public static class NamespaceMarker { }
}
