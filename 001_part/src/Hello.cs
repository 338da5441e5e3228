using System;
class Hello
{
	public static void Main()
	{
		Console.Write("请输入你的考试得分（最高分100）：");
		// int.Parse throws on non-numeric input, and no range check is made, so 150 is accepted.
		int num= int.Parse(Console.ReadLine());
		string str;
		switch(num)
		{
			// Only exact scores 100, 60 and 0 get their own message; 59 or 99 fall to default.
			case 100:
				str="哇，你太棒了，居然能得满分！！！";
				break;
			case 60:
				str="好险啊，刚及格。";
				break;
			case 0:
				str="能得零分，估计你是天下第一人。";
				break;
			default:
				str="你小子，要么不及格，要么成绩一般，反正就是没得满分。";
				break;
		}
		Console.WriteLine(str);
	}
}
