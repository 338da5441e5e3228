/*
 * Runs each console program in-process through its assembly's entry point, feeding standard input
 * from a string and capturing standard output, then checks how the printed text ends. Run replaces
 * Console input and output before every call, so these tests rely on none of them running at the
 * same time. A program that throws passes its own exception straight to the test.
 */
using System;
using System.IO;
using System.Reflection;
using Xunit;

// 每个控制台程序经其入口点运行，输入与输出都换成字符串；同一类中的测试不并行，控制台不会被争用。
public class ConsoleTests
{
    static string Run(string program, string input)
    {
        MethodInfo main = Assembly.Load(program).EntryPoint;
        StringWriter output = new StringWriter();
        Console.SetIn(new StringReader(input));
        Console.SetOut(output);
        // Main may be declared with or without a string[] parameter, so it gets an empty argument
        // array in the first case and null in the second.
        object[] args = main.GetParameters().Length == 0 ? null : new object[] { new string[0] };
        // DoNotWrapExceptions makes an exception from Main arrive as itself rather than as
        // TargetInvocationException, which lets ScoreThatIsNoNumberThrows see the FormatException
        // directly.
        main.Invoke(null, BindingFlags.DoNotWrapExceptions, null, args, null);
        return output.ToString();
    }

    [Theory]
    [InlineData("001_part", "100", "哇，你太棒了，居然能得满分！！！\n")]
    [InlineData("001_part", "60", "好险啊，刚及格。\n")]
    [InlineData("001_part", "0", "能得零分，估计你是天下第一人。\n")]
    [InlineData("001_part", "75", "你小子，要么不及格，要么成绩一般，反正就是没得满分。\n")]
    [InlineData("003_part", "13", "|第一种for循环|从1到13的阶乘是6227020800。\n|第二种for循环|从1到13的阶乘是6227020800\n")]
    [InlineData("003_part", "0", "|第一种for循环|从1到0的阶乘是1。\n|第二种for循环|从1到0的阶乘是1\n")]
    [InlineData("004_part", "", "441\n")]
    [InlineData("005_part", "", "正在捕获异常！\n执行finally子句！\n")]
    [InlineData("006_part", "", "正在调用非静态方法InstanceMethod()...\n正在调用静态方法StaticMethod()...\n")]
    [InlineData("007_part", "", "输出结果为：2007-9-15\n")]
    [InlineData("009_part", "", "第一次执行结果为：32767\n第二次执行结果为：-32768\n")]
    [InlineData("010_part", "13", "从1到13的阶乘为：6227020800\n")]
    [InlineData("011_part", "100", "从1到100连续相加的和为：5050\n")]
    [InlineData("011_part", "0", "从1到0连续相加的和为：0\n")]
    [InlineData("012_part", "zhao", "你好zhao，久仰大名！！！\n")]
    [InlineData("012_part", "qian", "qian？？？没听说过。\n")]
    [InlineData("013_part", "李四", "您好，李四,欢迎学习C#语言！\n")]
    [InlineData("014_part", "", "正在执行A函数\n正在执行B函数\n")]
    [InlineData("015_ZenbeMexRPG", "", "王二同学，今年21岁，03班学生，考试成绩为98,祝贺你！！！\n")]
    [InlineData("016_part", "5", "5的阶乘是120\n")]
    [InlineData("016_part", "0", "0的阶乘是1\n")]
    [InlineData("016_part", "21", "计算阶乘过程中发生溢出异常\n")]
    public void PrintsWhatItComputes(string program, string input, string expected)
    {
        // EndsWith rather than Equal, so any prompt printed before the result is ignored; for
        // example, 004_part with empty input only has to finish with "441\n".
        Assert.EndsWith(expected, Run(program, input));
    }

    [Fact]
    public void ScoreThatIsNoNumberThrows()
    {
        Assert.Throws<FormatException>(() => Run("001_part", "满分"));
    }
}
