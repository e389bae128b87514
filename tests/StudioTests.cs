/*
 * Checks the renamer and the saver. Typing a name and renaming sets the target's name, and after
 * an update the label shows it. Saving records the object's active flag as 1 or 0 together with
 * its text.
 */
using Xunit;

public class StudioTests : SceneTest {
    [Fact]
    public void RenamingNamesTheStudioAndItsButton () {
        scene.Type("NameField", "Pixel Forge");
        scene.Press("Rename");
        Assert.Equal("Pixel Forge", scene.renamer.TargetObject.name);
        scene.Wait(0.1f);
        Assert.Equal("Pixel Forge", TextOf("RenameLabel"));
    }

    [Fact]
    public void SavingKeepsWhetherTheObjectIsShownAndWhatItSays () {
        scene.Press("Save");
        Assert.Equal((1, "Slot 1"), (scene.saver.isactiv, scene.saver.info));
        scene.saver.gameObject.SetActive(false);
        scene.Press("Save");
        Assert.Equal((0, "SaveSlot"), (scene.saver.isactiv, scene.saver.info));
    }
}
