/*
 * Reads the CurrencyMode of the hotel whose id is in HotelID from Hot_HotelDetails and returns it
 * as a DataSet.
 */
using System.Data;
using System.Data.SqlClient;

/// <summary>
/// A hotel's rooms.
/// </summary>
public class AddHotelRoom
{
    public string HotelID { get; set; }

    public DataSet GetCurrencyMode()
    {
        SqlDataAdapter da = new SqlDataAdapter("select CurrencyMode from Hot_HotelDetails where HotelID=@HotelID", CommonConnection.Connection());
        // HotelID must be set before this call.
        da.SelectCommand.Parameters.AddWithValue("@HotelID", HotelID);
        DataSet ds = new DataSet();
        da.Fill(ds);
        da.Dispose();
        return ds;
    }
}
