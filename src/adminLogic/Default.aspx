<%@ Page Language="C#" CodeFile="Default.aspx.cs" Inherits="Admin_Default" %>
<form runat="server">
Name <asp:TextBox ID="txtConame" runat="server"/>
User name <asp:TextBox ID="txtcouname" runat="server"/>
Center <asp:DropDownList ID="drpCenter" runat="server"/>
<asp:Button ID="btnAdd" runat="server" Text="Add" OnClick="btnAdd_Click"/>
<asp:Label ID="Label1" runat="server" Visible="false"/>
<asp:GridView ID="GridView1" runat="server"/>
</form>
