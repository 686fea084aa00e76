// Stand-in for System.Web's AccessDataSource, whose Jet-only data view Mono does not implement
// (NotImplementedException on every select). web.config maps <asp:AccessDataSource> onto this
// class: it keeps DataFile, SelectCommand and its parameters, and runs them through a plain
// SqlDataSourceView over the OleDb stand-in.
using System.Data.Common;
using System.Data.OleDb;
using System.Web.UI.WebControls;

public class SqliteAccessDataSource : AccessDataSource
{
    protected override SqlDataSourceView CreateDataSourceView(string viewName)
    {
        return new SqlDataSourceView(this, viewName, Context);
    }

    protected override DbProviderFactory GetDbProviderFactory()
    {
        return OleDbFactory.Instance;
    }
}
