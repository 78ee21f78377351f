-- The site's database: the tables and columns that its pages read.

-- First page (CustomerSearchBanquet.aspx)
-- HotelID is text: the page copies the ids into a string[] (DG_Hotel_ItemCommand).
CREATE TABLE Hot_HotelDetails (
    HotelID varchar(50) NOT NULL PRIMARY KEY,
    HotelName varchar(100),
    Star int,
    HotelCountry varchar(50),
    HotelState varchar(50),
    HotelDistrict varchar(50),
    HotelCity varchar(50),
    HotelAddress varchar(255),
    HotelPhoneNo varchar(50),
    ImageURL varchar(255),
    ImageURL2 varchar(255),
    CommissionBasic int,
    PercentVal varchar(10),
    CurrencyMode varchar(50),
    Latitude float,
    Longitude float,
    Active int
)
GO
CREATE TABLE Hot_RoomNumber (
    HotelID varchar(50) NOT NULL,
    RoomType varchar(50),
    Person int,
    Rate int
)
GO
CREATE TABLE Hot_Commission (
    What varchar(50),
    PercentVal varchar(10)
)
GO
CREATE TABLE Hot_Offers (
    Active int
)
GO
CREATE PROCEDURE Hot_SearchHotelForCustomer
    @HotelCountry varchar(50),
    @HotelState varchar(50),
    @HotelDistrict varchar(50),
    @HotelCity varchar(50)
AS
    SELECT HotelID, HotelName, Star, HotelCountry, HotelCity, HotelAddress, HotelPhoneNo, ImageURL, ImageURL2, CommissionBasic
    FROM Hot_HotelDetails
    WHERE Active = 1
      AND (@HotelCountry = '' OR HotelCountry = @HotelCountry)
      AND (@HotelState = '' OR HotelState = @HotelState)
      AND (@HotelDistrict = '' OR HotelDistrict = @HotelDistrict)
      AND (@HotelCity = '' OR HotelCity = @HotelCity)
GO

-- Second page (CustomerSearchBanquet.2.aspx)
CREATE TABLE mHotel (
    HotelId int NOT NULL PRIMARY KEY,
    HotelName varchar(100),
    HotelAddress varchar(255),
    HotelEmail varchar(100),
    HotelPhone varchar(50),
    HotelFax varchar(50),
    HotelDescription varchar(2000),
    Landmark varchar(255),
    HotelCountry varchar(50),
    City varchar(50),
    HotelCity varchar(50),
    Area varchar(50),
    HotelWebsiteUrl varchar(255),
    HotelImage varchar(255),
    HotelImage2 varchar(255),
    HotelMap varchar(255),
    ReceptionTel varchar(50),
    HotelInventoryId varchar(50)
)
GO
CREATE TABLE mRoomType (
    HotelId int NOT NULL,
    RoomType varchar(50)
)
GO
CREATE TABLE mRatePlan (
    HotelId int NOT NULL,
    RatePlanCode int,
    CutOffDay int,
    ReleasePeriod int
)
GO
CREATE TABLE customer_profileInfo (
    logId varchar(50),
    Distributor varchar(50)
)
GO
CREATE TABLE TmpBooking (
    SessionId varchar(50)
)
GO
