<%@ Page Language="C#" %>
<%@ Import Namespace="System.Web.Compilation" %>
<script runat="server">
    // Put beside the site by tests/run.sh only: runs sys_sitemap.aspx and calls its public members in its PreRender.
    void Page_Load(object sender, EventArgs e)
    {
        Page target = (Page)BuildManager.CreateInstanceFromVirtualPath("~/sys_sitemap.aspx", typeof(Page));
        dynamic page = target;
        target.PreRender += delegate
        {
            page.showAlert("first");
            page.showAlert("second");
            Control found = page.FindControl<Control>("aspxsitemapcontrol1");
            Control missing = page.FindControl<Control>("nosuchcontrol");
            Response.Write("found=" + found?.ID + " missing=" + missing?.ID + ";");
        };
        Server.Execute(target, Response.Output, false);
    }
</script>
