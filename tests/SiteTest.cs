/*
 * Drives the site over HTTP from tests while reading and writing its database directly. Before
 * each test, StartEmpty opens a new cookie session and resets the tables. Get sets the page
 * address that later PostBacks reuse, and every response overwrites Status, Location and Html.
 * PostBack, LinkTarget and All all read the last Html, so a test must load a page before acting on
 * it.
 */
using System;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using NUnit.Framework;

/// <summary>
/// Drives the running site as a browser does (GET, postbacks with the page's hidden fields, one
/// session cookie per test) on rows that each test brings through the SQL Server stand-in.
/// </summary>
public class SiteTest
{
    const string Site = "http://127.0.0.1:8080/";
    const string Database = "data source=127.0.0.1,1433;initial catalog=HotelDb;uid=hotel;password=hotel;";

    /// <summary>
    /// Holds the ASP.NET session cookie between requests; a new container means a new server
    /// session.
    /// </summary>
    CookieContainer cookies;
    /// <summary>
    /// Last address passed to Get; PostBack sends its form back to this same page.
    /// </summary>
    string url;
    protected int Status;
    protected string Location;
    protected string Html;

    /// <summary>
    /// NUnit runs this before every test, so no rows or cookies carry over from an earlier test;
    /// the two seeded rows are the only data a test starts with.
    /// </summary>
    [SetUp]
    public void StartEmpty()
    {
        NewSession();
        Sql("delete from Hot_HotelDetails; delete from Hot_RoomNumber; delete from Hot_Commission; delete from Hot_Offers; " +
            "delete from mHotel; delete from mRoomType; delete from mRatePlan; delete from TmpBooking; " +
            "insert into Hot_Commission values ('Customer', '12'); insert into Hot_Offers values (1)");
    }

    protected void NewSession()
    {
        cookies = new CookieContainer();
    }

    /// <summary>Runs SQL on the site's database; values stand for @p0, @p1, ...</summary>
    protected static object Sql(string sql, params object[] values)
    {
        using (SqlConnection connection = new SqlConnection(Database))
        using (SqlCommand command = new SqlCommand(sql, connection))
        {
            for (int i = 0; i < values.Length; i++)
            {
                command.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
            }
            connection.Open();
            return command.ExecuteScalar();
        }
    }

    /// <summary>
    /// Longitude is always 88.3 and HotelState always empty; the picture fills both image columns
    /// and the address is the name plus " Road", so "Taj" gets "Taj Road".
    /// </summary>
    protected static void AddHotel(string id, string name, string city = "Kolkata", string country = "India", int star = 3,
        string currency = "INR", int commissionBasic = 0, string percent = "10", string picture = "HotelPicture/1.jpg",
        string latitude = null, int active = 1)
    {
        Sql("insert into Hot_HotelDetails (HotelID, HotelName, Star, HotelCountry, HotelState, HotelCity, HotelAddress, ImageURL, ImageURL2, " +
            "CommissionBasic, PercentVal, CurrencyMode, Latitude, Longitude, Active) values (@p0, @p1, @p2, @p3, '', @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, 88.3, @p12)",
            id, name, star, country, city, name + " Road", picture, picture, commissionBasic, percent, currency, latitude, active);
    }

    protected static void AddRoom(string hotelId, string roomType, int rate)
    {
        Sql("insert into Hot_RoomNumber values (@p0, @p1, 2, @p2)", hotelId, roomType, rate);
    }

    protected string Get(string path)
    {
        url = Site + path;
        return Send(null);
    }

    /// <summary>Posts the last page back as its __doPostBack(target) does.</summary>
    protected string PostBack(string target)
    {
        StringBuilder form = new StringBuilder("__EVENTTARGET=" + HttpUtility.UrlEncode(target) + "&__EVENTARGUMENT=");
        foreach (Match field in Regex.Matches(Html, "<input type=\"hidden\" name=\"(__(?:VIEWSTATE|EVENTVALIDATION))\" id=\"\\w+\" value=\"([^\"]*)\""))
        {
            form.Append("&" + field.Groups[1].Value + "=" + HttpUtility.UrlEncode(HttpUtility.HtmlDecode(field.Groups[2].Value)));
        }
        return Send(form.ToString());
    }

    /// <summary>The postback target of the link with the given text.</summary>
    protected string LinkTarget(string text)
    {
        return Regex.Match(Html, "__doPostBack\\(&#39;([^&]+)&#39;,&#39;&#39;\\)\"[^>]*>" + Regex.Escape(text) + "</a>").Groups[1].Value;
    }

    protected string[] All(string pattern)
    {
        // Returns the first capture group of each match; when nothing matches the array is empty.
        return Regex.Matches(Html, pattern).Cast<Match>().Select(m => m.Groups[1].Value).ToArray();
    }

    protected string SessionId
    {
        // Needs an earlier request that set the ASP.NET_SessionId cookie for the site.
        get { return cookies.GetCookies(new Uri(Site))["ASP.NET_SessionId"].Value; }
    }

    string Send(string form)
    {
        HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
        request.CookieContainer = cookies;
        // Redirects are not followed, so a test can check the 302 status and its Location header
        // itself.
        request.AllowAutoRedirect = false;
        if (form != null)
        {
            request.Method = "POST";
            request.ContentType = "application/x-www-form-urlencoded";
            byte[] body = Encoding.UTF8.GetBytes(form);
            request.GetRequestStream().Write(body, 0, body.Length);
        }
        HttpWebResponse response;
        try
        {
            response = (HttpWebResponse)request.GetResponse();
        }
        catch (WebException e)
        {
            response = (HttpWebResponse)e.Response;
        }
        using (response)
        using (StreamReader reader = new StreamReader(response.GetResponseStream()))
        {
            Status = (int)response.StatusCode;
            // Location is null when the response has no such header.
            Location = response.Headers["Location"];
            return Html = reader.ReadToEnd();
        }
    }
}
