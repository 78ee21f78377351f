/*
 * Code-behind for a hotel search page that fills the DG_Hotel grid with hotels and shows a count
 * message in lbl_country and lblMsg. On the first request, Page_Load chooses between HotelListing,
 * which uses search values held in Session, and BindHotel, which reads the "in", "out" and "ct"
 * query-string values. Both build SQL text in pCode or Hotels, pick a query shape by comparing
 * WebService.DBInterface with a fixed connection string, and bind the result. Clicking a hotel row
 * runs DG_Hotel_ItemCommand, which checks the checkout date against the hotel's rate plan. If the
 * checks pass, it stores the booking values in Session and redirects to the room details page.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Webservice;
using System.Data.SqlClient;
public partial class CustomerSearchBanquet : System.Web.UI.Page
{
    #region "DECLARATION"
    /// <summary>
    /// WS and wbs are two separate WebService instances. Each method uses one or the other for its
    /// queries, so a change to one call must keep the same instance.
    /// </summary>
    WebService WS = new WebService();
    /// <summary>
    /// Subquery text that returns hotel ids. BindHotel sets it, and it is spliced unquoted into the
    /// IN (...) clause and the stored-procedure call.
    /// </summary>
    string Hotels;
    DataSet dsHotels = new DataSet();
    WebService wbs = new WebService();
    DataSet ratePlan = new DataSet();
    DataSet dsHotelListing = new DataSet();
    /// <summary>
    /// Holds the most recent SQL text, shared by every method of this page instance.
    /// </summary>
    string pCode;
    /// <summary>
    /// A new page instance is created for each request, so these are empty again on a postback
    /// until BindHotel or DG_Hotel_ItemCommand sets them.
    /// </summary>
    string IN = "", OUT = "";
    #endregion

    /// <summary>
    /// Doubles every single quote so the value can sit inside a '...' SQL literal, for example
    /// O'Hara becomes O''Hara. A null input returns null.
    /// </summary>
    private static string SqlText(string value)
    {
        return value == null ? null : value.Replace("'", "''");
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            // Empties the whole session on the first GET, before any Session key below is read.
            Session.Contents.Clear();

            if (HttpContext.Current.Session["checkin"] != null)
            {
                // Needs Session["Area"], ["checkout"] and ["cal_count"] to be set whenever
                // "checkin" is. Otherwise ToString throws a NullReferenceException.
                HttpContext.Current.Session["CityName"] = HttpContext.Current.Session["Area"].ToString();
                if (HttpContext.Current.Session["CityId"] == null)
                {
                    // Looks up the city code only when none is cached, using the area code and
                    // country already in Session.
                    HttpContext.Current.Session["CityId"] = WS.ExecuteScalar("select AreaCityCode from mAreaMaster where AreaCode='" + SqlText(HttpContext.Current.Session["Area"].ToString()) + "' and AreaSid='" + SqlText(HttpContext.Current.Session["Country"].ToString()) + "'");
                }
                HotelListing(HttpContext.Current.Session["CityId"].ToString().Trim(), HttpContext.Current.Session["Area"].ToString().Trim(), HttpContext.Current.Session["checkin"].ToString().Trim(), HttpContext.Current.Session["checkout"].ToString().Trim(), HttpContext.Current.Session["cal_count"].ToString().Trim());
                // Clears the search keys after one listing, so a reload without a new search falls
                // through to BindHotel.
                HttpContext.Current.Session["Area"] = null;
                HttpContext.Current.Session["Country"] = null;
                HttpContext.Current.Session["CityName"] = null;
                HttpContext.Current.Session["CityId"] = null;
                HttpContext.Current.Session["count"] = null;
                HttpContext.Current.Session["checkin"] = null;
                HttpContext.Current.Session["checkout"] = null;
                HttpContext.Current.Session["cal_count"] = null;
            }
            else
                BindHotel();
        }

    }
    public void HomeButtonClicked(string checkinValue, string checkoutValue, string roomCount)
    {
    }

    protected void HotelListing(string City, string Area, string cin, string cot, string cal_count)
    {
        // Reset first, so a failed query or an empty result never leaves a stale "Yes" behind.
        HttpContext.Current.Session["DataAvailable"] = null;
        if (WebService.DBInterface == "data source=203.0.113.10,1444;initial catalog=HotelDb;uid=dbuser;password=<password>;persist security info=True;")
        {
            pCode = "Select HotelName,HotelId,HotelAddress,HotelEmail,HotelPhone,HotelFax,HotelDescription,Landmark,HotelCountry as Country,City as State,HotelWebsiteUrl,HotelImage,HotelImage2,HotelMap,ReceptionTel,HotelInventoryId from mHotel where Area = '" + SqlText(Area) + "' and HotelCountry =(select AreaSid from mAreaMaster where AreaName='" + SqlText(Area) + "')";
        }
        else
        {
            pCode = "exec spu_Hotelsearch_List '" + SqlText(City) + "','" + SqlText(Area) + "','" + SqlText(cin) + "','" + SqlText(cot) + "','" + SqlText(cal_count) + "','" + Hotels + "'";
        }

        // The DataSet must have a first table, since DG_Hotel binds to it directly.
        dsHotelListing = wbs.GetDataSet(pCode);

        DG_Hotel.DataSource = dsHotelListing;
        DG_Hotel.DataBind();

        // Picks the heading from which inputs were given. For example, City "X", empty Area and 3
        // rows gives "HOTELS" and "3  Hotel(s) in X as per your Request".
        if (City.Trim().Length == 0 && Area.Trim().Length == 0)
        {
            lbl_country.Text = "ALL HOTEL";
            // DataGrid.Items holds only the rows of the current page. With PageSize 20 and 45
            // matches, the count shown is 20.
            lblMsg.Text = DG_Hotel.Items.Count.ToString() + "  Hotel Found as per your Request";
        }
        else if (Area.Trim().Length == 0)
        {
            lbl_country.Text = "HOTELS";
            lblMsg.Text = DG_Hotel.Items.Count.ToString() + "  Hotel(s) in " + City + " as per your Request";
        }
        else if (Area.Trim().Length > 0)
        {
            lbl_country.Text = "HOTEL";
            lblMsg.Text = DG_Hotel.Items.Count.ToString() + "  Hotel found in " + Area + " as per your Request";
        }

        // An empty grid replaces whichever message was set above with the "not available" text.
        if (DG_Hotel.Items.Count > 0)
        {
            HttpContext.Current.Session["DataAvailable"] = "Yes";
        }
        else
        {
            HttpContext.Current.Session["DataAvailable"] = null;
            lbl_country.Text = "HOTEL";
            lblMsg.Text = "Sorry at this time booking is not available in " + Area + " for your selected criteria as per your request <br/> *Please Try Another Date OR Reference Hotels Available in " + City + ".";
        }

    }

    /// <summary>
    /// Shows the list panel and hides the map panel. It disables its own link so only the other
    /// view can be chosen, and records the choice in Session["view"].
    /// </summary>
    protected void LV_Click(object sender, EventArgs e)
    {
        tcontent1.Visible = true;
        tcontent2.Visible = false;
        LV.Enabled = false;
        MV.Enabled = true;
        HttpContext.Current.Session["view"] = "LV";
    }

    /// <summary>
    /// The mirror of LV_Click: it shows the map panel, hides the list, and records "MV".
    /// </summary>
    protected void MV_Click(object sender, EventArgs e)
    {
        tcontent1.Visible = false;
        tcontent2.Visible = true;
        MV.Enabled = false;
        LV.Enabled = true;
        HttpContext.Current.Session["view"] = "MV";
    }

    #region "BindHotel"

    protected void BindHotel()
    {
        // Clears earlier booking dates and Class, so only DG_Hotel_ItemCommand sets them again.
        Session["checkin"] = null;
        Session["checkout"] = null;
        Session["Class"] = null;

        HttpContext.Current.Session["DataAvailable"] = null;

        if (Request.QueryString["in"] != null)
        {
            IN = Request.QueryString["in"];
        }
        else
        {
            // Defaults to today and tomorrow in yyyy/MM/dd. DG_Hotel_ItemCommand later slices that
            // layout by position.
            IN = DateTime.Now.ToString("yyyy/MM/dd");
        }

        if (Request.QueryString["out"] != null)
        {
            OUT = Request.QueryString["out"];
        }
        else
        {
            OUT = DateTime.Now.AddDays(1).ToString("yyyy/MM/dd");
        }


        // Treats a missing "ct" the same as an empty one: both give a length of 0.
        int no = (Request.QueryString["ct"] ?? "").Length;

        if (no > 0)
        {
            // "ct" is expected as name:id, for example "Goa:12", which gives the heading "Goa" and
            // the city id "12". A value with no colon makes split[1] throw an
            // IndexOutOfRangeException.
            string[] split = Request.QueryString["ct"].Split(':');
            string city = split[1];
            // Kept so that DG_Hotel_PageIndexChanged can check this city on a later postback.
            HttpContext.Current.Session["Session_CityId"] = city;
            if (WebService.DBInterface != "data source=203.0.113.10,1444;initial catalog=HotelDb;uid=dbuser;password=<password>;persist security info=True;")
            {
                Hotels = "select Distinct h.HotelId from mHotel h, mRoomType rt where h.HotelId = rt.HotelId and h.HotelCity = '" + SqlText(city) + "'";
                pCode = "exec spu_Hotelsearch_List '" + SqlText(city) + "','','" + SqlText(IN) + "','" + SqlText(OUT) + "','','" + Hotels + "'";
                // The Hotels subquery is embedded as a nested IN list. Each hotel also carries its
                // highest RatePlanCode.
                dsHotels = wbs.GetDataSetForBooking("select HotelPhone,HotelFax,HotelEmail,HotelName,HotelWebsiteUrl,HotelAddress,City AS HotelCity,HotelCountry AS HotelSid,HotelImage,HotelImage2,HotelId,(select Max(RatePlanCode) from mRatePlan where HotelId = m.HotelId) as RatePlanCode from mHotel m where HotelId in (" + Hotels + ") Order By HotelName");
            }
            if (WebService.DBInterface == "data source=203.0.113.10,1444;initial catalog=HotelDb;uid=dbuser;password=<password>;persist security info=True;")
            {
                pCode = "Select HotelName,HotelId,HotelAddress,HotelEmail,HotelPhone,HotelFax,HotelDescription,Landmark,HotelCountry as Country,City as State,HotelWebsiteUrl,HotelImage,HotelImage2,HotelMap,ReceptionTel,HotelInventoryId from mHotel where City = '" + SqlText(city) + "'";
                dsHotels = WS.GetDataSet(pCode);
            }
            DG_Hotel.DataSource = dsHotels;
            DG_Hotel.DataBind();
            // The heading is HTML-encoded because it comes straight from the query string.
            lbl_country.Text = HttpUtility.HtmlEncode(split[0]);
            lblMsg.Text = DG_Hotel.Items.Count.ToString() + " Hotel(s) in " + lbl_country.Text + " as per your request";
            // Set to "Yes" whatever the row count, unlike HotelListing.
            HttpContext.Current.Session["DataAvailable"] = "Yes";
        }
        else if (no == 0)
        {
            if (WebService.DBInterface != "data source=203.0.113.10,1444;initial catalog=HotelDb;uid=dbuser;password=<password>;persist security info=True;")
            {
                // With no city, the hotel list is every hotel that has at least one room type.
                Hotels = "select Distinct h.HotelId from mHotel h, mRoomType rt where h.HotelId = rt.HotelId";
                pCode = "exec spu_Hotelsearch_List '','','" + SqlText(IN) + "','" + SqlText(OUT) + "','1','" + Hotels + "'";
                dsHotels = wbs.GetDataSetForBooking("select HotelPhone,HotelFax,HotelEmail,HotelName,HotelWebsiteUrl,HotelAddress,City AS HotelCity,HotelCountry AS HotelSid,HotelImage,HotelImage2,HotelId,(select Max(RatePlanCode) from mRatePlan where HotelId = m.HotelId) as RatePlanCode from mHotel m where HotelId in (" + Hotels + ") Order By HotelName");
            }
            if (WebService.DBInterface == "data source=203.0.113.10,1444;initial catalog=HotelDb;uid=dbuser;password=<password>;persist security info=True;")
            {
                pCode = "Select HotelName,HotelId,HotelAddress,HotelEmail,HotelPhone,HotelFax,HotelDescription,Landmark,HotelCountry,HotelCountry as Country,City as State,HotelWebsiteUrl,HotelImage,HotelImage2,HotelMap,ReceptionTel,HotelInventoryId from mHotel";
                // This branch fetches through wbs.GetDataSetForBooking, while the matching branch
                // for a city uses WS.GetDataSet.
                dsHotels = wbs.GetDataSetForBooking("Select HotelName,HotelId,HotelAddress,HotelEmail,HotelPhone,HotelFax,HotelDescription,Landmark,HotelCountry,HotelCountry as Country,City as State,HotelWebsiteUrl,HotelImage,HotelImage2,HotelMap,ReceptionTel,HotelInventoryId from mHotel");
            }

            DG_Hotel.DataSource = dsHotels;
            DG_Hotel.DataBind();
            lbl_country.Text = "All Hotel";
            lblMsg.Text = DG_Hotel.Items.Count.ToString() + " Hotel as per your request";
            HttpContext.Current.Session["DataAvailable"] = "Yes";
        }
        else
        {
            HttpContext.Current.Session["DataAvailable"] = null;
            lbl_country.Text = HttpUtility.HtmlEncode(Request.QueryString["ct"].Substring(10));
            lblMsg.Text = "No Hotel is Available as per your request.";
        }
    }
    #endregion

    #region "Itemcommand Hotels"

    protected void DG_Hotel_ItemCommand(object source, DataGridCommandEventArgs e)
    {
        // The hotel name link, the image, "View in map" and "Show Room Details" all carry
        // CommandName "Hotel", so any of them reaches this code.
        if (e.CommandName == "Hotel")
        {
            // IN and OUT are empty on a postback, so they are rebuilt from the query string or the
            // same today and tomorrow defaults.
            if (IN.Length == 0)
                IN = Request.QueryString["in"] != null ? Request.QueryString["in"] : DateTime.Now.ToString("yyyy/MM/dd");
            if (OUT.Length == 0)
                OUT = Request.QueryString["out"] != null ? Request.QueryString["out"] : DateTime.Now.AddDays(1).ToString("yyyy/MM/dd");
            Session["checkin"] = IN;
            Session["checkout"] = OUT;
            Session["Area"] = e.Item.Cells[15].Text.Trim();
            Session["Country"] = e.Item.Cells[13].Text.Trim();
            Session["Hotelsearch_ID"] = e.Item.Cells[0].Text.Trim();

            string cin, cot;
            cin = IN;
            cot = OUT;
            // This branch compares with a different connection literal from the other methods. Any
            // other database keeps only the hotel's highest RatePlanCode row.
            if (WebService.DBInterface != "data source=203.0.113.10,7970;initial catalog=HotelDbAlt;uid=dbuser;password=<password>;persist security info=True;")
            {
                string SQL1 = "Select Distinct(HotelId), RatePlanCode,CutOffDay,ReleasePeriod from mRatePlan  where HotelId='" + SqlText(e.Item.Cells[0].Text.Trim()) + "' and RatePlanCode IN (Select Max(Distinct RateplanCode) From mRatePlan where HotelId='" + SqlText(e.Item.Cells[0].Text.Trim()) + "')";
                ratePlan = WS.GetDataSetForBooking(SQL1);
            }
            else
            {
                string SQL1 = "Select Distinct(HotelId), RatePlanCode,CutOffDay,ReleasePeriod from mRatePlan  where HotelId='" + SqlText(e.Item.Cells[0].Text.Trim()) + "'";
                ratePlan = WS.GetDataSetForBooking(SQL1);
            }



            decimal timediff = 0;
            DateTime CalDateInfo;
            string year = string.Empty, month = string.Empty, day = string.Empty;
            // Takes fixed positions 0–3, 5–6 and 8–9, so cot must use the yyyy?MM?dd layout. A
            // shorter string throws an ArgumentOutOfRangeException.
            year = cot.Substring(0, 4);
            month = cot.Substring(5, 2);
            day = cot.Substring(8, 2);
            // When checkin is after checkout, all the release and cutoff checks are skipped and
            // the booking goes ahead.
            if (Convert.ToDateTime(cin) <= Convert.ToDateTime(cot))
            {
                CalDateInfo = new DateTime(Convert.ToInt32(year), Convert.ToInt32(month), Convert.ToInt32(day));

                // Whole days from today's midnight to the checkout date. For example, a checkout
                // five days ahead gives 5.
                TimeSpan ts = CalDateInfo - Convert.ToDateTime(DateTime.Now.ToString("yyyy/MM/dd"));
                timediff = Math.Round(Convert.ToDecimal(ts.TotalDays), 0);
                // With no rate plan rows, or a ReleasePeriod of 0, there are no date restrictions.
                if (ratePlan.Tables[0].Rows.Count > 0 && Convert.ToInt32(ratePlan.Tables[0].Rows[0]["ReleasePeriod"].ToString()) != 0)
                {
                    if (Convert.ToInt32(ratePlan.Tables[0].Rows[0]["ReleasePeriod"].ToString()) < 0)
                    {
                        // Response.Write puts the alert script ahead of the page markup. Returning
                        // here keeps the user on this page.
                        Response.Write("<script language='JavaScript'>alert('Sorry Booking Is Not Available For Selected Dates As Per Your Request.');</script>");
                        return;
                    }
                    int releasePeriod = Convert.ToInt32(ratePlan.Tables[0].Rows[0]["ReleasePeriod"].ToString());
                    try
                    {
                        int CutOffDay = Convert.ToInt32(ratePlan.Tables[0].Rows[0]["CutOffDay"].ToString());
                        if (timediff > 0)
                        {
                            // Example: timediff 5, ReleasePeriod 3 and CutOffDay 7 passes the
                            // release check but fails the cutoff, so the late-closing alert is
                            // shown.
                            if (Convert.ToInt32(timediff) < Convert.ToInt32(ratePlan.Tables[0].Rows[0]["ReleasePeriod"].ToString()))
                            {
                                Response.Write("<script language='JavaScript'>alert('Sorry Booking Is Not Available For Selected Dates As Per Your Request.');</script>");
                                return;
                            }
                            else
                            {
                                if (Convert.ToInt32(timediff) < CutOffDay)
                                {
                                    Response.Write("<script language='JavaScript'>alert('Sorry for late Closer for the Booking Please Contact Reservation Department as soon as Possible ');</script>");
                                    return;
                                }
                            }
                        }
                        else if (timediff < releasePeriod)
                        {
                            Response.Write("<script language='JavaScript'>alert('Sorry Booking Is Not Available For Selected Dates As Per Your Request.');</script>");
                            return;
                        }
                        else
                            if (Convert.ToInt32(timediff) < CutOffDay)
                            {
                                Response.Write("<script language='JavaScript'>alert('Sorry for late Closer for the Booking, Please Contact Reservation Department as soon as Possible');</script>");
                                return;
                            }
                    }
                    catch
                    {
                        try
                        {
                            int fallbackReleasePeriod = Convert.ToInt32(ratePlan.Tables[0].Rows[0]["ReleasePeriod"].ToString());
                            // The same CutOffDay conversion runs again, so a value that failed
                            // above fails here too and goes to the inner catch.
                            int CutOffDay = Convert.ToInt32(ratePlan.Tables[0].Rows[0]["CutOffDay"].ToString());

                            if (Convert.ToInt32(timediff) < fallbackReleasePeriod)
                            {
                                Response.Write("<script language='JavaScript'>alert('Sorry Booking Is Not Available For Selected Dates As Per Your Request ');</script>");
                                return;
                            }
                            else
                                if (Convert.ToInt32(timediff) < CutOffDay)
                                {
                                    Response.Write("<script language='JavaScript'>alert('Sorry for late Closer for the Booking Please Contact Reservation Department as soon as Possible');</script>");
                                    return;
                                }
                        }
                        catch
                        {
                            Response.Write("<script language='JavaScript'>alert('Sorry for late Closer for the Booking Please Contact Reservation Department ');</script>");
                            return;
                        }
                    }
                }
            }

            HttpContext.Current.Session["Class"] = "Hotel";
            // Removes this session's temporary booking rows before moving to the room details
            // page.
            WS.Execute("Delete From TmpBooking where SessionId = '" + Session.SessionID + "'");
            // Response.Redirect ends the current response, so nothing after it runs.
            Response.Redirect("RoomDetailsForCustomerOther.aspx");
        }
    }

    protected void DG_Hotel_PageIndexChanged(object source, DataGridPageChangedEventArgs e)
    {
        // The page index must be set before rebinding so the DataGrid renders the chosen page.
        DG_Hotel.CurrentPageIndex = e.NewPageIndex;
        // Needs Session["Session_CityId"] and Session["LoginId"], otherwise a
        // NullReferenceException is thrown. A false result leaves the grid unbound for this
        // postback.
        if (VerifyInput(Session["Session_CityId"].ToString()) == false)
        {
            return;
        }
        // Rebinds from the query string, so the "ct" of the original request decides the rows that
        // are paged.
        BindHotel();
    }
    #endregion

    #region "Validation"


    protected Boolean VerifyInput(string cityID)
    {
        // The inner scalar finds the logged-in user's Distributor. A null result becomes an empty
        // string through Convert.ToString. The outer query then matches hotels with that inventory
        // id in the given city.
        pCode = "SELECT * FROM mhotel WHERE HotelInventoryId='" + SqlText(Convert.ToString(WS.ExecuteScalar("SELECT Distributor FROM customer_profileInfo WHERE logId='" + SqlText(HttpContext.Current.Session["LoginId"].ToString()) + "'"))) + "' AND city='" + SqlText(cityID) + "'";
        DataSet dsValidation = new DataSet();
        dsValidation = WS.GetDataSet(pCode);
        // Returns true when at least one hotel matches, and false when none do.
        if (dsValidation.Tables[0].Rows.Count <= 0)
        {
            return false;
        }
        else if (dsValidation.Tables[0].Rows.Count > 0)
        {
            return true;
        }
        return true;
    }

    #endregion
}
