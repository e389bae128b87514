/// <summary>
/// The studio's cash.
/// </summary>
public class money {
    public static long Amount;
}
