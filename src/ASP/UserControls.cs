// Placeholders for the generated classes of the site's user controls that the page holds.
// Their markup (UserControl/HotelBanner.ascx, Search.ascx, HomeControl.ascx, HotelFooter.ascx)
// is not in this repository, so each is a blank user control.
namespace ASP
{
    public class usercontrol_hotelbanner_ascx : System.Web.UI.UserControl { }

    public class usercontrol_search_ascx : System.Web.UI.UserControl { }

    public class usercontrol_homecontrol_ascx : System.Web.UI.UserControl { }

    public class usercontrol_hotelfooter_ascx : System.Web.UI.UserControl { }
}
