/*
 * Checks what GameInit's Awake builds for the level saved under ToLevel in the three-road scene
 * from Scenes.AwakeLevelScene. Copies finds instantiated objects by the "(Clone)" suffix that
 * Object.Instantiate adds.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class GameInitTests : SceneTest
{
    private static GameObject[] Copies(string name)
    {
        return Object.FindObjectsOfType<GameObject>().Where(o => o.name == name + "(Clone)").ToArray();
    }

    [Fact]
    public void Awake_KeepsTheLevelsRoadAndPlacesFinishEnemiesAndCar()
    {
        PlayerPrefs.SetInt("ToLevel", 2);

        GameObject[] roads = Scenes.AwakeLevelScene("Enemy");

        Assert.Null(GameObject.Find("Road_1"));
        Assert.Null(GameObject.Find("Road_3"));
        Assert.Same(roads[1], GameObject.Find("Road_2"));
        Assert.True(roads[1].activeSelf);
        Assert.Equal(GameObject.Find("FinishPoint_2").transform.position, Copies("Finish").Single().transform.position);
        Assert.Equal(GameObject.Find("StartPoint_2").transform.position, Copies("Car").Single().transform.position);
        GameObject[] enemies = Copies("Enemy");
        // The number of enemies isn't fixed: anywhere from none to four copies passes.
        Assert.InRange(enemies.Length, 0, 4);
        foreach (GameObject enemy in enemies)
        {
            Vector3 at = enemy.transform.position;
            // Marker m sits at z = 100·m, and an enemy may stand 0 to 3 units past it, so dividing
            // z by 100 gives m. For example, z 302 gives Marker_3. Marker_1 should never hold an
            // enemy.
            int markerNumber = (int)(at.z / 100);
            Assert.InRange(markerNumber, 2, 5);
            Vector3 marker = GameObject.Find("Level_2/Marker_" + markerNumber).transform.position;
            Assert.InRange(at.x - marker.x, 0, 3);
            Assert.Equal(marker.y + 10, at.y);
            Assert.InRange(at.z - marker.z, 0, 3);
        }
    }

    [Fact]
    public void Awake_FirstRunStoresLevelOneAndBuildsIt()
    {
        GameObject[] roads = Scenes.AwakeLevelScene("Enemy");

        // With no ToLevel saved, Awake is expected to store 1 and build Road_1.
        Assert.Equal(1, PlayerPrefs.GetInt("ToLevel"));
        Assert.True(roads[0].activeSelf);
        Assert.Null(GameObject.Find("Road_2"));
        Assert.Equal(GameObject.Find("StartPoint_1").transform.position, Copies("Car").Single().transform.position);
    }
}
