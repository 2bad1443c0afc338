/*
 * Builds an empty DataSet of three tables: FOD_Area, FOD_Region and FOD_Company. Each table is
 * keyed on an int ID and carries an IsDeleted flag, and no relations or foreign keys link the
 * tables.
 */
using System;
using System.Data;

namespace P005.M090
{
    /// <summary>
    /// 地区、区域、公司数据集（F003）
    /// </summary>
    public class DSF003 : DataSet
    {
        public DSF003()
        {
            DataTable a = Tables.Add("FOD_Area");
            a.Columns.Add("ID", typeof(int));
            a.Columns.Add("Code", typeof(string));
            a.Columns.Add("Name", typeof(string));
            // CompanyID and CompanyName sit on the area row itself, and nothing here ties
            // CompanyID to FOD_Company rows, so a fill may hold areas whose company is absent from
            // that table.
            a.Columns.Add("CompanyID", typeof(int));
            a.Columns.Add("CompanyName", typeof(string));
            a.Columns.Add("IsDeleted", typeof(bool));
            // The key lets Rows.Find(id) look up an area, and adding a second row with the same ID
            // throws a ConstraintException.
            a.PrimaryKey = new DataColumn[] { a.Columns["ID"] };

            DataTable r = Tables.Add("FOD_Region");
            r.Columns.Add("ID", typeof(int));
            r.Columns.Add("Code", typeof(string));
            r.Columns.Add("Name", typeof(string));
            r.Columns.Add("IsDeleted", typeof(bool));
            r.PrimaryKey = new DataColumn[] { r.Columns["ID"] };

            DataTable c = Tables.Add("FOD_Company");
            c.Columns.Add("ID", typeof(int));
            c.Columns.Add("Code", typeof(string));
            c.Columns.Add("Name", typeof(string));
            c.Columns.Add("IsDeleted", typeof(bool));
            c.PrimaryKey = new DataColumn[] { c.Columns["ID"] };
        }
    }
}
