/// <summary>
/// Prints the text before the first space of a fixed date-time, here 2007-9-15.
/// </summary>
public class Test {
    public static void Main() {
        string dateTimeText = "2007-9-15 22:50:50";
        string datePart = dateTimeText.Substring(0, dateTimeText.IndexOf(" "));
        System.Console.WriteLine("输出结果为：{0}", datePart);
    }
}
