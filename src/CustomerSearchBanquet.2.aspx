<%@ Page Language="C#" AutoEventWireup="true" CodeFile="CustomerSearchBanquet.2.aspx.cs" Inherits="CustomerSearchBanquet" %>
<%-- The markup of this page is not in the repository: this is its plainest working form. --%>
<!DOCTYPE html>
<html>
<head>
    <title>|| ONLINE HOTEL ||</title>
</head>
<body>
    <form id="form1" runat="server">
        <h3><asp:Label ID="lbl_country" runat="server" /></h3>
        <asp:Label ID="lblMsg" runat="server" />
        <ul>
            <li><asp:LinkButton ID="LV" runat="server" Text="List View" OnClick="LV_Click" /></li>
            <li><asp:LinkButton ID="MV" runat="server" Text="Map View" OnClick="MV_Click" /></li>
        </ul>
        <div id="tcontent1" runat="server">
            <%-- DG_Hotel_ItemCommand reads the hotel id in Cells[0], the country in Cells[13] and the city in Cells[15];
                 the columns 10, 11, 12 and 14 of the original markup are not known and are left empty. --%>
            <asp:DataGrid ID="DG_Hotel" runat="server" AutoGenerateColumns="false" AllowPaging="true" PageSize="20"
                OnItemCommand="DG_Hotel_ItemCommand" OnPageIndexChanged="DG_Hotel_PageIndexChanged">
                <PagerStyle Mode="NumericPages" Position="TopAndBottom" HorizontalAlign="Right" />
                <Columns>
                    <asp:BoundColumn DataField="HotelId" HeaderText="Id" />
                    <asp:TemplateColumn HeaderText="Hotel">
                        <ItemTemplate>
                            <asp:LinkButton ID="lnk_name" runat="server" CommandName="Hotel" Text='<%# Eval("HotelName") %>' />
                        </ItemTemplate>
                    </asp:TemplateColumn>
                    <asp:BoundColumn DataField="HotelAddress" HeaderText="Address" />
                    <asp:BoundColumn DataField="HotelPhone" HeaderText="Phone" />
                    <asp:BoundColumn DataField="HotelFax" HeaderText="Fax" />
                    <asp:BoundColumn DataField="HotelEmail" HeaderText="Email" />
                    <asp:BoundColumn DataField="HotelWebsiteUrl" HeaderText="Website" />
                    <asp:BoundColumn DataField="HotelImage" HeaderText="Picture" DataFormatString="<img src='{0}' alt='' />" />
                    <asp:BoundColumn DataField="HotelImage2" HeaderText="Picture" DataFormatString="<img src='{0}' alt='' />" />
                    <asp:BoundColumn DataField="RatePlanCode" HeaderText="Rate plan" />
                    <asp:TemplateColumn Visible="false" />
                    <asp:TemplateColumn Visible="false" />
                    <asp:TemplateColumn Visible="false" />
                    <asp:BoundColumn DataField="HotelSid" HeaderText="Country" />
                    <asp:TemplateColumn Visible="false" />
                    <asp:BoundColumn DataField="HotelCity" HeaderText="City" />
                </Columns>
            </asp:DataGrid>
        </div>
        <div id="tcontent2" runat="server" visible="false"></div>
    </form>
</body>
</html>
