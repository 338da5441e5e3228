/*
 * Fills a Student value and prints its four fields through one composite format string.
 */
using System;

namespace ZenbeMexRPG
{
    public class Hello
    {
        public static void Main()
        {
            // The struct is never constructed, so all four fields must be assigned before it is
            // read.
            Student stu;
            stu.Name = "王二";
            stu.Age = 21;
            stu.Class = "03班";
            stu.Score = 98;
            string s = "{0}同学，今年{1}岁，{2}学生，考试成绩为{3},祝贺你！！！";
            object[] objs = { stu.Name, stu.Age, stu.Class, stu.Score };
            Console.WriteLine(s, objs);
        }
    }
}
