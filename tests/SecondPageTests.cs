/*
 * Tests the hotel list page by seeding rows straight into its tables, loading the page over HTTP
 * and reading hotel names, labels and redirects back from the returned HTML. Each test starts from
 * the emptied and reseeded database and the fresh cookie session that the base class sets up.
 * Tests that post back must first load the page with Get, because PostBack and LinkTarget work on
 * the last HTML received.
 */
using System;
using NUnit.Framework;

/// <summary>The hotels of a city, /CustomerSearchBanquet.2.aspx.</summary>
[TestFixture]
public class SecondPageTests : SiteTest
{
    const string Page = "CustomerSearchBanquet.2.aspx";
    /// <summary>
    /// Captures the text of each link whose id starts with lnk_name_ and a number, which is how the
    /// page renders hotel names; All returns them in page order.
    /// </summary>
    const string Names = "lnk_name_\\d+\"[^>]*>([^<]*)<";

    /// <summary>
    /// Writes the same city into both City and HotelCity; without roomTypes the hotel gets no
    /// mRoomType row, which the listing tests use to check that such hotels are left out.
    /// </summary>
    static void AddHotel(int id, string name, string city, bool roomTypes = true)
    {
        Sql("insert into mHotel (HotelId, HotelName, HotelAddress, HotelCountry, City, HotelCity) values (@p0, @p1, 'Park Street', 'India', @p2, @p2)", id, name, city);
        if (roomTypes)
        {
            Sql("insert into mRoomType values (@p0, 'Deluxe')", id);
        }
    }

    /// <summary>
    /// Gives a date relative to today, e.g. 10 for a stay starting ten days ahead, in the format
    /// the page reads from its in and out query values.
    /// </summary>
    static string Day(int fromToday)
    {
        return DateTime.Now.AddDays(fromToday).ToString("yyyy/MM/dd");
    }

    [Test]
    public void CityListsItsHotelsThatHaveRoomTypesByName()
    {
        AddHotel(1, "Taj", "Kolkata");
        AddHotel(2, "Oberoi", "Kolkata");
        AddHotel(3, "No Rooms", "Kolkata", roomTypes: false);
        AddHotel(4, "Leela", "Delhi");
        // The ct value is label:city, so "City of Joy" appears in the headings while only Kolkata
        // hotels are listed, sorted by name.
        Get(Page + "?ct=City of Joy:Kolkata");
        Assert.AreEqual(new[] { "Oberoi", "Taj" }, All(Names));
        StringAssert.Contains("<span id=\"lbl_country\">City of Joy</span>", Html);
        StringAssert.Contains(">2 Hotel(s) in City of Joy as per your request<", Html);
    }

    [Test]
    public void WithoutCityListsAllHotelsThatHaveRoomTypes()
    {
        AddHotel(1, "Taj", "Kolkata");
        AddHotel(2, "Leela", "Delhi");
        AddHotel(3, "No Rooms", "Kolkata", roomTypes: false);
        Get(Page);
        Assert.AreEqual(new[] { "Leela", "Taj" }, All(Names));
        StringAssert.Contains(">All Hotel<", Html);
        StringAssert.Contains(">2 Hotel as per your request<", Html);
    }

    [Test]
    public void ChoosingAHotelClearsThisSessionsBookingsAndGoesToItsRooms()
    {
        AddHotel(1, "Taj", "Kolkata");
        Sql("insert into mRatePlan values (1, 1, 0, 0)");
        string stay = Page + "?ct=Kolkata:Kolkata&in=" + Day(10) + "&out=" + Day(12);
        Get(stay);
        // SessionId can only be read after Get, since that request sets the session cookie; a
        // second row under another session checks that only this session's rows are deleted.
        Sql("insert into TmpBooking values (@p0); insert into TmpBooking values ('another session')", SessionId);
        PostBack(LinkTarget("Taj"));
        Assert.AreEqual("/RoomDetailsForCustomerOther.aspx", Location);
        Assert.AreEqual("another session", Sql("select SessionId from TmpBooking"));
        Assert.AreEqual(1L, Sql("select count(*) from TmpBooking"));
        // Hotel 2 has no mRatePlan row, yet choosing it still leads to its rooms page.
        AddHotel(2, "Park", "Kolkata");
        Get(stay);
        PostBack(LinkTarget("Park"));
        Assert.AreEqual("/RoomDetailsForCustomerOther.aspx", Location, "a hotel without a rate plan");
    }

    [Test]
    public void ChosenTabIsDisabled()
    {
        AddHotel(1, "Taj", "Kolkata");
        Get(Page + "?ct=Kolkata:Kolkata");
        StringAssert.DoesNotContain("id=\"tcontent2\"", Html);
        // Clicking a tab renders that tab's link disabled and swaps which tcontent block is
        // present, so each state shows exactly one of the two.
        PostBack("MV");
        StringAssert.Contains("<a id=\"MV\" class=\"aspNetDisabled\">", Html);
        StringAssert.Contains("id=\"tcontent2\"", Html);
        StringAssert.DoesNotContain("id=\"tcontent1\"", Html);
        PostBack("LV");
        StringAssert.Contains("<a id=\"LV\" class=\"aspNetDisabled\">", Html);
        StringAssert.Contains("id=\"tcontent1\"", Html);
        StringAssert.DoesNotContain("id=\"tcontent2\"", Html);
    }

    [Test]
    public void CityWithoutHotelsListsNone()
    {
        AddHotel(1, "Taj", "Kolkata");
        Get(Page + "?ct=Goa:Goa");
        Assert.IsEmpty(All(Names));
        StringAssert.Contains(">0 Hotel(s) in Goa as per your request<", Html);
    }

    [Test]
    public void StayInsideTheReleasePeriodIsRefused()
    {
        AddHotel(1, "Taj", "Kolkata");
        Sql("insert into mRatePlan values (1, 1, 0, 0); insert into mRatePlan values (1, 2, 2, 30)");
        Get(Page + "?ct=Kolkata:Kolkata&in=" + Day(1) + "&out=" + Day(2));
        Sql("insert into TmpBooking values (@p0)", SessionId);
        // Choosing a hotel for a stay starting tomorrow is refused with an alert script at the top
        // of a 200 response, and the session's TmpBooking row is left in place.
        PostBack(LinkTarget("Taj"));
        Assert.AreEqual(200, Status);
        StringAssert.StartsWith("<script language='JavaScript'>alert('Sorry Booking Is Not Available For Selected Dates As Per Your Request.');</script>", Html);
        Assert.AreEqual(1L, Sql("select count(*) from TmpBooking"));
    }
}
