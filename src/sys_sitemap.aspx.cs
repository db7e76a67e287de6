/*
 * Opens a new browser window when the page loads with a "Sel" query value of "Other1" or "Other2",
 * using a URL read from the matching app setting. The page also offers typed access to the profile
 * and the application instance, a recursive search for a control by type and ID, and a helper that
 * shows a browser alert.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using System.Web.Profile;
using System.Web.Services;
using AjaxControlToolkit;
using mainlib;
using System.Web.Configuration;

public partial class SYS_sitemap : System.Web.UI.Page
{
    protected DevExpress.Web.ASPxSiteMapControl.ASPxSiteMapControl ASPxSiteMapControl1;
    protected DevExpress.Web.ASPxSiteMapControl.ASPxSiteMapDataSource ASPxSiteMapDataSource1;

    #region propertis
    protected DefaultProfile Profile
    {
        get
        {
            return (DefaultProfile)Context.Profile;
        }
    }
    protected new ASP.global_asax ApplicationInstance
    {
        get { return (ASP.global_asax)Context.ApplicationInstance; }
    }

    public T FindControl<T>(string id) where T : Control
    {
        return FindControl<T>(this.Page, id);
    }

    /// <summary>
    /// Searches depth-first through the Controls tree and returns the first control of type T whose
    /// ID matches, ignoring case, or null if none is found.
    /// </summary>
    public static T FindControl<T>(Control startingControl, string id) where T : Control
    {
        T found = default(T);

        int controlCount = startingControl.Controls.Count;

        if (controlCount > 0)
        {
            for (int i = 0; i < controlCount; i++)
            {
                Control activeControl = startingControl.Controls[i];
                if (activeControl is T)
                {
                    found = activeControl as T;

                    if (String.Compare(id, found.ID, true) == 0)
                    {
                        break;
                    }
                    else
                    {
                        // Clears a control of type T whose ID did not match, so it is not
                        // returned.
                        found = null;
                    }
                }
                // Every control is searched inside, so a match nested within any child is found.
                found = FindControl<T>(activeControl, id);
                if (found != null)
                {
                    break;
                }
            }
        }
        return found;
    }

    #endregion 

    #region variable
    // สถานะ การทำงาน
    private int COSNT_SUCCEED;
    /// <summary>
    /// COSNT_SUCCEED is never assigned, so it keeps the int default of 0, which sets success apart
    /// from this failure value of 1.
    /// </summary>
    private int COSNT_FAILURE = 1;
    // สถานะ การทำงาน LEVEL 1 2 3
    private string COSNT_L1 = "1";
    private string COSNT_L2 = "2";
    private string COSNT_L3 = "3";
    #endregion

    #region method
    public void showAlert(string mesg)
    {
        // Registrations with the same type and key "ALERT" are ignored after the first, so only
        // one alert shows per response.
        ScriptManager.RegisterStartupScript(this, this.GetType(), "ALERT", "alert('" + mesg + "');", true);
    }
    #endregion

    protected void Page_Load(object sender, EventArgs e)
    {
        mainfunc mf = new mainfunc();
        string sel = mf.ISDBNULLT(Request.QueryString["Sel"]);
        // Only a non-empty "Sel" value registers the window-opening script.
        if (sel.Length > 0)
        {
            string w_url = string.Empty;
            if (sel.Equals("Other1"))
            {
                w_url = WebConfigurationManager.AppSettings["OTHER1URL"];
            }
            if (sel.Equals("Other2"))
            {
                w_url = WebConfigurationManager.AppSettings["OTHER2URL"];
            }
            // Any other non-empty "Sel" leaves w_url empty, and the script is still registered
            // with that empty URL.
            ScriptManager.RegisterStartupScript(this.Page, typeof(Page),"OpenWindow", "window.open('" + w_url + "');", true);
        }
    }
}
