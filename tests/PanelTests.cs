/*
 * Plays office 0 to each production panel with NextStage, moves that panel's sliders, and checks
 * the points label, the scores after an update and what Ok charges. Each panel draws from the
 * office's focuspoint pool, which is 20 here. The label shows the points left, and a slider moved
 * past the pool is cut back. Ok subtracts the spent points and zeroes the sliders. Scores come
 * from a table picked by oSubGener, and Score maps a slider name to the field that holds its
 * score.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class PanelTests : SceneTest {
    [Fact]
    public void ProductionPanel1ScoresThreeSlidersAndChargesThemOnExit () {
        // Two NextStage calls reach stage 2 and open ProductionPanel1.
        NextStage();
        NextStage();
        scene.Slide("WorldDesign", 9);
        scene.Slide("LevelDesign", 5);
        scene.Slide("ContentDesign", 6);
        // 9 + 5 + 6 = 20 spends the whole pool, so the label reads 0 and stays white.
        Assert.Equal("0", TextOf("productiontext1"));
        Assert.Equal(Color.white, scene.game.productiontext1.color);
        scene.Wait(0.1f);
        Assert.Equal((4, 1, 4), (scene.panel1.prodoneworld, scene.panel1.prodonelevel, scene.panel1.prodoneContent));

        scene.Press("ProductionPanel1Ok");
        // Ok charges the 20 spent, which leaves 0.
        Assert.Equal(0, scene.game.Officez[0].focuspoint);
        Assert.False(Shown("ProductionPanel1"));
        Assert.Equal(0, scene.panel1.WorldDesign.value + scene.panel1.LevelDesign.value + scene.panel1.ContentDesign.value);
    }

    [Fact]
    public void Production2ScoresTwoSlidersAndChargesThemOnExit () {
        NextStage();
        NextStage();
        NextStage();
        scene.Slide("SgSlider", 8);
        scene.Slide("SsSlider", 9);
        // 8 + 9 = 17 spent from 20 leaves 3.
        Assert.Equal("3", TextOf("productiontext2"));
        scene.Wait(0.1f);
        Assert.Equal((5, 5), (scene.panel2.sgvale, scene.panel2.ssvale));

        scene.Press("Production2Ok");
        Assert.Equal(3, scene.game.Officez[0].focuspoint);
        Assert.False(Shown("ProductionPanel2"));
        Assert.Equal(0, scene.panel2.SgSlider.value + scene.panel2.SsSlider.value);
    }

    [Fact]
    public void Production3ScoresTwoSlidersAndChargesThemOnExit () {
        NextStage();
        NextStage();
        NextStage();
        NextStage();
        scene.Slide("FirstSlider", 7);
        scene.Slide("SecondSlider", 5);
        // 7 + 5 = 12 spent from 20 leaves 8.
        Assert.Equal("8", TextOf("productiontext3"));
        scene.Wait(0.1f);
        Assert.Equal((4, 4), (scene.panel3.savale, scene.panel3.suvale));

        scene.Press("Production3Ok");
        Assert.Equal(8, scene.game.Officez[0].focuspoint);
        Assert.False(Shown("ProductionPanel3"));
        Assert.Equal(0, scene.panel3.FirstSlider.value + scene.panel3.SecondSlider.value);
    }

    /// <summary>
    /// Past the pool the moved slider keeps only what the others leave. When the other slider
    /// alone holds more than the pool, the moved one goes to 0 and the label to a red "0"; the
    /// office keeps its points either way.
    /// </summary>
    [Theory]
    [InlineData(2, "WorldDesign", "LevelDesign")]
    [InlineData(2, "LevelDesign", "ContentDesign")]
    [InlineData(2, "ContentDesign", "WorldDesign")]
    [InlineData(3, "SgSlider", "SsSlider")]
    [InlineData(3, "SsSlider", "SgSlider")]
    [InlineData(4, "FirstSlider", "SecondSlider")]
    [InlineData(4, "SecondSlider", "FirstSlider")]
    public void ASliderPastThePoolTakesWhatIsLeftAndThePoolKeepsItsPoints (int stage, string moved, string other) {
        // Plays on until this stage's panel is open. Its label is productiontext1, 2 or 3.
        while (scene.game.stage < stage) {
            NextStage();
        }
        string label = "productiontext" + (stage - 1);
        // With a pool of 5 and the other slider at 3, moving to 9 is cut to 5 - 3 = 2, and the
        // label reads 0.
        scene.game.Officez[0].focuspoint = 5;
        scene.Slide(other, 3);
        Assert.Equal(2, scene.Slide(moved, 9));
        Assert.Equal("0", TextOf(label));
        Assert.Equal(Color.white, scene.Find(label).GetComponent<Text>().color);
        Assert.Equal(5, scene.game.Officez[0].focuspoint);

        // A pool of 2 is below the other slider's 3, so the moved slider goes to 0 and the label
        // turns red. Neither move changes focuspoint.
        scene.game.Officez[0].focuspoint = 2;
        Assert.Equal(0, scene.Slide(moved, 1));
        Assert.Equal("0", TextOf(label));
        Assert.Equal(Color.red, scene.Find(label).GetComponent<Text>().color);
        Assert.Equal(2, scene.game.Officez[0].focuspoint);
    }

    /// <summary>
    /// Levels that a sub-genre's table once left out, or listed under another level, now score.
    /// </summary>
    [Theory]
    [InlineData("Survival", 2, "LevelDesign", 8, 10, 3)]
    [InlineData("Survival", 2, "ContentDesign", 8, 10, 3)]
    [InlineData("Open world", 2, "WorldDesign", 8, 7, 2)]
    [InlineData("Open world", 2, "WorldDesign", 7, 10, 3)]
    [InlineData("Adventure", 3, "SgSlider", 5, 4, 2)]
    [InlineData("Stealth", 3, "SgSlider", 6, 8, 3)]
    [InlineData("Rhythm", 3, "SsSlider", 5, 4, 3)]
    [InlineData("Tower defense", 3, "SsSlider", 5, 8, 1)]
    [InlineData("Strategy", 4, "FirstSlider", 1, 8, 3)]
    [InlineData("Role-playing", 4, "SecondSlider", 8, 10, 2)]
    [InlineData("Sports", 4, "SecondSlider", 9, 8, 3)]
    public void EveryLevelOfASubGenresTableScores (string subGenre, int stage, string slider, float before, float level, int score) {
        scene.game.Officez[0].oSubGener = subGenre;
        while (scene.game.stage < stage) {
            NextStage();
        }
        // Each move is followed by a wait so an update scores it. The first move sets a different
        // level, so the second move is a change to the level under test.
        scene.Slide(slider, before);
        scene.Wait(0.1f);
        scene.Slide(slider, level);
        scene.Wait(0.1f);
        Assert.Equal(score, Score(slider));
    }

    /// <summary>
    /// Maps a slider name to its score field. Any name not listed falls through to SecondSlider's
    /// suvale.
    /// </summary>
    int Score (string slider) {
        switch (slider) {
            case "WorldDesign": return scene.panel1.prodoneworld;
            case "LevelDesign": return scene.panel1.prodonelevel;
            case "ContentDesign": return scene.panel1.prodoneContent;
            case "SgSlider": return scene.panel2.sgvale;
            case "SsSlider": return scene.panel2.ssvale;
            case "FirstSlider": return scene.panel3.savale;
            default: return scene.panel3.suvale;
        }
    }

    [Fact]
    public void ASubGenreNotInTheListLeavesTheScoresAsTheyWere () {
        scene.game.Officez[0].oSubGener = "Unknown";
        NextStage();
        NextStage();
        // An unknown sub-genre leaves Gnrno at 0, and a level of 10 still scores nothing.
        Assert.Equal(0, SubGenre.Gnrno);
        scene.Slide("LevelDesign", 10);
        scene.Wait(0.1f);
        Assert.Equal(0, scene.panel1.prodonelevel);
    }
}
