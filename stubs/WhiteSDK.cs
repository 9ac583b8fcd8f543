// Stand-in for the ad service: it counts ads.
public class WhiteSDK
{
    public static int ads;
    public static void ShowAds() => ads++;
}
