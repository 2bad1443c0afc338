// The files only import this namespace; a namespace needs one type to exist.
namespace ClientDevice
{
    public static class NamespaceMarker { }
}
