/*
 * Throws an ArgumentNullException, catches it by type, then prints from finally.
 */
using System;

class Hello
{
    public static void Main()
    {
        try
        {
            throw new ArgumentNullException();
        }
        catch (ArgumentNullException)
        {
            Console.WriteLine("正在捕获异常！");
        }
        finally
        {
            // Runs after the catch block, and would run even without an exception.
            Console.WriteLine("执行finally子句！");
        }
    }
}
