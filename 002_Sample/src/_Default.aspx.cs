/*
 * Shows a greeting in Label1, built from TextBox1's text, when Button1 is clicked.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

public partial class _Default : System.Web.UI.Page 
{
    protected void Page_Load(object sender, EventArgs e)
    {

    }
    protected void Button1_Click(object sender, EventArgs e)
    {
        // Encoding makes any markup typed into TextBox1 appear as literal text in the label.
        Label1.Text = HttpUtility.HtmlEncode(TextBox1.Text) + "您好！";
        
    }
}
