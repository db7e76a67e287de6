<%@ Page Language="C#" Src="sys_sitemap.aspx.cs" Inherits="SYS_sitemap" %>
<%@ Register Assembly="stubs" Namespace="DevExpress.Web.ASPxSiteMapControl" TagPrefix="dx" %>
<%@ Register Assembly="stubs" Namespace="AjaxControlToolkit" TagPrefix="ajax" %>
<html>
<head><title>Site map</title></head>
<body>
    <form id="form1" runat="server">
        <ajax:ToolkitScriptManager ID="ToolkitScriptManager1" runat="server" />
        <dx:ASPxSiteMapControl ID="ASPxSiteMapControl1" runat="server" DataSourceID="ASPxSiteMapDataSource1" />
        <dx:ASPxSiteMapDataSource ID="ASPxSiteMapDataSource1" runat="server" />
    </form>
</body>
</html>
