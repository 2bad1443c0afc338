// The files only import this namespace; a namespace needs one type to exist.
namespace ClientSys.Parameter
{
    public static class NamespaceMarker { }
}
