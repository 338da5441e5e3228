using System;
using System.Web;
using System.Web.UI.WebControls;
using System.ComponentModel;
using System.Web.UI;

/// <summary>
/// Busy 的摘要说明
/// </summary>
[DefaultProperty("ImagePath")]//为属性设置"ImagePath"
[ToolboxData("<{0}:Busy runat=server></{0}:Busy>")]//完成控件绑定
/*这两个属性主要用于在Visual Studio中显示控件的属性和方法列表以供开发人员使用。*/
public class Busy : WebControl//继承WebControl类
{
    public Busy()
    {
    }

    /// <summary>
    ///  Gets or sets the URL path to the busy image.
    /// </summary>
    [DefaultValue(""), Category("Appearance"), Description("The URL to the busy gif image"), UrlProperty()]
    //参数分别为默认值，类别，说明，用于确定字段是否包含 URL，将显示 URL 编辑器 UI。
    public string ImagePath
    {
        get
        {
            // ViewState keeps the path across postbacks; it is null until a value has been set.
            string s = (string)this.ViewState["ImagePath"];
            // An unset path reads as an empty string, never null.
            return ((s == null) ? String.Empty : s);//返回s的值，若s为空则返回string.empty;
        }
        set
        {
            this.ViewState["ImagePath"] = value;
        }
    }

    /// <summary>
    /// Gets the runtime image tag
    /// </summary>
    [Description("Returns the image tag generated at runtime.")]
    public string ImageHtml
    {
        get
        {
            // Create an html image tag based on the image path property.         
            return string.Format("<img src=\"{0}\"/>", HttpContext.Current.Server.HtmlEncode(ResolveUrl(this.ImagePath)));
            //以html格式返回内容
        }
    }

    /// <summary>
    /// Render this control to the output parameter specified.
    /// </summary>
    /// <param name="output"> The HTML writer to write out to </param>
    protected override void RenderContents(HtmlTextWriter output)
    {
        // Without a current request there is no Server object for ImageHtml to use, so nothing is
        // written.
        if (HttpContext.Current != null)
        {
            output.Write(this.ImageHtml);//将指定字符串写入到正在进行的呈现的控件输出流中。
        }
    }
}
