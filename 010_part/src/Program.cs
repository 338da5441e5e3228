using System;

class Hello
{
    public static void Main()
    {
        System.Numerics.BigInteger a = 1;
        int b = 1;
        Console.Write("请输入一个正整数：");
        int c = int.Parse(Console.ReadLine());
        // Runs at least once, so inputs below 2 print 1.
        do
        {
            // BigInteger grows as needed, so above 12 the product stays exact.
            a *= b;
            b += 1;
        }
        while (b <= c);
        Console.WriteLine("从1到{0}的阶乘为：{1}", c, a);
    }
}
