<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="WebForm1.aspx.cs" Inherits="Test.WebForm1" %>

<!DOCTYPE html>
<html>
<head id="Head1" runat="server">
    <title>Gallery</title>
    <style type="text/css">
        #gallery img { width: 150px; }
    </style>
    <script type="text/javascript" src="node_modules/jquery/dist/jquery.min.js"></script>
    <script type="text/javascript">
        var pageIndex = 1;

        // Asks Service1 for one page; an empty answer (past the last page) leaves the page as it is.
        function showPage(index, action) {
            $.getJSON("Service1.svc/ProduceHTML",
                { PageIndex: index, NbItemByPage: 12, NbItemByLine: 4, Action: action },
                function (data) {
                    if (data.d) {
                        pageIndex = index;
                        $("#gallery").html(data.d);
                    }
                });
        }

        $(function () {
            showPage(1, "next");
            $("#imgnext").click(function () { showPage(pageIndex + 1, "next"); });
            $("#imgprev").click(function () { if (pageIndex > 1) showPage(pageIndex - 1, "prev"); });
        });
    </script>
</head>
<body>
    <form id="form1" runat="server">
        <asp:Image ID="imgprev" runat="server" ImageUrl="imgs/prev.jpg" AlternateText="prev" />
        <asp:Image ID="imgnext" runat="server" ImageUrl="imgs/next.jpg" AlternateText="next" />
        <div id="gallery"></div>
    </form>
</body>
</html>
