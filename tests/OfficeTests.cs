/*
 * Runs the offices of the example scene through timed waits and checks the stage label, panels,
 * progress bar and pause state. Setting an office's working flag starts it. Each stage stops on a
 * panel with Time.timeScale at 0, and startdev does not move until that panel's Ok press. The
 * theories check which office becomes the shown one, how far its startdev moves in the same wait,
 * and which progress values it brings.
 */
using System;
using UnityEngine;
using Xunit;

public class OfficeTests : SceneTest {
    [Fact]
    public void AnOfficeDevelopsAGameThroughEveryStage () {
        scene.game.Officez[0].working = true;
        scene.Wait(0.5f);
        Assert.Equal("Concept", TextOf("Gstatetext"));

        // 3.2 s in total reaches PreProduction, which is the same wait NextStage uses from stage
        // 0.
        scene.Wait(2.7f);
        Assert.Equal("PreProduction", TextOf("Gstatetext"));
        Assert.True(Shown("PreProductionPanel"));
        Assert.Equal("20", TextOf("productiontext"));
        Assert.Equal("Action/Platformer", TextOf("Ogener1"));
        Assert.Equal("Sky Hopper", TextOf("Oname1"));
        Assert.True(Shown("Office1") && Shown("Employees1"));
        Assert.Equal(30, scene.game.progressbar.maxValue);
        Assert.Equal(3, (int)scene.game.progressbar.value);
        Assert.Equal(0, Time.timeScale);
        // Startdev is recorded before a 2 s wait to show the pause: at time scale 0 it stays the
        // same.
        float paused = scene.game.Officez[0].startdev;
        scene.Wait(2);
        Assert.Equal(paused, scene.game.Officez[0].startdev);

        scene.Press("PreProductionOk");
        scene.Wait(2.5f);
        Assert.Equal("Production", TextOf("Gstatetext"));
        Assert.True(Shown("ProductionPanel1"));
        Assert.Equal(2, scene.game.stage);
        Assert.Equal(0, Time.timeScale);
        paused = scene.game.Officez[0].startdev;
        scene.Wait(3);
        Assert.Equal(paused, scene.game.Officez[0].startdev);
        Assert.False(Shown("ProductionPanel2"));
        // NextStage presses ProductionPanel1Ok and waits 4 s, so startdev grows before the next
        // stop.
        NextStage();
        Assert.True(scene.game.Officez[0].startdev > paused);
        Assert.True(Shown("ProductionPanel2"));
        Assert.Equal(3, scene.game.stage);
        Assert.Equal(0, Time.timeScale);
        NextStage();
        Assert.True(Shown("ProductionPanel3"));
        Assert.Equal(0, Time.timeScale);
        Assert.Equal(4, scene.game.stage);
        Assert.Equal("Sky Hopper", TextOf("Oname4"));

        scene.Press("Production3Ok");
        // After the last Ok, 10 s reaches PostProduction and 5 more reach Finish.
        scene.Wait(10);
        Assert.Equal(gamestate._gamestate.PostProduction, scene.game.game_state.gstate);
        scene.Wait(5);
        Assert.Equal("Finish", TextOf("Gstatetext"));
    }

    [Fact]
    public void TheExpansionButtonOpensTheListOnAnIdleOfficeOnly () {
        scene.Press("Expansion");
        Assert.True(Shown("ListPanel"));
        Assert.True(scene.game.IsThisExpansion);
        Assert.False(Shown("Peripheral"));

        // Resets the list and shows the peripheral, then marks the office working so the second
        // press takes the busy branch.
        scene.game.listpanel.SetActive(false);
        scene.game.peripheral.SetActive(true);
        scene.game.Officez[0].working = true;
        scene.Press("Expansion");
        Assert.False(Shown("ListPanel"));
        Assert.True(Shown("GameDevPanel"));
        Assert.Equal("The Studio is already working on the project.", TextOf("GameDevText"));
        Assert.False(Shown("Peripheral"));
    }

    [Theory]
    [InlineData(1, 1)]
    [InlineData(2, 2)]
    [InlineData(3, 2)]
    [InlineData(4, 2)]
    [InlineData(5, 2)]
    public void EachOfficeStepsItsOwnWayPastAStage (int office, int step) {
        // After 3.2 s, office 1's startdev ends at 4 and offices 2 to 5 end at 5. The shown
        // office, its panels and Game.subgenername follow whichever office staged.
        scene.game.Officez[office].working = true;
        scene.Wait(3.2f);
        Assert.Equal(3 + step, (int)scene.game.Officez[office].startdev);
        Assert.Equal(office, scene.game.officeno);
        Assert.True(Shown("Office" + (office + 1)) && Shown("Employees" + (office + 1)));
        Assert.False(Shown("Office1") || Shown("Employees1"));
        Assert.Equal(scene.game.Officez[office].oSubGener, Game.subgenername);
    }

    [Theory]
    [InlineData(1)]
    [InlineData(2)]
    public void AnOfficesPreProductionShowsItsOwnProgressAfterOfficeZeroStaged (int office) {
        scene.game.Officez[0].working = true;
        scene.game.Officez[office].working = true;
        // An otimefinal of 40 becomes the bar's maximum, which shows the bar follows the office
        // that staged.
        scene.game.Officez[office].otimefinal = 40;
        scene.Wait(3.2f);
        Assert.Equal(office, scene.game.officeno);
        Assert.Equal(40, scene.game.progressbar.maxValue);
    }

    [Fact]
    public void AnOfficeShowThatNamesNoOfficeObjectThrows () {
        scene.game.Officez[1].working = true;
        // An OfficeShow naming no object makes the wait throw when the office stages.
        scene.game.Officez[1].OfficeShow = "Nowhere";
        Assert.Throws<ArgumentOutOfRangeException>(() => scene.Wait(3.2f));
    }
}
