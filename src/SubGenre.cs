/// <summary>
/// Finds which score table the production panels use for the sub-genre on screen.
/// </summary>
public class SubGenre {
    /// <summary>
    /// 1 to 22, the table of the sub-genre; 0 when the name is not in the list.
    /// </summary>
    public static int Gnrno;

    /// <summary>
    /// Sub-genre names in table order.
    /// </summary>
    static readonly string[] names = {
        "Platformer", "Shooter", "Racing", "Puzzle", "Strategy", "Role-playing", "Sports", "Fighting",
        "Horror", "Adventure", "Simulation", "Stealth", "Survival", "Sandbox", "Rhythm", "Card",
        "Tower defense", "Roguelike", "Visual novel", "Party", "Educational", "Open world"
    };

    /// <summary>
    /// Sets Gnrno from Game.subgenername: its 1-based place in the list.
    /// </summary>
    public static void CheckSubG() {
        Gnrno = System.Array.IndexOf(names, Game.subgenername) + 1;
    }
}
