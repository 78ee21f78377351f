/*
 * Shows a hotel search results page: it reads country, city, room type and check-in from the query
 * string, lists matching active hotels in a paged DataGrid, fills a nested room grid per hotel
 * with rates and commission-adjusted pay amounts, and plots hotels on a map. The hotel result set
 * is kept in Session["Total"], which feeds the map on first load and, when a hotel is chosen, is
 * swapped for an array of hotel IDs plus the chosen index in Session["no"] before redirecting to
 * the details page. Binding always comes first (ShowHotel or PopulateHotels), then DG_SerialNo and
 * DG_Star decorate the bound items, and showBubbleImage runs after that because it reads controls
 * inside those items. LV_Click and MV_Click switch between the list panel and the map panel.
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
using System.Data.SqlClient;

public partial class CustomerSearchBanquet : System.Web.UI.Page
{
    /// <summary>
    /// Running serial number for the grid rows: it starts at 0 for every request, the paging
    /// handler sets it to the first row's offset, and DG_SerialNo advances it as it labels each
    /// row.
    /// </summary>
    private int slno;

    /// <summary>
    /// All work happens on the first request only; later postbacks rely on the grid's view state
    /// and the paging, command and tab handlers.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            // No-cache and no history copy, so going back to this page makes the browser request
            // it again instead of showing a stale result list.
            Response.Cache.SetCacheability(HttpCacheability.NoCache);
            Response.Cache.SetAllowResponseInBrowserHistory(false); 
            try
            {
                slno = 0;
                ShowHotel();
            }
           
                catch (Exception)
            {
                // ShowHotel reads its query string values outside its own try block, so a missing
                // key makes ToString() throw here; the fallback then runs the stored procedure
                // search with empty criteria.
                PopulateHotels("", "", "", "");
            }
            showBubbleImage();
            // Session["Total"] holds a DataSet only after a search found rows; ItemCommand may
            // have replaced it with a string array, or it may be absent, so the type is tested
            // before use. Otherwise every active hotel is mapped.
            if (Session["Total"] is DataSet)
            {
                ShowHotelsGoogleMap((DataSet)Session["Total"]);
            }
            else
            {
                SqlConnection ob = new SqlConnection(CommonConnection.Connection());
                SqlDataAdapter da = new SqlDataAdapter("select HotelID from Hot_hoteldetails where Active='1'", ob);
                DataSet ds = new DataSet();
                da.Fill(ds);
                ShowHotelsGoogleMap(ds);
                ds.Dispose();
                da.Dispose();
                ob.Dispose();
            }
        }
    }
   
    /// <summary>
    /// Runs the search from the query string, binds the hotel grid, then binds each hotel's room
    /// grid. It saves the raw URL in Session["SEARCHURL"] and, on success, the result DataSet in
    /// Session["Total"].
    /// </summary>
    void ShowHotel()
    {
        Session["SEARCHURL"] = Request.RawUrl;
        SqlConnection ob = new SqlConnection(CommonConnection.Connection());
        SqlDataAdapter da = new SqlDataAdapter();
        DataSet ds = new DataSet();
        string country = Request.QueryString["country"].ToString();
        string city = Request.QueryString["city"].ToString();
        string RoomType = Request.QueryString["RoomType"].ToString();

        span1.InnerText ="Hotel List For ";
        lbl_country.Text = HttpUtility.HtmlEncode(country);

        // "--Select--" means no city was chosen, so the second query filters by country and room
        // type only; both queries keep only active hotels that have at least one room of the
        // requested type.
        if (city != "--Select--")
        {
            da = new SqlDataAdapter ("select distinct hd.HotelID,hd.HotelName,hd.Star,hd.HotelCountry,hd.HotelCity,hd.HotelAddress,hd.HotelPhoneNo,hd.ImageURL,hd.ImageURL2,hd.CommissionBasic from Hot_HotelDetails hd where hd.HotelCountry=@HotelCountry and hd.HotelCity=@HotelCity and hd.Active='1' and hd.HotelID in(select HotelID from Hot_RoomNumber where RoomType=@RoomType)", ob);
            da.SelectCommand.Parameters.AddWithValue("@HotelCountry", country);
            da.SelectCommand.Parameters.AddWithValue("@HotelCity", city);
            da.SelectCommand.Parameters.AddWithValue("@RoomType", RoomType);
        }
        else
        {
            da = new SqlDataAdapter("select distinct hd.HotelID,hd.HotelName,hd.Star,hd.HotelCountry,hd.HotelCity,hd.HotelAddress,hd.HotelPhoneNo,hd.ImageURL,hd.ImageURL2,hd.CommissionBasic from Hot_HotelDetails hd where hd.HotelCountry=@HotelCountry and hd.Active='1' and hd.HotelID in(select HotelID from Hot_RoomNumber where RoomType=@RoomType)", ob);
            da.SelectCommand.Parameters.AddWithValue("@HotelCountry", country);
            da.SelectCommand.Parameters.AddWithValue("@RoomType", RoomType);
        }
        try
        {

            da.Fill(ds);

            // When rows are found, the grid is bound and the rows are numbered and starred before
            // the nested room grids are filled.
            if (ds.Tables[0].Rows.Count > 0)
            {
                Session["Total"] = ds;
                lblMsg.Visible = false;
                DG_Hotel.Visible = true;
                DG_Hotel.DataSource = ds;
                DG_Hotel.DataBind();
                DG_SerialNo();
                DG_Star();
                LV.Attributes.Add("class", "selected");

                // Grid item i lines up with DataKeys[i], so each item gets the rooms of its own
                // hotel. The currency defaults to "Indian Rupees" when the hotel has no currency
                // row; "INR" or "Indian Rupees" selects the rupee format, anything else the dollar
                // format.
                for (int i = 0; i < DG_Hotel.Items.Count; i++)
                {
                    string HId = DG_Hotel.DataKeys[i].ToString();
                    AddHotelRoom hotelRoom = new AddHotelRoom();
                    hotelRoom.HotelID = HId;
                    // ds is reused for the currency lookup; the hotel list is already bound and
                    // its DataSet is held in Session["Total"].
                    ds = hotelRoom.GetCurrencyMode();
                    string Cur = "Indian Rupees";
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        Cur = ds.Tables[0].Rows[0]["CurrencyMode"].ToString(); 
                    }
                    if (Cur == "INR" || Cur == "Indian Rupees")
                    {
                        // When CommissionBasic returns "1" the percentage comes from the
                        // Hot_Commission row for 'Customer', otherwise from the hotel's own
                        // PercentVal. PayAmount is Rate plus Rate times percent over 100: a rate
                        // of 2000 at 10 gives 2000 + 200, shown as "Rs 2200/-". Total shows the
                        // plain rate.
                        if (DataClass.CommissionBasic(HId)=="1")
                        {
                            da = new SqlDataAdapter("select distinct HotelID,RoomType,Person,'Rs: '+cast(Rate as varchar)+'/-' as Rate,(select PercentVal from Hot_Commission where What='Customer')+'%' as Commission,'Rs '+cast((Rate+((Rate*cast((select PercentVal from Hot_Commission where What='Customer')as float ))/100))as varchar)+'/-'as PayAmount,'Rs: '+cast(Rate as varchar)+'/-' as Total,@cin as cin from Hot_RoomNumber where HotelID=@HotelID and RoomType=@RoomType", ob);
                        }
                        else
                        {
                            da = new SqlDataAdapter("select distinct HotelID,RoomType,Person,'Rs: '+cast(Rate as varchar)+'/-' as Rate,(select PercentVal from Hot_HotelDetails where HotelID=@HotelID)+'%' as Commission,'Rs '+cast((Rate+((Rate*cast((select PercentVal from Hot_HotelDetails where HotelID=@HotelID)as float ))/100))as varchar)+'/-'as PayAmount,'Rs: '+cast(Rate as varchar)+'/-' as Total,@cin as cin from Hot_RoomNumber where HotelID=@HotelID and RoomType=@RoomType", ob);
                        }
                    }
                    else
                    {

                        if (DataClass.CommissionBasic(HId) == "1")
                        {
                            da = new SqlDataAdapter("select distinct HotelID,RoomType,Person,'$ '+cast(Rate as varchar) as Rate,(select PercentVal from Hot_Commission where What='Customer')+'%' as Commission,'$ '+cast((Rate+((Rate*cast((select PercentVal from Hot_Commission where What='Customer')as float ))/100))as varchar) as PayAmount,'$ '+cast(Rate as varchar) as Total,@cin as cin from Hot_RoomNumber where HotelID=@HotelID and RoomType=@RoomType", ob);
                        }
                        else
                        {
                            da = new SqlDataAdapter("select distinct HotelID,RoomType,Person,'$ '+cast(Rate as varchar) as Rate,(select PercentVal from Hot_HotelDetails where HotelID=@HotelID)+'%' as Commission,'$ '+cast((Rate+((Rate*cast((select PercentVal from Hot_HotelDetails where HotelID=@HotelID)as float ))/100))as varchar)as PayAmount,'$ '+cast(Rate as varchar) as Total,@cin as cin from Hot_RoomNumber where HotelID=@HotelID and RoomType=@RoomType", ob);
                        }
                    }
                    // The check-in value from the "in" query key is echoed into every room row as
                    // the cin column, so the room grid can carry it.
                    da.SelectCommand.Parameters.AddWithValue("@cin", Request.QueryString["in"].ToString());
                    da.SelectCommand.Parameters.AddWithValue("@HotelID", HId);
                    da.SelectCommand.Parameters.AddWithValue("@RoomType", RoomType);
                    ds = new DataSet();
                    da.Fill(ds);
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        // The room grid sits in the hotel item's template; a hotel with no
                        // matching rooms leaves it unbound.
                        GridView GV_Room = (GridView)DG_Hotel.Items[i].FindControl("GV_Room");
                        GV_Room.DataSource = ds;
                        GV_Room.DataBind();
                    }
                }//For Loop Close
            }

            else
            {
                // With no results, view state is cleared, the list and its tab are hidden, and the
                // map panel is shown with the map tab marked selected.
                this.ViewState.Clear();
                DG_Hotel.Visible = false;
                li_LV.Visible = false;
                tcontent1.Visible = false;
                tcontent2.Visible = true;
                MV.Attributes.Add("class", "selected");
                lblMsg.Visible = true;
                    lblMsg.Text = "Sorry no hotel at present as per your criteria";
            }
        }
        catch (Exception ex)
        {
            // Any failure while querying or binding is reported by showing the exception message
            // in lblMsg instead of the grid.
            lblMsg.Visible = true;
            lblMsg.Text = ex.Message;
        }
        finally
        {
                ob.Close();
                ob.Dispose();
                da.Dispose();
                ds.Dispose();
        }
        
    }
    
    /// <summary>
    /// Paging sets slno to the first row's offset before rebinding: page index 2 with a page size
    /// of 10 gives 20, so the first row is labelled 21. Page 0 starts at 0.
    /// </summary>
    protected void DG_Hotel_PageIndexChanged(object source, DataGridPageChangedEventArgs e)
    {
        DG_Hotel.CurrentPageIndex = e.NewPageIndex;
        int pageIndex = DG_Hotel.CurrentPageIndex;
        if (pageIndex > 0)
        {
            slno = pageIndex * DG_Hotel.PageSize;
        }
        else
        {
            slno = 0;
        }
        // Rebinding recreates the items, so the mouseover handlers and offer markers are applied
        // again.
        ShowHotel();
        showBubbleImage();
     }
    /// <summary>
    /// This function is used to show the image as a Bubble Style
    /// </summary> 
    private void showBubbleImage()
    {
        
        // Adds a hover preview to each hotel image whose lightbox link points to a real picture,
        // not the NoPicture placeholder or an empty href. Every value is JavaScript-string-encoded
        // before it is placed inside the quoted showtrail arguments.
        for (int i = 0; i < DG_Hotel.Items.Count; i++)
        {
            string PictureURL = ((HtmlAnchor)DG_Hotel.Items[i].Cells[0].FindControl("lightbox")).HRef;
            if (PictureURL != "HotelPicture/NoPicture.jpg" && PictureURL!="")
            {
                ImageButton imgImageButton = (ImageButton)DG_Hotel.Items[i].Cells[0].FindControl("HotelImage");
                string HotelName = ((LinkButton)DG_Hotel.Items[i].Cells[0].FindControl("lnk_name")).Text;
                string hotelcountry = ((Label)DG_Hotel.Items[i].Cells[0].FindControl("lbl_country")).Text;
                string hoteladdress = ((Label)DG_Hotel.Items[i].Cells[0].FindControl("lbl_address")).Text;
                imgImageButton.Attributes["onmouseover"] = "showtrail('" + HttpUtility.JavaScriptStringEncode(PictureURL) + "','Book Now',1,'" + HttpUtility.JavaScriptStringEncode(HotelName) + "','" + HttpUtility.JavaScriptStringEncode(hotelcountry) + "','" + HttpUtility.JavaScriptStringEncode(hoteladdress) + "')";
            }
            // The offer marker shows only when offers are switched on globally ("1") and the
            // item's commission hidden field is also "1".
            if (DataClass.Offers() == "1")
            {
                if (((HiddenField)DG_Hotel.Items[i].Cells[0].FindControl("HiddenField_Commission")).Value == "1")
                {
                    HtmlControl divCommission = (HtmlControl)DG_Hotel.Items[i].Cells[0].FindControl("divoffer");
                    divCommission.Visible = true;
                }
            }
        }
        
    }
    /// <summary>
    /// Handles the "Hotel" command from a grid item. The query key "value" decides whether only the
    /// hotel ID is stored or the whole result list is passed on for next/previous browsing on the
    /// details page.
    /// </summary>
    protected void DG_Hotel_ItemCommand(object source, DataGridCommandEventArgs e)
    {

        if (e.CommandName == "Hotel")
        {
            string hotelId = DG_Hotel.DataKeys[e.Item.ItemIndex].ToString();
            try
            {

                // value=1 stores only the chosen hotel ID before redirecting.
                if (Request.QueryString["value"].ToString() == "1")
                {
                    Session["HotelId"] = hotelId;
                    Response.Redirect("CustomerViewHotelDetails.aspx");
                }
                else if(Request.QueryString["value"].ToString()== "2")
                {
                    string country = Request.QueryString["country"].ToString();
                    string State = Request.QueryString["state"].ToString();
                    string District = Request.QueryString["district"].ToString();
                    string City = Request.QueryString["city"].ToString();


                    // With value=2, India with an empty or "--Select--" state, or an empty
                    // country, stores just the hotel ID like value=1; every other country/state
                    // pair falls through to the list-building branch.
                    if ((country == "India" && State == "")||(country=="India" && State=="--Select--"))
                    {
                        Session["HotelId"] = hotelId;
                        Response.Redirect("CustomerViewHotelDetails.aspx");
                    }
                    else if ((country == "") || (country == "India" && State == "") || (country == "India" && State == "--Select--"))
                    {
                        Session["HotelId"] = hotelId;
                        Response.Redirect("CustomerViewHotelDetails.aspx");
                    }
                    else
                    {
                        Session["HotelID"] = hotelId;

                        // Copies the result set's hotel IDs, in grid order, into an array and
                        // records the chosen hotel's position. With rows H5, H9, H2 and H9
                        // clicked, the array is [H5, H9, H2] and no is 1; if the ID is not found,
                        // no stays 0.
                        DataSet dst = (DataSet)Session["Total"];
                        int no = 0;
                        int NumberOfHotel = dst.Tables[0].Rows.Count;
                        string[] hotelIds = new string[NumberOfHotel];
                        if (NumberOfHotel > 0)
                        {
                            for (int i = 0; i <= NumberOfHotel - 1; i++)
                            {
                                hotelIds.SetValue(dst.Tables[0].Rows[i]["HotelID"], i);
                                if (dst.Tables[0].Rows[i]["HotelID"].ToString() == hotelId)
                                {
                                    no = i;
                                }
                            }
                        }


                        Session["no"] = no;

                        // Session["Total"] now holds a string array instead of the DataSet, which
                        // is why Page_Load tests its type.
                        Session["Total"] = hotelIds;
                        Response.Redirect("CustomerViewHotelDetails.aspx");

                    }
                }
                else if (Request.QueryString["value"].ToString() == "3")
                {
                    // value=3 always builds the ID array and the position, with no country or
                    // state checks.
                    Session["HotelID"] = hotelId;

                    DataSet dst = (DataSet)Session["Total"];
                    int no = 0;
                    int NumberOfHotel = dst.Tables[0].Rows.Count;
                    string[] hotelIds = new string[NumberOfHotel];
                    if (NumberOfHotel > 0)
                    {
                        for (int i = 0; i <= NumberOfHotel - 1; i++)
                        {
                            hotelIds.SetValue(dst.Tables[0].Rows[i]["HotelID"], i);
                            if (dst.Tables[0].Rows[i]["HotelID"].ToString() == hotelId)
                            {
                                no = i;
                            }
                        }
                    }


                    Session["no"] = no;

                    Session["Total"] = hotelIds;
                    Response.Redirect("CustomerViewHotelDetails.aspx");
                }
            }
            catch (Exception e2)
            {
                // Response.Redirect ends the request by throwing ThreadAbortException with this
                // message, so only other errors fall back to the empty-criteria search.
                if (e2.Message != "Thread was being aborted.")
                {
                    PopulateHotels("", "", "", "");
                }

            }
        }

    }

    /// <summary>
    /// Searches through the Hot_SearchHotelForCustomer stored procedure with four varchar(50)
    /// inputs and binds the hotel grid the same way ShowHotel does, but without filling the nested
    /// room grids. All callers here pass empty strings.
    /// </summary>
    private void PopulateHotels(string country, string state, string district, string city)
    {
        string sConnectionString = CommonConnection.Connection();

        //create the connection
        SqlConnection ob = new SqlConnection(sConnectionString);

        //Create the command object for the Stored Procedure.
        //objDataCal object is created to set the command text to use 
        // the name of the stored procedure.
        SqlCommand objDataCal = new SqlCommand("Hot_SearchHotelForCustomer", ob);

        objDataCal.CommandType = CommandType.StoredProcedure;

        // After the objDataCal is declared as the Stored Procedure
        // the connection to the Database is initialized.
        objDataCal.Connection = ob;
        // This defines the parameters to send the Stored Procedure.
        SqlParameter parm;
        parm = objDataCal.Parameters.Add("@HotelCountry", SqlDbType.VarChar, 50);
        parm.Direction = ParameterDirection.Input;
        parm.Value = country;

        parm = objDataCal.Parameters.Add("@HotelState", SqlDbType.VarChar, 50);
        parm.Direction = ParameterDirection.Input;
        parm.Value = state;

        parm = objDataCal.Parameters.Add("@HotelDistrict", SqlDbType.VarChar, 50);
        parm.Direction = ParameterDirection.Input;
        parm.Value = district;

        parm = objDataCal.Parameters.Add("@HotelCity", SqlDbType.VarChar, 50);
        parm.Direction = ParameterDirection.Input;
        parm.Value = city;

        // Then create the objects to send the data adapter.
        SqlDataAdapter da = new SqlDataAdapter();

        da.SelectCommand = objDataCal;
        // init the DataSet
        DataSet ds = new DataSet();
        try
        {

            da.Fill(ds);

            // Success and no-result handling match ShowHotel: results go to Session["Total"] and
            // the list tab; an empty result switches to the map panel with a message.
            if (ds.Tables[0].Rows.Count > 0)
            {
                Session["Total"] = ds;
                lblMsg.Visible = false;
                DG_Hotel.Visible = true;
                DG_Hotel.DataSource = ds;
                DG_Hotel.DataBind();
                DG_SerialNo();
                DG_Star();
                LV.Attributes.Add("class", "selected");
            }

            else
            {
                this.ViewState.Clear();
                DG_Hotel.Visible = false;
                li_LV.Visible = false;
                tcontent1.Visible = false;
                tcontent2.Visible = true;
                MV.Attributes.Add("class", "selected");

                lblMsg.Visible = true;

                lblMsg.Text = "Sorry no hotel at present as per your criteria";
            }
        }
        catch (Exception e2)
        {
            lblMsg.Visible = true;
            lblMsg.Text = e2.Message;
        }
        finally
        {
            ob.Dispose();
            ds.Dispose();
            da.Dispose();
            objDataCal.Dispose();
        }

    }
    /// <summary>
    /// Writes slno+1 into each item's serial label and advances slno, so after the call it points
    /// past the last row. It must run once after each DataBind; a second call would continue the
    /// count.
    /// </summary>
    public void DG_SerialNo()
    {

        for (int i = 0; i < DG_Hotel.Items.Count; i++)
        {
            ((Label)DG_Hotel.Items[i].FindControl("lbl_slno")).Text = (slno + 1).ToString();
            slno++;
        }

    }
    /// <summary>
    /// Adds as many star images to each item's placeholder as the item's HiddenField_Star value.
    /// </summary>
    public void DG_Star()
    {

        for (int j = 0; j < DG_Hotel.Items.Count; j++)
        {
            try
            {
                // A non-numeric value makes Convert throw; the empty catch skips that item, so it
                // shows no stars. Zero or negative values add none.
                int stars = Convert.ToInt32(((HiddenField)DG_Hotel.Items[j].FindControl("HiddenField_Star")).Value);

                for (int i = 0; i < stars; i++)
                {
                    Image starImage = new Image();

                    // IDs NewImage0, NewImage1 and so on only need to be unique within the item,
                    // since each grid item is its own naming container.
                    starImage.ID = "NewImage" + i.ToString();

                    starImage.ImageUrl = "IMAGE/star.gif";

                    PlaceHolder ph = (PlaceHolder)DG_Hotel.Items[j].FindControl("PlaceHolder_Star");
                    ph.Controls.Add(starImage);



                }
            }
            catch (Exception)
            {
            }
        }
    }  
    /// <summary>
    /// Wires the details popup for each room row.
    /// </summary>
    protected void GV_Room_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
           
            // The equality test matches rows whose state is exactly Normal or Alternate, so rows
            // in any other state keep their default markup.
            if (e.Row.RowState == DataControlRowState.Normal || e.Row.RowState == DataControlRowState.Alternate)
            {
                 

                HtmlAnchor linkAnchorElem = (HtmlAnchor)e.Row.Cells[4].FindControl("link");
                HtmlControl divElem = (HtmlControl)e.Row.Cells[4].FindControl("divshow");

                // The link's rel carries the popup div's client ID, and the div starts hidden and
                // absolutely positioned, so the client-side dropDown script opens it on hover.
                linkAnchorElem.Attributes["rel"] = divElem.ClientID;
                divElem.Attributes["style"] = "visibility:hidden; width: 250px;border-right: #f0e2a9 2px solid; border-top: #f0e2a9 2px solid; border-left: #f0e2a9 2px solid;border-bottom: #f0e2a9 2px solid;position: absolute; background-color: #fffae6; left: 586px; top: 16px;";
                linkAnchorElem.Attributes.Add("onmouseover", "Javascript:return dropDown.init('" + linkAnchorElem.ClientID + "', 'right-bottom','500');dropDownClose(id);");
                
                
            }
        }
    }
    /// <summary>
    /// Configures the map control and adds one marker per hotel in dst, querying each hotel's name,
    /// address, picture and coordinates by ID.
    /// </summary>
    private void ShowHotelsGoogleMap(DataSet dst)
    {
        GoogleMapForASPNet1.GoogleMapObject.APIKey = "YOUR_GOOGLE_MAPS_API_KEY";
        GoogleMapForASPNet1.GoogleMapObject.APIVersion = "2";

        GoogleMapForASPNet1.GoogleMapObject.Width = "100%";
        GoogleMapForASPNet1.GoogleMapObject.Height = "650px";

        GoogleMapForASPNet1.GoogleMapObject.ZoomLevel = 14;
        // Fixed starting coordinates, used only by the single marker added when dst is empty; the
        // loop overwrites them with each hotel's own values.
        double latitude = 22.632391;
        double longitude = 88.436165;

        GooglePoint objPoint = null;


        if (dst.Tables[0].Rows.Count > 0)
        {
            SqlConnection ob = new SqlConnection(CommonConnection.Connection());

            for (int i = 0; i <= dst.Tables[0].Rows.Count - 1; i++)
            {
                // Populate the data source with the records retrieved
                string str = "select HotelName,HotelAddress,ImageURL2,Latitude,Longitude from Hot_HotelDetails where HotelID=@HotelID";
                SqlDataAdapter da = new SqlDataAdapter(str, ob);
                da.SelectCommand.Parameters.AddWithValue("@HotelID", dst.Tables[0].Rows[i]["HotelID"].ToString());
                DataSet ds = new DataSet();
                da.Fill(ds);
                // Hotels with an empty Latitude get no marker; marker IDs use the row index, so
                // they stay unique even when some rows are skipped.
                if (ds.Tables[0].Rows[0]["Latitude"].ToString() != "")
                {
                    objPoint = new GooglePoint();
                    objPoint.ID = "GP" + i.ToString();
                    objPoint.IconImage = "IMAGE/3.png";
                    latitude = Convert.ToDouble(ds.Tables[0].Rows[0]["Latitude"].ToString());
                    longitude = Convert.ToDouble(ds.Tables[0].Rows[0]["Longitude"].ToString());
                    objPoint.InfoHTML = ds.Tables[0].Rows[0]["HotelName"].ToString();
                    // The hotel ID is URL-encoded inside the link, and the whole URL plus the
                    // name, picture and address are HTML-encoded before going into the marker's
                    // info HTML.
                    string detailsUrl = HttpUtility.HtmlEncode("CustomerViewHotelDetails.aspx?HotelID=" + HttpUtility.UrlEncode(dst.Tables[0].Rows[i]["HotelID"].ToString()));
                    objPoint.InfoHTML = "This is <a href='" + detailsUrl + "'><font color='red'><b>" + HttpUtility.HtmlEncode(ds.Tables[0].Rows[0]["HotelName"].ToString()) + "</b></font></a></br><img src='" + HttpUtility.HtmlEncode(ds.Tables[0].Rows[0]["ImageURL2"].ToString()) + "' /></br>" + HttpUtility.HtmlEncode(ds.Tables[0].Rows[0]["HotelAddress"].ToString()) + "</br><a href='" + detailsUrl + "'><font color='red'><b>Book Now</b></font></a>";
                    objPoint.ToolTip = ds.Tables[0].Rows[0]["HotelName"].ToString();
                    objPoint.Latitude = latitude;
                    objPoint.Longitude = longitude;
                    //Add created point
                    GoogleMapForASPNet1.GoogleMapObject.Points.Add(objPoint);
                   
                }
                ds.Dispose();
                da.Dispose();
            }
            ob.Dispose();
        }
        else
        {
            // With no hotels, one fixed marker is placed at the default coordinates so the map
            // still shows something.
            objPoint = new GooglePoint();
            objPoint.ID = "GP1";
            objPoint.IconImage = "IMAGE/3.png";
            objPoint.InfoHTML = "Nornetec";
            objPoint.InfoHTML = "This is <font color='red'><b>Nornetec</b></font>";
            objPoint.ToolTip = "Nornetec";
            objPoint.Latitude = latitude;
            objPoint.Longitude = longitude;
            //Add created point
            GoogleMapForASPNet1.GoogleMapObject.Points.Add(objPoint);
        }
        dst.Dispose();
    }
    /// <summary>
    /// Shows the list panel and marks the list tab selected; MV_Click does the reverse, and the
    /// no-result path in the search methods leaves the map panel and tab selected.
    /// </summary>
    protected void LV_Click(object sender, EventArgs e)
    {
        
        tcontent1.Visible = true;
        tcontent2.Visible = false;
        LV.Attributes.Add("class", "selected");
        MV.Attributes.Remove("class");

    }
    protected void MV_Click(object sender, EventArgs e)
    {
        tcontent1.Visible = false;
        tcontent2.Visible = true;
        LV.Attributes.Remove("class");
        MV.Attributes.Add("class", "selected");
    }
    
}
