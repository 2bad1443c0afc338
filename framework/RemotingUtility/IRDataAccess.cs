using System.Collections;
using System.Data;

namespace RemotingUtility
{
    /// <summary>The data server's remote interface. host is the caller's machine name.</summary>
    public interface IRDataAccess
    {
        DataSet DataSetLoad(string host, string tableName, string sql);
        DataSet DataSetLoad(string host, string[] tableNames, string[] sqls);
        DataSet DataSetLoadByPage(string host, string tableName, string sql, int startRow, int maxRows);
        object GetTableID(string host, string tableName);
        object GetFieldValue(string host, string sql);
        int ExecuteSQL(string host, string sql);
        bool ExecuteSP(string host, string spName, string paramName, params object[] paramValues);
        DataTable LoadSP(string host, string tableName, string spName, ArrayList paramNames, ArrayList paramValues);
        DataSet LoadDS(string host, string spName, ArrayList paramNames, ArrayList paramValues);
        /// <summary>Writes the Added, Modified and Deleted rows of every table in changes; throws on failure.</summary>
        void SaveDataSet(string host, DataSet changes);
    }
}
