/*
 * Asks for a name on the console, then prints a greeting containing it.
 */
using System;

public class Hello 
{ 
  public static void Main() 
  { 
    Console.Write("请输入您的名字：");
    string yourname= Console.ReadLine();	

    Console.WriteLine("您好，{0},欢迎学习C#语言！",yourname); 
  } 
}
