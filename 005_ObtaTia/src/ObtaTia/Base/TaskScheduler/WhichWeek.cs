/*
 * Week within a month, numbered 1 to 4, with 5 for the last.
 */
namespace ObtaTia.Base.TaskScheduler
{
    public enum WhichWeek : short
    {
        None = 0,
        FirstWeek = 1,
        SecondWeek = 2,
        ThirdWeek = 3,
        FourthWeek = 4,
        LastWeek = 5
    }
}
