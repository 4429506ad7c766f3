/// <summary>
/// Holds a single static method, DoNothing, whose body is empty.
/// </summary>
internal static class Module1
{
    internal static void DoNothing()
    {
    }
}
