// The files only import this namespace; a namespace needs one type to exist.
namespace Model
{
    public static class NamespaceMarker { }
}
