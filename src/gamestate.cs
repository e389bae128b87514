/// <summary>
/// Development stage of the project on screen.
/// </summary>
[System.Serializable]
public class gamestate {
    public enum _gamestate { Concept, PreProduction, Production, PostProduction }

    public _gamestate gstate;
}
