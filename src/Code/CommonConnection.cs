using System.Configuration;

/// <summary>
/// The connection string of the site's database, from web.config.
/// </summary>
public class CommonConnection
{
    public static string Connection()
    {
        return ConfigurationManager.ConnectionStrings["HotelDb"].ConnectionString;
    }
}
