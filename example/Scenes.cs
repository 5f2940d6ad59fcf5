using UnityEngine;
using UnityEngine.UI;

// What the game's scenes hold, built in code, with each script's fields set as the scene sets
// them and Awake called as Unity calls it on loading the scene.
public static class Scenes
{
    public static Ads AwakeAds(bool debugControl)
    {
        Ads ads = new GameObject("Ads").AddComponent<Ads>();
        ads.DebugControl = debugControl;
        ads.gameObject.SendMessage("Awake");
        return ads;
    }

    // A level-select button: a Button, its number in a child Text, and ButtonControl.
    public static GameObject AwakeLevelButton(int number)
    {
        GameObject button = new GameObject("Level" + number);
        button.AddComponent<Button>();
        GameObject label = new GameObject("Text");
        label.AddComponent<Text>().text = number.ToString();
        label.transform.SetParent(button.transform);
        button.AddComponent<ButtonControl>();
        button.SendMessage("Awake");
        return button;
    }

    // Roads Road_1 to Road_3, inactive, each with StartPoint_N, FinishPoint_N and Level_N
    // holding Marker_1 to Marker_5, all apart; the Car, Finish and enemy prefabs; GameInit.
    public static GameObject[] AwakeLevelScene(params string[] enemyNames)
    {
        GameObject[] roads = new GameObject[3];
        for (int n = 1; n <= 3; n++)
        {
            roads[n - 1] = new GameObject("Road_" + n);
            roads[n - 1].SetActive(false);
            Child("StartPoint_" + n, roads[n - 1], new Vector3(n * 1000, 0, 0));
            Child("FinishPoint_" + n, roads[n - 1], new Vector3(n * 1000, 0, 900));
            GameObject level = Child("Level_" + n, roads[n - 1], new Vector3(n * 1000, 50, 0));
            for (int m = 1; m <= 5; m++)
            {
                Child("Marker_" + m, level, new Vector3(n * 1000, 0, m * 100));
            }
        }
        GameInit game = new GameObject("GameInit").AddComponent<GameInit>();
        game.Roads = roads;
        game.Car = new GameObject("Car");
        game.Finish = new GameObject("Finish");
        game.EnemyObjects = new GameObject[enemyNames.Length];
        for (int i = 0; i < enemyNames.Length; i++)
        {
            game.EnemyObjects[i] = new GameObject(enemyNames[i]);
        }
        game.gameObject.SendMessage("Awake");
        return roads;
    }

    private static GameObject Child(string name, GameObject parent, Vector3 position)
    {
        GameObject child = new GameObject(name);
        child.transform.position = position;
        child.transform.SetParent(parent.transform);
        return child;
    }
}
