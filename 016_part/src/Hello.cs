/*
 * Reads an integer from the console and prints its factorial, using checked long multiplication so
 * overflow is reported instead of wrapping silently.
 */
using System;
class Hello {
    public static void Main(string[] args) {
        long n, f = 1;
        Console.Write("输入一个整数：");
        n = long.Parse(Console.ReadLine());
        try {
            // If n is zero or negative the loop never runs and f stays 1; 20! still fits in a
            // long, but 21! overflows.
            for(long i=1;i<=n;i++)
                f = checked(f * i);
        }
        catch(OverflowException) {
            Console.WriteLine("计算阶乘过程中发生溢出异常");
            return;
        }
        Console.WriteLine("{0}的阶乘是{1}", n, f);
    }
}
