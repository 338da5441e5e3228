using System;
class Hello
{
    public static void Main()
    {
        // Running product starts at 1, so an input of 0 or any negative number skips the loop and
        // prints 1.
        System.Numerics.BigInteger num = 1;
        Console.Write("请输入一个正整数：");
        int upper = int.Parse(Console.ReadLine());

        for (int i = 1;i<=upper;i++)
        {
            // BigInteger grows as needed, so 13! and above, which exceed int.MaxValue, stay exact.
            num *= i;
        }
        Console.Write("|第一种for循环|");
        Console.WriteLine("从1到{0}的阶乘是{1}。", upper, num);//{0},{1}代表的是后面{}转译的变量或数学式或者为一个字符串的占位符

        // Must reset to 1 here, or the second loop would multiply onto the first result.
        num = 1;
        for (int i = 1; i <= upper; i++)
        {
            num *= i;
        }

        Console.Write("|第二种for循环|");
        Console.WriteLine("从1到{0}的阶乘是{1}",upper,num);
    }
}
