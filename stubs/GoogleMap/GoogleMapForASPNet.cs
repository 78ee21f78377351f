// Stand-in for the map user control (UserControl/GoogleMapForASPNet.ascx) and its map objects.
// No map service is reachable here: the control draws, in a box of Width x Height, each point it
// was given (tooltip, icon, info HTML, latitude and longitude) as plain HTML, and keeps its points
// in view state so that they survive the page's postbacks.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Web;
using System.Web.UI;

[Serializable]
public class GooglePoint
{
    public string ID;
    public string IconImage;
    public string InfoHTML;
    public string ToolTip;
    public double Latitude;
    public double Longitude;
}

[Serializable]
public class GoogleObject
{
    public string APIKey;
    public string APIVersion;
    public string Width;
    public string Height;
    public int ZoomLevel;
    public List<GooglePoint> Points = new List<GooglePoint>();
}

namespace ASP
{
    public class usercontrol_googlemapforaspnet_ascx : UserControl
    {
        public GoogleObject GoogleMapObject
        {
            get
            {
                if (ViewState["GoogleMapObject"] == null)
                    ViewState["GoogleMapObject"] = new GoogleObject();
                return (GoogleObject)ViewState["GoogleMapObject"];
            }
        }

        protected override void Render(HtmlTextWriter writer)
        {
            GoogleObject map = GoogleMapObject;
            writer.Write("<div id=\"{0}\" class=\"map\" style=\"width:{1};height:{2};overflow:auto;text-align:left\">",
                ClientID, HttpUtility.HtmlAttributeEncode(map.Width), HttpUtility.HtmlAttributeEncode(map.Height));
            foreach (GooglePoint point in map.Points)
            {
                writer.Write("<div id=\"{0}\" class=\"point\" title=\"{1}\"><img src=\"{2}\" alt=\"\" /> {3} <span class=\"position\">({4}, {5})</span></div>",
                    HttpUtility.HtmlAttributeEncode(point.ID), HttpUtility.HtmlAttributeEncode(point.ToolTip),
                    HttpUtility.HtmlAttributeEncode(point.IconImage), point.InfoHTML,
                    point.Latitude.ToString(CultureInfo.InvariantCulture), point.Longitude.ToString(CultureInfo.InvariantCulture));
            }
            writer.Write("</div>");
        }
    }
}
