// The files only import this namespace; a namespace needs one type to exist.
namespace ClientSys.Report
{
    public static class NamespaceMarker { }
}
