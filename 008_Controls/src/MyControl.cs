/*
 * Composite control that adds a label, spacer, text box and line break as children and exposes the
 * text box contents through Text.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Controls
{
    public class MyControl : System.Web.UI.Control,System.Web.UI.INamingContainer
    {
        public string Text
        {
            get
            {
                // Builds the children first if they are not built yet.
                this.EnsureChildControls();
                // Index 2 is the text box only while CreateChildControls adds children in this
                // order.
                return ((TextBox)Controls[2]).Text;
            }
            set
            {
                this.EnsureChildControls();
                ((TextBox)Controls[2]).Text = value;
            }
        }
        protected override void CreateChildControls()
        {
            base.CreateChildControls();
            Label l1 = new Label();
            l1.Text = "自定义控件";
            this.Controls.Add(l1);
            this.Controls.Add(new LiteralControl("&nbsp;&nbsp;"));
            TextBox t1 = new TextBox();
            t1.Text = "";
            this.Controls.Add(t1);
            this.Controls.Add(new LiteralControl("<br>"));
        }
    }
}
