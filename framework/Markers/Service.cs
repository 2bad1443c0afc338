// The files only import this namespace; a namespace needs one type to exist.
namespace Service
{
    public static class NamespaceMarker { }
}
