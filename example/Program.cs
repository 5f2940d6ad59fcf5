// The start: plays Unity's part, with no Unity here. It loads the scenes that Scenes builds,
// calls Update as the engine does and the ads' public methods as the game's buttons do, then
// prints what a player would see.
using System;
using UnityEngine;
using UnityEngine.UI;

Console.WriteLine("== 1. Ads, network: " + AdSettings.AdTypes + " ==");
Ads ads = Scenes.AwakeAds(true);
ads.ShowBannerAd();
ads.ShowSplashAd();
ads.ShowSplashAd();

Console.WriteLine();
Console.WriteLine("== 2. Level select, saved game: LevelCount = 3, PlayedLevel = \"1,2\" ==");
PlayerPrefs.SetInt("LevelCount", 3);
PlayerPrefs.SetString("PlayedLevel", "1,2");
GameObject firstButton = null;
for (int n = 1; n <= 5; n++)
{
    GameObject button = Scenes.AwakeLevelButton(n);
    Text text = button.GetComponentInChildren<Text>();
    Console.WriteLine("Level " + text.text + ": grey " + text.color.Equals(Color.gray) + ", interactable " + button.GetComponent<Button>().interactable);
    firstButton ??= button;
}

Console.WriteLine();
Console.WriteLine("== 3. Back: Escape held down for one frame ==");
Input.keyDown = KeyCode.Escape;
firstButton.SendMessage("Update");
Input.keyDown = null;
Console.WriteLine("Scene loaded: " + Application.loadedLevel);

Console.WriteLine();
Console.WriteLine("== 4. A level: ToLevel = 2 ==");
PlayerPrefs.SetInt("ToLevel", 2);
GameObject[] roads = Scenes.AwakeLevelScene("Enemy_A", "Enemy_B");
foreach (GameObject road in roads)
{
    Console.WriteLine(road.name + (GameObject.Find(road.name) == null ? ": destroyed" : ": left, active " + road.activeSelf));
}
foreach (GameObject copy in UnityEngine.Object.FindObjectsOfType<GameObject>())
{
    if (copy.name.EndsWith("(Clone)"))
    {
        Console.WriteLine(copy.name + " stands at " + copy.transform.position);
    }
}
