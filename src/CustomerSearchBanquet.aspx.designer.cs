// The part of CustomerSearchBanquet that the ASP.NET compiler emits from the page's markup:
// a field for each control that the page class assigns, and the session the page reads.
public partial class CustomerSearchBanquet : System.Web.SessionState.IRequiresSessionState
{
    protected System.Web.UI.HtmlControls.HtmlHead Head1;
    protected System.Web.UI.ScriptManager ScriptManager1;
    protected ASP.usercontrol_hotelbanner_ascx HotelBanner1;
    protected ASP.usercontrol_search_ascx Search1;
    protected ASP.usercontrol_homecontrol_ascx HomeControl2;
    protected System.Web.UI.HtmlControls.HtmlGenericControl span1;
    protected System.Web.UI.WebControls.Label lbl_country;
    protected System.Web.UI.WebControls.Label lblMsg;
    protected System.Web.UI.WebControls.LinkButton LV;
    protected System.Web.UI.HtmlControls.HtmlGenericControl li_LV;
    protected System.Web.UI.WebControls.LinkButton MV;
    protected System.Web.UI.HtmlControls.HtmlGenericControl li_MV;
    protected System.Web.UI.WebControls.DataGrid DG_Hotel;
    protected System.Web.UI.HtmlControls.HtmlGenericControl tcontent1;
    protected System.Web.UI.HtmlControls.HtmlGenericControl tcontent2;
    protected ASP.usercontrol_googlemapforaspnet_ascx GoogleMapForASPNet1;
    protected System.Web.UI.WebControls.Panel Panel1;
    protected AjaxControlToolkit.RoundedCornersExtender RoundedCornersExtender1;
    protected ASP.usercontrol_hotelfooter_ascx HotelFooter1;
    protected System.Web.UI.HtmlControls.HtmlForm form1;
}
