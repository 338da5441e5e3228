<%@ Page Language="C#" AutoEventWireup="true" CodeFile="_Controls.aspx.cs" Inherits="_Controls" %>
<%@ Register TagPrefix="sample" Namespace="" Assembly="Sample" %>
<%@ Register TagPrefix="sample" Namespace="Sample.Controls" Assembly="Sample" %>
<%@ Register TagPrefix="controls" Namespace="Controls" Assembly="Controls" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">

<html xmlns="http://www.w3.org/1999/xhtml" >
<head runat="server">
    <title>服务器控件示例</title>
</head>
<body>
    <form id="form1" runat="server">
    <div>
        <sample:Busy ID="Busy1" runat="server" ImagePath="~/busy.gif" />
        <sample:LinkTextBox ID="LinkTextBox1" runat="server" Text="A&B" LinkFormatString="Default.aspx" title="点击后填入自定义控件中的文字" onblur="alert(1)" OnLinkTextBoxClick="LinkTextBox1_LinkTextBoxClick" />
        <controls:MyControl ID="MyControl1" runat="server" />
        本页的 LinkTextBox 数：<asp:Label ID="Label1" runat="server"></asp:Label>
    </div>
    </form>
</body>
</html>
