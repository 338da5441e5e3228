namespace Sample.Controls
{
    /// <summary>
    /// LinkTextBoxClick 事件的参数：Item 为引发该事件的 LinkTextBox。
    /// </summary>
    public struct LinkTextBoxClickEventArgs
    {
        public LinkTextBox Item;
    }
}
