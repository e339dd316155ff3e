<%@ Page Language="C#" CodeFile="Centers.aspx.cs" Inherits="Admin_Centers" %>
<form runat="server">
Center name <asp:TextBox ID="txtCenterName" runat="server"/>
City <asp:TextBox ID="txtCity" runat="server"/>
Contact no <asp:TextBox ID="txtContactNo" runat="server"/>
<asp:Button ID="btnAdd" runat="server" Text="Add" OnClick="btnAdd_Click"/>
<asp:Label ID="Label1" runat="server" Visible="false"/>
<asp:GridView ID="GridView1" runat="server"/>
</form>
