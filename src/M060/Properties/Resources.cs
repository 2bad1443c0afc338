namespace P005.M060.Properties
{
    /// <summary>F004C001 引用本命名空间（using P005.M060.Properties），但未使用其中任何资源。</summary>
    internal static class Resources
    {
    }
}
