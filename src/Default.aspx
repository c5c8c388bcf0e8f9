<%@ Page Language="C#" Inherits="Default" %>
<%@ Register TagPrefix="telerik" Assembly="Telerik.Web.UI" Namespace="Telerik.Web.UI" %>
<form id="form1" runat="server">
    <telerik:RadGrid ID="shippersGrid" runat="server" DataSourceID="shippersDataSource" DataKeyNames="ShipperID" AutoGenerateEditButton="true" />
    <asp:SqlDataSource ID="shippersDataSource" runat="server" ProviderName="Mono.Data.Sqlite"
        ConnectionString="Data Source=|DataDirectory|/Northwind.db"
        SelectCommand="SELECT * FROM Shippers"
        UpdateCommand="UPDATE Shippers SET CompanyName = @CompanyName, Phone = @Phone WHERE ShipperID = @ShipperID" />
</form>
