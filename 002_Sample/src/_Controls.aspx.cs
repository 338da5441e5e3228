using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Sample.Controls;

public partial class _Controls : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // 点击文本框时回传到 LinkTextBox1，引发其 LinkTextBoxClick 事件
        LinkTextBox1.OnClientClick = ClientScript.GetPostBackEventReference(LinkTextBox1, "");
    }
    protected void LinkTextBox1_LinkTextBoxClick(object sender, LinkTextBoxClickEventArgs e)
    {
        // 把自定义控件中输入的文字添加到被点击的 Link Text Box 里
        e.Item.Text = MyControl1.Text;
    }
    protected void Page_PreRenderComplete(object sender, EventArgs e)
    {
        // 各 LinkTextBox 在 PreRender 时登记到 Page.Items，此后才能数出它们
        Label1.Text = LinkTextBox.GetLinkTextBoxControls(Page).Length.ToString();
    }
}
