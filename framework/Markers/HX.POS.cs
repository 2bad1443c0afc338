// The files only import this namespace; a namespace needs one type to exist.
namespace HX.POS
{
    public static class NamespaceMarker { }
}
