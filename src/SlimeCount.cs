/// <summary>
/// A static count shared program-wide, which the Restart test expects to be reset to zero.
/// </summary>
public class SlimeCount
{
    public static int count;
}
