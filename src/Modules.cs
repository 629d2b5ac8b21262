/// <summary>
/// Two shared counters, each raised by one per reward call.
/// </summary>
public static class Modules
{
    public static int keys, skis;

    public static void RewardKeysSkis()
    {
        keys++;
        skis++;
    }
}
