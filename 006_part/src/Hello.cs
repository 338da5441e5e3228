/*
 * Binds one delegate type first to an instance method, capturing its object, then to a static
 * method with no object; each invocation prints a line and ignores the returned zero.
 */
using System;

// 第10题。类MethodTarget包含两个方法InstanceMethod()和StaticMethod()，建立一个类型为MyTest()的委托让它分别指向MethodTarget类的这两个方法，并使用它们调用InstanceMethod()和StaticMethod()方法。
public class MethodTarget     //定义一个类MethodTarget
{
    public int InstanceMethod()     //定义一个非静态方法InstanceMethod()
    {
        Console.WriteLine("正在调用非静态方法InstanceMethod()...");
        return 0;
    }
    public static int StaticMethod()        //定义一个静态方法StaticMethod()
    {
        Console.WriteLine("正在调用静态方法StaticMethod()...");
        return 0;
    }


}
/// <summary>
/// Any parameterless method returning int fits this signature, so both methods can be assigned.
/// </summary>
delegate int MyTest();  //声明一个委托类型MyTest
public class Hello
{
    public static void Main()
    {
        MethodTarget c = new MethodTarget();    //实例化一个c
        MyTest d = new MyTest(c.InstanceMethod);    //将委托MyTest声明的变量指向实例化对象c的InstanceMethod();
        d.Invoke();     //调用委托指向的方法
        d = new MyTest(MethodTarget.StaticMethod);           //将不实例化的对象的静态方法StaticMethod()赋给委托声明的变量
        d.Invoke();     //调用静态方法
    }
}
