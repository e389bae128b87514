/// <summary>
/// The studio's reputation tier, 1 to 5. A new studio starts at 1.
/// </summary>
public class CReputation {
    public static int Reputation = 1;
}
