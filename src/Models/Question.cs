/*
 * Identifies a question by an unsigned identifier and one of three types.
 */
namespace ETALib.Models
{
    public enum QuestionType
    { 
        Text = 11, 
        CheckBox = 5, 
        Checker = -100500 
    }

    public class Question
    {
        public ulong Id { set; get; }

        public QuestionType QuestionType { set; get; }
    }
}
