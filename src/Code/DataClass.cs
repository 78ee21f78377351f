using System;
using System.Data.SqlClient;

/// <summary>
/// Single values of the site's settings and hotels.
/// </summary>
public class DataClass
{
    public static string CommissionBasic(string hotelId)
    {
        return Scalar("select CommissionBasic from Hot_HotelDetails where HotelID=@HotelID", hotelId);
    }

    /// <summary>
    /// "1" when special offers are switched on.
    /// </summary>
    public static string Offers()
    {
        return Scalar("select Active from Hot_Offers", null);
    }

    private static string Scalar(string sql, string hotelId)
    {
        using (SqlConnection ob = new SqlConnection(CommonConnection.Connection()))
        using (SqlCommand cmd = new SqlCommand(sql, ob))
        {
            if (hotelId != null)
            {
                cmd.Parameters.AddWithValue("@HotelID", hotelId);
            }
            ob.Open();
            return Convert.ToString(cmd.ExecuteScalar());
        }
    }
}
