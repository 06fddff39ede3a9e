<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Default.aspx.cs" Inherits="RIATasks.Web.Default" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server">
    <title>RIATasks</title>
</head>
<body>
    <form id="form1" runat="server">
        <asp:DropDownList ID="ddlUser" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddlUser_SelectedIndexChanged">
            <asp:ListItem Value="0">[Select a user]</asp:ListItem>
            <asp:ListItem Value="1">User One</asp:ListItem>
            <asp:ListItem Value="2">User Two</asp:ListItem>
        </asp:DropDownList>
        <asp:Panel ID="silverlightControlHost" runat="server">
            <object data="data:application/x-silverlight-2," type="application/x-silverlight-2" width="100%" height="100%">
                <param name="source" value="ClientBin/RIATasks.xap" />
            </object>
        </asp:Panel>
    </form>
</body>
</html>
