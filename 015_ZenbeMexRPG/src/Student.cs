/*
 * Value type grouping a student's name, age, class and score.
 */
namespace ZenbeMexRPG
{
    struct Student
    {
        public string Name;
        public uint Age;
        public string Class;
        public uint Score;
    }
}
