/*
 * Reads a name and greets it warmly only when it is exactly "zhao", otherwise replies
 * dismissively.
 */
using System;
public class Hello{
    public static void Main(){
        Console.Write("请输入你的名字：");
        string name=Console.ReadLine();
        bool ifzhao;
        // The match is exact and case-sensitive, so "Zhao" takes the else branch.
        ifzhao=name=="zhao";//bool为判断用语，如果你输入的内容是zhao，则返回ture，否则返回false
        if(ifzhao){
            Console.WriteLine("你好{0}，久仰大名！！！",name);
        }else{
            Console.WriteLine("{0}？？？没听说过。",name);
        }
    }
}
