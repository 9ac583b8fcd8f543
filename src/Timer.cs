/// <summary>
/// Static seconds shared program-wide, starting at 180, which tests set before playing frames.
/// </summary>
public class Timer
{
    public static float timer = 180;
}
