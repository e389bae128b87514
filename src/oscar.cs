/// <summary>
/// Set once the studio has been warned that its balance is below zero.
/// </summary>
public class oscar {
    public static bool ptym;
}
