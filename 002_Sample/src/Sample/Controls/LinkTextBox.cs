using System;
using System.Collections;
using System.ComponentModel;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Sample.Controls
{
    /// <summary>
    /// Summary description for LinkTextBox.
    /// This class represents a text box that also has a link.
    /// </summary>
    [DefaultProperty("OnClientClick"),
    ToolboxData("<{0}:LinkTextBox runat=server></{0}:LinkTextBox>")]

    public class LinkTextBox : TextBox, IPostBackEventHandler
    {
        /// <summary>
        /// Delegate declaration
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public delegate void LinkTextBoxClickEventHandler(object sender, LinkTextBoxClickEventArgs e);

        private LinkTextBoxClickEventHandler _LinkTextBoxClick;

        /// <summary>
        /// Class declaration
        /// </summary>
        public LinkTextBoxClickEventArgs LinkTextBoxClickEventArgs
        {
            get
            {
                // The args are a struct, so each read builds a new value carrying this control as
                // Item.
                LinkTextBoxClickEventArgs arg;
                arg.Item = this;
                return arg;
            }
        }
        /// <summary>
        /// Event declaration
        /// </summary>
        public event LinkTextBoxClickEventHandler LinkTextBoxClick
        {
            add
            {
                _LinkTextBoxClick += value;
            }
            remove
            {
                // Removing a handler that was never added leaves the event as it was.
                if (_LinkTextBoxClick != null)
                    _LinkTextBoxClick -= value;
            }
        }
        #region Not used in example source

        private string _onClientClick;

        /// <summary>
        /// The client script written into the onclick attribute of the text box.
        /// </summary>
        /// <returns></returns>
        [
        Category("Behavior"),
        Description("This is the script called to regenerate the hyperlink when the focus is lost."),
        EditorBrowsable(EditorBrowsableState.Always)
        ]
        public string OnClientClick
        {
            get
            {
                return _onClientClick;
            }
            set
            {
                _onClientClick = value;
            }
        }

        /// <summary>
        /// The LinkFormatString is used to render the link.
        /// </summary>
        [
        Browsable(true),
        Category("Behavior"),
        Description("This is the string used to render the link html.")
        ]
        public string LinkFormatString
        {
            get
            {
                return (ViewState["LinkFormatString"] == null) ? "" : (string)ViewState["LinkFormatString"];
            }
            set
            {
                ViewState["LinkFormatString"] = value;
            }
        }

        #endregion // end of See LinkTextBox

       #region IPostBackEventHandler Members

        /// <summary>
        /// Implementation of IPostBackEventHandler's RaisePostBackEvent Method
        /// 本事件用于实现点击hyper后想Link Text Box里添加值的功能
        /// </summary>
        /// <param name="eventArgument"></param>
        public void RaisePostBackEvent(string eventArgument)//回传事件的处理方法，通过输入参数可以获得发送回传请求的控件的有关信息。
        {
            // A postback aimed at this control raises LinkTextBoxClick only when a handler is
            // attached; eventArgument is not passed on.
            if (this._LinkTextBoxClick != null) this._LinkTextBoxClick(this, this.LinkTextBoxClickEventArgs);
        }
          #endregion

        #region RenderContents / PreRender / DataBinder.Eval
        /// <summary>
        /// Called to write control and it's hyperlink out.
        /// </summary>
        /// <param name="writer"></param>
        protected override void Render(HtmlTextWriter writer)
        {
            string sTB;//tb为text box的简写 

            // The input is written by hand so attributes can be filtered; name uses UniqueID so
            // the posted value maps back to this control.
            sTB = "<input type=\"text\" name=\"" + UniqueID + "\" id=\"" + this.ClientID + "\" ";
            // While the base textbox knows how to write out the attributes that have
            // been explicitly set in markup, we need to take a more manual approach
            // because we need to inject and manipulate some of the attributes.
            // 
            // Write out only those attributes that were specifically set inside the expanded
            // attribute dictionary.
            //
            // Also, if the author has specified a onblur server event, then remove it since we already 
            // don't support this behavior.  Less confusing if we don't tell them it's there.
            Hashtable attributes = new Hashtable();
            foreach (string key in Attributes.Keys) attributes[key] = Attributes[key];
            IDictionaryEnumerator tempIdet = attributes.GetEnumerator();
            // Attribute keys are compared ignoring case; empty keys and onblur, value and onclick
            // are dropped, since value and onclick are written below from Text and OnClientClick.
            while (tempIdet.MoveNext())
            {
                if (
                    ((string)tempIdet.Key).Length > 0 &&
                    ((string)tempIdet.Key).ToUpper() != "ONBLUR" &&
                    ((string)tempIdet.Key).ToUpper() != "VALUE" &&
                    ((string)tempIdet.Key).ToUpper() != "ONCLICK"
                    )
                {
                    // Attribute values are written as given, without encoding.
                    sTB += " " + (string)tempIdet.Key + "=\"" + (string)tempIdet.Value + "\"";
                }
            }

            // An empty Text writes no value attribute at all.
            if (Text.Length > 0)
            {
                sTB += " value=\"" + HttpUtility.HtmlAttributeEncode(this.Text) + "\"";
            }

            // If configured, add the client script run when the text box is clicked.
            if (this.OnClientClick != null)
            {
                // OnClientClick goes into the attribute as given, so its script must not contain a
                // double quote.
                sTB += " onclick=\"" + this.OnClientClick + "\"";
            }

            // append closing input tag
            sTB += ">";
            // The input comes first, then an empty anchor whose href is LinkFormatString as given,
            // or an empty string when unset.
            writer.Write(sTB);
            //注册控件，本例中注册的是控件"<a href= "Default2.aspx"></a>"
            writer.Write("<a href=" + '"' + this.LinkFormatString + '"' + "></a>");
        }

        /// <summary>
        /// Registers this control in Page.Items under its UniqueID, where GetLinkTextBoxControls finds it.
        /// </summary>
        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            Page.Items[UniqueID] = this;
        }
        #endregion

        #region Provides 'HtmlEscaped' support, plus some utility functions.
        /// <summary>
        /// Provides support for HTML encoded strings through DataBinding
        /// </summary>
        protected string HtmlEscaped(string sEval)
        {
            string sData;

            // The data item must hold a string under the expression sEval, or the cast fails.
            sData = (string)DataBinder.Eval(Page.GetDataItem(), sEval);

            return (Page.Server.HtmlEncode(sData));
        }

        /// <summary>
        /// Return an array of objects, representing within this web form,
        /// the available LinkTextBox controls.
        /// </summary>
        /// <returns></returns>
        public static LinkTextBox[] GetLinkTextBoxControls(Page currentpage)
        {
            // find how many LinkTextBox controls this web form has
            IDictionaryEnumerator idict = currentpage.Items.GetEnumerator();
            // The first pass only counts matches, so the array can be sized exactly before it is
            // filled.
            int iCount = 0;
            while (idict.MoveNext())
            {
                // Entries are matched by full type name, so subclasses of LinkTextBox are not
                // counted.
                System.Type t = (idict.Value == null) ? null : idict.Value.GetType();
                if (t != null && t.FullName == "Sample.Controls.LinkTextBox")
                    iCount++;
            }
            LinkTextBox[] arrayofStuff = new LinkTextBox[iCount];
            int ii = 0;
            // Reset rewinds the enumerator so the second pass sees the same entries in the same
            // order.
            idict.Reset();
            while (idict.MoveNext())
            {
                LinkTextBox mycb = idict.Value as LinkTextBox;
                System.Type t = (mycb == null) ? null : mycb.GetType();
                // This test must match the counting pass, or ii would run past the array or leave
                // empty slots.
                if (t != null && t.FullName == "Sample.Controls.LinkTextBox")
                {
                    arrayofStuff[ii] = mycb;
                    ii++;
                }
            }
            // With no matching entries in Page.Items the result is an empty array, not null.
            return arrayofStuff;
        }
        #endregion
    }
}
