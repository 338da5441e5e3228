/*
 * Increments a short twice, printing 32767, then its overflowed value.
 */
using System;
public class Hello
{
    public static void Main(){
        short a=32766;
        a++;
        Console.WriteLine("第一次执行结果为：{0}",a);
        // In an unchecked context, 32767 + 1 wraps to -32768.
        a++;
        Console.WriteLine("第二次执行结果为：{0}",a);
    }
}
