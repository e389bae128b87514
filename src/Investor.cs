/// <summary>
/// What the studio owes its investor.
/// </summary>
public class Investor {
    public static long iloan;
}
