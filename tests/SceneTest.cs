using System.Globalization;
using UnityEngine;
using Xunit;

// The scripts share static state (money.Amount, Time.timeScale, SubGenre.Gnrno).
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// A fresh example scene with the scripts' static state as a new studio has it.
/// </summary>
public abstract class SceneTest {
    protected readonly Scene scene;

    protected SceneTest () {
        CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
        money.Amount = 0;
        LoanManager.Bmoney = 0;
        LoanManager.uloan = 0;
        LoanManager.cloan = 0;
        LoanManager.iloan = 0;
        Investor.iloan = 0;
        CReputation.Reputation = 1;
        oscar.ptym = false;
        SubGenre.Gnrno = 0;
        Game.subgenername = null;
        Time.timeScale = 1;
        scene = new Scene();
    }

    protected bool Shown (string name) {
        return scene.Find(name).activeInHierarchy;
    }

    protected string TextOf (string name) {
        return scene.Find(name).GetComponent<UnityEngine.UI.Text>().text;
    }

    /// <summary>
    /// Plays office 0 on to its next stage, closing the panel the last stage opened.
    /// </summary>
    protected void NextStage () {
        switch (scene.game.stage) {
            case 0:
                scene.game.Officez[0].working = true;
                scene.Wait(3.2f);
                break;
            case 1:
                scene.Press("PreProductionOk");
                scene.Wait(2.5f);
                break;
            case 2:
                scene.Press("ProductionPanel1Ok");
                scene.Wait(4);
                break;
            default:
                scene.Press("Production2Ok");
                scene.Wait(4);
                break;
        }
    }
}
