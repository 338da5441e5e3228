/// <summary>
/// Main creates a Derived, then calls FcA, which it inherits unchanged from Base, and then its own
/// FcB, printing two lines.
/// </summary>
class Base
{
    public void FcA()
    {
        System.Console.WriteLine("正在执行A函数");
    }
};
class Derived : Base
{
    public void FcB()
    {
        System.Console.WriteLine("正在执行B函数");
    }
};
class Hello
{
    public static void Main()
    {
        Derived derived = new Derived();
        derived.FcA();
        derived.FcB();
    }
}
