// Stand-in for DevExpress's site-map controls, which no registry here serves: System.Web's own controls do the work.
namespace DevExpress.Web.ASPxSiteMapControl
{
    public class ASPxSiteMapControl : System.Web.UI.WebControls.TreeView { }
    public class ASPxSiteMapDataSource : System.Web.UI.WebControls.SiteMapDataSource { }
}
