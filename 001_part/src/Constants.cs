public class Constants
{
    /// <summary>
    /// Const is baked into callers at compile time, so rebuild them after changing.
    /// </summary>
    public const int COIN = 2;
}
