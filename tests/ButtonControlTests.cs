/*
 * Checks how ButtonControl sets up a level-select button from the saved PlayerPrefs, and how it
 * leaves the level select on Escape. Scenes.AwakeLevelButton puts the number in the child Text
 * before Awake runs.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class ButtonControlTests : SceneTest
{
    [Fact]
    public void Awake_GreysPlayedLevelsAndLocksLevelsAboveLevelCount()
    {
        PlayerPrefs.SetInt("LevelCount", 3);
        PlayerPrefs.SetString("PlayedLevel", "1,2");

        // With LevelCount 3 and PlayedLevel "1,2", level 2 is played (grey but clickable), level 3
        // is open and plain, and level 4 is above the count (grey and locked).
        GameObject played = Scenes.AwakeLevelButton(2);
        GameObject plain = Scenes.AwakeLevelButton(3);
        GameObject locked = Scenes.AwakeLevelButton(4);

        Assert.Equal(Color.gray, played.GetComponentInChildren<Text>().color);
        Assert.True(played.GetComponent<Button>().interactable);
        Assert.NotEqual(Color.gray, plain.GetComponentInChildren<Text>().color);
        Assert.True(plain.GetComponent<Button>().interactable);
        Assert.Equal(Color.gray, locked.GetComponentInChildren<Text>().color);
        Assert.False(locked.GetComponent<Button>().interactable);
        Assert.Equal("4", locked.GetComponentInChildren<Text>().text);
    }

    [Fact]
    public void Awake_SetsLevelCountToOneWhenMissingOrZero()
    {
        // With no saved LevelCount, GetInt gives 0, and Awake is expected to store 1. That leaves
        // level 2 locked.
        Assert.False(Scenes.AwakeLevelButton(2).GetComponent<Button>().interactable);
        Assert.Equal(1, PlayerPrefs.GetInt("LevelCount"));

        PlayerPrefs.SetInt("LevelCount", 0);
        Scenes.AwakeLevelButton(1);
        Assert.Equal(1, PlayerPrefs.GetInt("LevelCount"));
    }

    [Fact]
    public void Update_LoadsSceneOneOnlyOnEscape()
    {
        GameObject button = Scenes.AwakeLevelButton(1);

        // No key is held, so the scene must stay at 0, the scene SceneTest reloads after each
        // test.
        button.SendMessage("Update");
        Assert.Equal(0, Application.loadedLevel);

        Input.keyDown = KeyCode.Escape;
        button.SendMessage("Update");
        Assert.Equal(1, Application.loadedLevel);
    }

    [Fact]
    public void IntParseFast_ReadsDigits()
    {
        Assert.Equal(407, ButtonControl.IntParseFast("407"));
    }
}
