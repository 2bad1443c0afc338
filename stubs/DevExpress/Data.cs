// Stand-in for DevExpress (namespaces DevExpress.Data and DevExpress.Data.Filtering): the enums the grid columns use.
namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }
}

namespace DevExpress.Data.Filtering
{
    /// <summary>Filter criteria; the files only import the namespace.</summary>
    public abstract class CriteriaOperator { }
}
