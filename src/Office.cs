/// <summary>
/// One office of the studio and the project it develops: stage times, focus points, genre and name.
/// </summary>
[System.Serializable]
public class Office {
    public bool working;
    public bool subworking;
    public bool Ispurchased;
    public bool ThisDlc;
    public bool ThisExpansion;
    public bool ThisRemaster;
    public bool ToRemake;
    public bool IsExclusive;
    public bool IsRemastered;
    /// <summary>
    /// Seconds of development so far; Game.Update adds the frame time while the office works.
    /// </summary>
    public float startdev;
    public int otime1;
    public int otime2;
    public int otime3;
    public int otime4;
    public int otimefinal;
    public int focuspoint;
    public string oMainGener;
    public string oSubGener;
    public string ogname;
    /// <summary>
    /// Name of the office object in Game.officeobjects that shows this office.
    /// </summary>
    public string OfficeShow;
}
