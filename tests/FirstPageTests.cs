/*
 * Tests the customer search page by loading query strings and posting back, over hotels and rooms
 * each test adds, then checking the returned HTML with regular expressions. Each test seeds data
 * with AddHotel and AddRoom, requests the page with Get, and reads captured groups through All or
 * raw text through Html. PostBack takes a control id or a link target, and Status and Location
 * expose a redirect. The assertions cover which hotels are listed, their numbering and paging,
 * rates with commission, the map points, and how session state from one request changes the next.
 */
using NUnit.Framework;

/// <summary>The customer's hotel search results, /CustomerSearchBanquet.aspx.</summary>
[TestFixture]
public class FirstPageTests : SiteTest
{
    const string Page = "CustomerSearchBanquet.aspx";
    const string Search = Page + "?country=India&city=Kolkata&RoomType=Deluxe&in=2027/01/10";
    /// <summary>
    /// Captures each hotel-name link's text in page order; the \d+ suffix matches every grid row's
    /// control id.
    /// </summary>
    const string Names = "lnk_name_\\d+\"[^>]*>([^<]*)<";
    /// <summary>
    /// Captures each row's serial number, which the paging test expects to keep counting across
    /// pages.
    /// </summary>
    const string Numbers = "lbl_slno_\\d+\"[^>]*>(\\d+)<";
    /// <summary>
    /// Captures each map point's title, which these tests compare with hotel names.
    /// </summary>
    const string Points = "class=\"point\" title=\"([^\"]*)\"";

    [Test]
    public void SearchListsTheCitysHotelsWithTheRoomType()
    {
        // With neither commissionBasic nor percent given, the row shows a 10% commission, so the
        // 1000 rate totals 1100.
        AddHotel("7", "Taj", star: 3);
        AddRoom("7", "Deluxe", 1000);
        Get(Search);
        Assert.AreEqual(new[] { "1" }, All(Numbers));
        Assert.AreEqual(new[] { "Taj" }, All(Names));
        // Stars are counted as star.gif images among the first row's image controls, three for
        // star: 3.
        Assert.AreEqual(3, All("(_NewImage\\d_0\" src=\"IMAGE/star.gif\")").Length);
        Assert.AreEqual(new[] { "2" }, All("lbl_person_0\">([^<]*)<"));
        StringAssert.Contains("HotelId=7&RoomType=Deluxe&in=2027/01/10\">Photos</a>", Html);
        StringAssert.Contains("HotelId=7&RoomType=Deluxe&in=2027/01/10\">More View</a>", Html);
        Assert.AreEqual(new[] { "Rs: 1000/-" }, All("lbl_rate_0\"[^>]*>([^<]*)<"));
        Assert.AreEqual(new[] { "10%" }, All("Label4_0\"[^>]*>([^<]*)<"));
        Assert.AreEqual(new[] { "Rs 1100/-" }, All("Label3_0\"[^>]*>([^<]*)<"));
        Assert.AreEqual(2, All("(HotelId=7&RoomType=Deluxe&in=2027/01/10\">\\s*<strong><span style=\"color: #ff0066\">Book Now)").Length);
    }

    [Test]
    public void SearchWithoutCityListsTheCountrysHotels()
    {
        AddHotel("1", "Taj");
        AddHotel("2", "Oberoi", city: "Delhi");
        AddHotel("3", "Everest", city: "Kathmandu", country: "Nepal");
        foreach (string id in new[] { "1", "2", "3" }) AddRoom(id, "Deluxe", 1000);
        // The city --Select-- means no city filter, so both Indian hotels are listed and the Nepal
        // one is not.
        Get(Page + "?country=India&city=--Select--&RoomType=Deluxe&in=2027/01/10");
        Assert.AreEqual(new[] { "Taj", "Oberoi" }, All(Names));
        AddHotel("4", "Hilton", city: "Port of Spain", country: "Trinidad & Tobago");
        AddRoom("4", "Deluxe", 1000);
        // %26 keeps the ampersand inside the country value; the label then shows it HTML-encoded
        // as &amp;.
        Get(Page + "?country=Trinidad+%26+Tobago&city=--Select--&RoomType=Deluxe&in=2027/01/10");
        Assert.AreEqual(new[] { "Hilton" }, All(Names));
        Assert.AreEqual(new[] { "Trinidad &amp; Tobago" }, All("lbl_country\" style=\"[^\"]*\">([^<]*)<"));
    }

    [Test]
    public void NoHotelFoundShowsTheMapOfEveryActiveHotel()
    {
        // The only room is a Suite while the search asks for Deluxe, so nothing matches, yet the
        // map still shows Taj, which has a latitude.
        AddHotel("1", "Taj", latitude: "22.5");
        AddRoom("1", "Suite", 1000);
        Get(Search);
        StringAssert.Contains(">Sorry no hotel at present as per your criteria<", Html);
        StringAssert.DoesNotContain("id=\"li_LV\"", Html);
        StringAssert.DoesNotContain("id=\"tcontent1\"", Html);
        Assert.AreEqual(new[] { "Taj" }, All(Points));
    }

    [Test]
    public void QueryWithoutCountryListsEveryActiveHotelThroughTheProcedure()
    {
        AddHotel("1", "Taj");
        AddHotel("2", "Everest", city: "Kathmandu", country: "Nepal");
        AddHotel("3", "Closed", active: 0);
        // With no query string, active hotels of both countries are listed and numbered 1 and 2,
        // and the inactive one is left out.
        Get(Page);
        Assert.AreEqual(new[] { "Taj", "Everest" }, All(Names));
        Assert.AreEqual(new[] { "1", "2" }, All(Numbers));
    }

    [Test]
    public void HotelPictureGetsABubbleAndCommissionHotelTheOffersBadge()
    {
        AddHotel("1", "Taj", commissionBasic: 1, picture: "HotelPicture/taj.jpg");
        AddRoom("1", "Deluxe", 1000);
        Get(Search);
        // The picture path and hotel details appear as showtrail arguments, with single quotes
        // HTML-encoded as &#39;.
        StringAssert.Contains("onmouseover=\"showtrail(&#39;HotelPicture/taj.jpg&#39;,&#39;Book Now&#39;,1,&#39;Taj&#39;,&#39;India&#39;,&#39;Taj Road&#39;)\"", Html);
        StringAssert.Contains("id=\"DG_Hotel_ctl02_divoffer_0\"", Html);
    }

    [Test]
    public void MapViewShowsEachListedHotelThatHasALatitude()
    {
        AddHotel("1", "Taj", latitude: "22.5", picture: "HotelPicture/taj.jpg");
        AddHotel("2", "Oberoi");
        AddRoom("1", "Deluxe", 1000);
        AddRoom("2", "Deluxe", 1000);
        Get(Search);
        // Only Taj has a latitude, so it is the one map point, even though Oberoi is listed too.
        PostBack("MV");
        Assert.AreEqual(new[] { "Taj" }, All(Points));
        StringAssert.Contains("This is <a href='CustomerViewHotelDetails.aspx?HotelID=1'><font color='red'><b>Taj</b></font></a></br><img src='HotelPicture/taj.jpg' /></br>Taj Road", Html);
        StringAssert.Contains("(22.5, 88.3)", Html);
    }

    [Test]
    public void ListAndMapTabsSwitch()
    {
        AddHotel("1", "Taj");
        AddRoom("1", "Deluxe", 1000);
        Get(Search);
        // The list tab starts selected. Each PostBack swaps both the rendered tab content and the
        // tab link that carries class selected.
        StringAssert.Contains("<a id=\"LV\" class=\"selected\"", Html);
        PostBack("MV");
        StringAssert.Contains("id=\"tcontent2\"", Html);
        StringAssert.DoesNotContain("id=\"tcontent1\"", Html);
        StringAssert.Contains("<a id=\"MV\" class=\"selected\"", Html);
        PostBack("LV");
        StringAssert.Contains("id=\"tcontent1\"", Html);
        StringAssert.DoesNotContain("id=\"tcontent2\"", Html);
        StringAssert.Contains("<a id=\"LV\" class=\"selected\"", Html);
    }

    [Test]
    public void GridPageTwoNumbersItsHotelsFrom21()
    {
        // Ids 01 to 21 give 21 matching hotels, one more than the first grid page shows.
        for (int i = 1; i <= 21; i++)
        {
            AddHotel(i.ToString("00"), "Hotel " + i);
            AddRoom(i.ToString("00"), "Deluxe", 1000);
        }
        Get(Search);
        Assert.AreEqual(20, All(Names).Length);
        // Page two's single row keeps the running serial number 21 rather than restarting at 1.
        PostBack(LinkTarget("2"));
        Assert.AreEqual(new[] { "21" }, All(Numbers));
        Assert.AreEqual(new[] { "Hotel 21" }, All(Names));
    }

    [Test]
    public void ChoosingAHotelGoesToItsDetails()
    {
        AddHotel("1", "Taj");
        AddRoom("1", "Deluxe", 1000);
        Get(Search + "&value=1");
        PostBack(LinkTarget("Taj"));
        // Choosing the hotel answers with a redirect to the details page instead of a rendered
        // page.
        Assert.AreEqual(302, Status);
        Assert.AreEqual("/CustomerViewHotelDetails.aspx", Location);
    }

    [Test]
    public void RoomTotalOpensItsHiddenBreakdown()
    {
        AddHotel("1", "Taj");
        AddRoom("1", "Deluxe", 1000);
        Get(Search);
        const string Link = "DG_Hotel_ctl02_GV_Room_0_ctl02_link_0";
        // The link sits in the first hotel row's first room row, and its rel names the div that
        // dropDown shows on hover.
        StringAssert.Contains("id=\"" + Link + "\" href=\"#\" rel=\"DG_Hotel_ctl02_GV_Room_0_ctl02_divshow_0\" onmouseover=\"Javascript:return dropDown.init(&#39;" + Link + "&#39;, &#39;right-bottom&#39;,&#39;500&#39;);", Html);
        StringAssert.Contains("id=\"DG_Hotel_ctl02_GV_Room_0_ctl02_divshow_0\" align=\"left\" style=\"visibility:hidden;", Html);
    }

    [Test]
    public void RatesFollowTheCurrencyAndTheCommission()
    {
        AddHotel("1", "Rupees", currency: "Indian Rupees", commissionBasic: 1);
        AddHotel("2", "Dollars", currency: "USD", percent: "5");
        AddHotel("3", "Euros", currency: "EUR", commissionBasic: 1);
        AddRoom("1", "Deluxe", 500);
        AddRoom("2", "Deluxe", 80);
        AddRoom("3", "Deluxe", 80);
        Get(Search);
        // Hotel 1 with commissionBasic 1 shows 12%, so 500 totals 560. Hotel 2 with percent 5
        // totals 80 + 4 = 84. Hotel 3 at 12% totals 80 + 9.6 = 89.6. Both USD and EUR rates show
        // with the $ sign.
        Assert.AreEqual(new[] { "Rs: 500/-", "$ 80", "$ 80" }, All("lbl_rate_0\"[^>]*>([^<]*)<"));
        Assert.AreEqual(new[] { "12%", "5%", "12%" }, All("Label4_0\"[^>]*>([^<]*)<"));
        Assert.AreEqual(new[] { "Rs 560/-", "$ 84", "$ 89.6" }, All("Label3_0\"[^>]*>([^<]*)<"));
    }

    [Test]
    public void SearchLeavesOutHotelsWithoutTheRoomTypeAndInactiveOnes()
    {
        AddHotel("1", "Taj");
        AddHotel("2", "Suites Only");
        AddHotel("3", "Closed", active: 0);
        AddHotel("4", "Oberoi", city: "Delhi");
        AddRoom("1", "Deluxe", 1000);
        AddRoom("2", "Suite", 1000);
        AddRoom("3", "Deluxe", 1000);
        AddRoom("4", "Deluxe", 1000);
        Get(Search);
        // Only Taj passes: Suites Only lacks Deluxe, Closed is inactive and Oberoi is in Delhi.
        Assert.AreEqual(new[] { "Taj" }, All(Names));
    }

    [Test]
    public void ChoosingByValueKeepsTheHotelAndForSomeTheListOfIds()
    {
        AddHotel("1", "Taj", latitude: "22.5");
        AddHotel("2", "Everest", city: "Kathmandu", country: "Nepal", latitude: "27.7");
        AddRoom("1", "Deluxe", 1000);
        AddRoom("2", "Deluxe", 1000);
        string india = Page + "?country=India&state=&district=&city=Kolkata&RoomType=Deluxe&in=2027/01/10";
        string nepal = Page + "?country=Nepal&state=Bagmati&district=&city=Kathmandu&RoomType=Deluxe&in=2027/01/10";
        foreach (string search in new[] { india + "&value=2", nepal + "&value=2", nepal + "&value=3" })
        {
            // A fresh session per run keeps one run's session values from changing the next run's
            // empty search.
            NewSession();
            Get(search);
            PostBack(LinkTarget(search.Contains("Nepal") ? "Everest" : "Taj"));
            Assert.AreEqual("/CustomerViewHotelDetails.aspx", Location, search);
            // a search that finds nothing maps the session's Total when it still holds the listed hotels;
            // when it holds the list of their ids (for the details page), every active hotel
            Get(Page + "?country=India&city=Kolkata&RoomType=None&in=2027/01/10");
            // Only the India run with value=2 maps Taj alone; both Nepal runs map every active
            // hotel.
            if (search == india + "&value=2") Assert.AreEqual(new[] { "Taj" }, All(Points));
            else Assert.AreEqual(new[] { "Taj", "Everest" }, All(Points), search);
        }
        NewSession();
        Get(Search);
        PostBack(LinkTarget("Taj"));
        // Without value, choosing Taj answers with a page whose names list both active hotels.
        Assert.AreEqual(new[] { "Taj", "Everest" }, All(Names));
    }

    [Test]
    public void BubbleNeedsAPictureAndBadgeNeedsOffersSwitchedOn()
    {
        AddHotel("1", "No Picture", commissionBasic: 1, picture: "HotelPicture/NoPicture.jpg");
        AddHotel("2", "Blank Picture", picture: "");
        AddRoom("1", "Deluxe", 1000);
        AddRoom("2", "Deluxe", 1000);
        Get(Search);
        // NoPicture.jpg and an empty path both count as no picture, so no showtrail call appears.
        // Only hotel 1, with commissionBasic 1, gets the badge, at index 0.
        StringAssert.DoesNotContain("showtrail(&#39;", Html);
        Assert.AreEqual(new[] { "0" }, All("_divoffer_(\\d)"));
        // Turning every Hot_Offers row inactive removes the badge although commissionBasic is
        // still 1.
        Sql("update Hot_Offers set Active = 0");
        Get(Search);
        Assert.IsEmpty(All("_divoffer_(\\d)"));
    }

    [Test]
    public void MapWithoutAnyHotelShowsOneDefaultPoint()
    {
        Get(Search);
        // With no hotels at all, the map still shows one fixed default point.
        Assert.AreEqual(new[] { "Nornetec" }, All(Points));
    }
}
