// The files only import this namespace; a namespace needs one type to exist.
namespace P001.M005
{
    public static class NamespaceMarker { }
}
