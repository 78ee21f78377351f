// Stand-in for AjaxControlToolkit's RoundedCornersExtender (the toolkit is not served here).
// It rounds its target's corners with CSS: at render time the control named by TargetControlID
// gets a border of BorderColor and a corner radius of Radius pixels.
using System.Drawing;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace AjaxControlToolkit
{
    public class RoundedCornersExtender : Control
    {
        public Color BorderColor { get; set; }

        public int Radius { get; set; }

        public string TargetControlID { get; set; }

        protected override void OnPreRender(System.EventArgs e)
        {
            base.OnPreRender(e);
            WebControl target = NamingContainer.FindControl(TargetControlID) as WebControl;
            if (target != null)
            {
                target.Style["border"] = "1px solid " + ColorTranslator.ToHtml(BorderColor);
                target.Style["border-radius"] = Radius + "px";
            }
        }
    }
}
