using UnityEngine;
using Xunit;

public class PanelTests : SceneTest {
    [Fact]
    public void ProductionPanel1ScoresThreeSlidersAndChargesThemOnExit () {
        NextStage();
        NextStage();
        scene.Slide("WorldDesign", 9);
        scene.Slide("LevelDesign", 5);
        scene.Slide("ContentDesign", 6);
        Assert.Equal("0", TextOf("productiontext1"));
        Assert.Equal(Color.white, scene.game.productiontext1.color);
        scene.Wait(0.1f);
        Assert.Equal((4, 1, 4), (scene.panel1.prodoneworld, scene.panel1.prodonelevel, scene.panel1.prodoneContent));

        scene.Press("ProductionPanel1Ok");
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
        Assert.Equal("8", TextOf("productiontext3"));
        scene.Wait(0.1f);
        Assert.Equal((4, 4), (scene.panel3.savale, scene.panel3.suvale));

        scene.Press("Production3Ok");
        Assert.Equal(8, scene.game.Officez[0].focuspoint);
        Assert.False(Shown("ProductionPanel3"));
        Assert.Equal(0, scene.panel3.FirstSlider.value + scene.panel3.SecondSlider.value);
    }

    /// <summary>
    /// Past the pool the moved slider gives back one step; still over, the pool is emptied and the
    /// label turns red; on exit the pool stays at 0.
    /// </summary>
    [Fact]
    public void OverspendingGivesBackOneStepThenEmptiesThePool () {
        NextStage();
        NextStage();
        scene.game.Officez[0].focuspoint = 5;
        Assert.Equal(4, scene.Slide("WorldDesign", 4));
        Assert.Equal(1, scene.Slide("LevelDesign", 2));
        Assert.Equal(Color.white, scene.game.productiontext1.color);
        Assert.Equal(2, scene.Slide("ContentDesign", 3));
        Assert.Equal(0, scene.game.Officez[0].focuspoint);
        Assert.Equal("0", TextOf("productiontext1"));
        Assert.Equal(Color.red, scene.game.productiontext1.color);
        scene.Press("ProductionPanel1Ok");
        Assert.Equal(0, scene.game.Officez[0].focuspoint);

        scene.Wait(4);
        Assert.Equal(1, scene.Slide("SsSlider", 2));
        Assert.Equal(Color.red, scene.game.productiontext2.color);
        scene.Press("Production2Ok");
        Assert.Equal(0, scene.game.Officez[0].focuspoint);

        scene.Wait(4);
        Assert.Equal(2, scene.Slide("FirstSlider", 3));
        Assert.Equal(Color.red, scene.game.productiontext3.color);
        scene.Press("Production3Ok");
        Assert.Equal(0, scene.game.Officez[0].focuspoint);
    }

    [Fact]
    public void ASubGenreNotInTheListLeavesTheScoresAsTheyWere () {
        scene.game.Officez[0].oSubGener = "Unknown";
        NextStage();
        NextStage();
        Assert.Equal(0, SubGenre.Gnrno);
        scene.Slide("LevelDesign", 10);
        scene.Wait(0.1f);
        Assert.Equal(0, scene.panel1.prodonelevel);
    }
}
