/*
 * Reads an integer from the console and prints the sum from 1 up to it.
 */
using System;
class Hello
{
    public static void Main()
    {
        int sum = 0;
        int num = 1;
        Console.Write("请输入一个正整数：");
        int max = int.Parse(Console.ReadLine());
        // Input below 1 skips the loop, so 0 is printed.
        while (num <= max)
        {
            sum += num;
            num++;
        }
        Console.WriteLine("从1到{0}连续相加的和为：{1}", max, sum);
    }
}
