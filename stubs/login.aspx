<%-- Stand-in for the clinic's sign-in, which is not part of this project: it checks no password,
     only stores the given user name in Session["idusuario"] and returns to the ReturnUrl. --%>
<%@ Page Language="C#" %>
<script runat="server">
    protected void Entrar(object sender, EventArgs e)
    {
        if (nombre.Text == "") return;
        Session["idusuario"] = nombre.Text;
        Response.Redirect(Request.QueryString["ReturnUrl"] ?? "~/privado/nacionalidad.aspx");
    }
</script>
<!doctype html>
<html><head><title>Ingreso</title></head>
<body>
<form runat="server">
    Usuario <asp:TextBox ID="nombre" runat="server" />
    <asp:Button ID="entrar" runat="server" Text="Entrar" OnClick="Entrar" />
</form>
</body></html>
