/*
 * Creates a squaring object and prints the square of 21, which is 441.
 */
using System;

public class SquareSample
{
    public int test(int a)
    {
        return a*a;
    }
}

class SquareApp
{
    public static void Main()
    {
        SquareSample sq = new SquareSample();
        Console.WriteLine(sq.test(21));
    }
}
