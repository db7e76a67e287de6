// Stand-in for the AJAX Control Toolkit, which no registry here serves: its script manager is System.Web's own.
namespace AjaxControlToolkit
{
    public class ToolkitScriptManager : System.Web.UI.ScriptManager { }
}
