/*
 * Assembles a level scene from the saved level number. It keeps only the matching road, places
 * clones of the Finish and Car objects at that level's finish and start points, and scatters
 * random enemies along the level's markers. Awake runs these steps in a fixed order, because the
 * start and finish points can only be found after SetupRoad activates the chosen road. The static
 * MAP and CAR values are also read by Ads to pick its ad unit IDs.
 */
using UnityEngine;

public class GameInit : MonoBehaviour {
    public GameObject Car;
    public GameObject Finish;
    GameObject StartPoint;
    GameObject FinishPoint;
    public GameObject[] Roads;
    public GameObject[] EnemyObjects;
    public int ToLevel = 1;
    int lastToLevel = 1;
    int totalLevel = 20;
    /// <summary>
    /// Ads reads MAP as row MAP - 1 and CAR as column CAR - 1 of its ad unit tables.
    /// </summary>
    public static int MAP = 4; // 1, 2, 3, 4, 5, 6 harita keyi
    public static int CAR = 11; // 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, ..., 30 Car keyi
    bool flag = true;
    public static string COMPANY_NAME = "soltenor";
    public static string BUNDLE_ID = "com.soltenor.";
    int totalLevelCount;
    
    /// <summary>
    /// Maps a 1-based level number to a road and level id; each entry equals its position plus one,
    /// so level N uses id N. Only ToLevel values 1..40 are valid, and anything else makes
    /// MapSets[ToLevel - 1] throw.
    /// </summary>
    static int[] MapSets = new int[] {
        1,2,3,4,5,6,7,8,9,10,11,12,13,14,15,16,17,18,19,20,21,22,23,24,25,26,27,28,29,30,31,32,33,34,35,36,37,38,39,40
    }; // Put map ID on MapSets

    // Use this for initialization
    void Awake() {
        if (!PlayerPrefs.HasKey("ToLevel"))
        {
            PlayerPrefs.SetInt("ToLevel", 1);
        }
        // Defaults to 1 when nothing has been saved yet.
        ToLevel = PlayerPrefs.GetInt("ToLevel");
        // Batanın haritasını buluyorum, mapset dizisine göre, daha sonra bu haritaya göre random enemy ekliyorum...
        lastToLevel = MapSets[ToLevel - 1];
        // This must come before the Find calls below, because GameObject.Find returns only active
        // objects and SetupRoad is what activates the chosen road.
        SetupRoad(MapSets[ToLevel - 1]);
        StartPoint = GameObject.Find("StartPoint_" + lastToLevel);
        FinishPoint = GameObject.Find("FinishPoint_" + lastToLevel);
        Debug.Log("Oluşturulan StartPoint: StartPoint_" + lastToLevel);
        Debug.Log("Oluşturulan FinishPoint: FinishPoint_" + lastToLevel);
        SetupMap();
        SetupEnemyObjects();
        SetupCar();
    }
    /// <summary>
    /// Skips child 0, then for every other child index i spawns a random enemy near Marker_(i + 1)
    /// with an 80% chance. The chance comes from randomNum % 5 being 0..3 for 16 of the 20 values
    /// 0..19. With 5 children, i runs from 1 to 4 and uses Marker_2 to Marker_5.
    /// </summary>
    void SetupEnemyObjects()
    {
        for (int i = 0; i < GameObject.Find("Level_" + lastToLevel).transform.childCount; i++)
        {
            Debug.Log("Markers Count: " + GameObject.Find("Level_" + lastToLevel).transform.childCount);
            if (i == 0 || i == GameObject.Find("Level_" + lastToLevel).transform.childCount)
            {
                continue;
            }
            else
            {
                int randomNum = Random.Range(0, 20);
                if(randomNum % 5 < 4)
                {
                    GameObject EnemyObject = EnemyObjects[Random.Range(0, EnemyObjects.Length)];
                    EnemyObject.transform.position = GameObject.Find("Level_" + lastToLevel + "/Marker_" + (i + 1)).transform.position;
                    // Random.Range with int arguments excludes its maximum, so x and z shift by
                    // 0..3 units, while y is raised by 10 above the marker.
                    EnemyObject.transform.position = new Vector3(EnemyObject.transform.position.x + Random.Range(0, 4), EnemyObject.transform.position.y + 10, EnemyObject.transform.position.z + Random.Range(0, 4));
                    EnemyObject.transform.rotation = GameObject.Find("Level_" + lastToLevel + "/Marker_" + (i + 1)).transform.rotation;
                    // The template's transform is set before cloning, so the clone starts with
                    // that position and rotation; SetupMap and SetupCar use the same approach.
                    Instantiate(EnemyObject);
                }
            }
        }
    }
    /// <summary>
    /// Keeps Roads[WhichRoad - 1] active and destroys every other road; for example, WhichRoad 3
    /// keeps index 2.
    /// </summary>
    void SetupRoad(int WhichRoad)
    {
        for (int i = 0; i < Roads.Length; i++)
        {
            if (i == WhichRoad - 1)
            {
                Roads[i].SetActive(true);
            }
            else
            {
                Destroy(Roads[i]);
            }
        }
    }
    void SetupMap()
    {
        Finish.transform.position = FinishPoint.transform.position;
        Finish.transform.rotation = FinishPoint.transform.rotation;
        Instantiate(Finish);
    }
    /// <summary>
    /// Needs the StartPoint found in Awake; if no active StartPoint_N exists, StartPoint is null
    /// and this throws NullReferenceException.
    /// </summary>
    void SetupCar()
    {
        Car.transform.position = StartPoint.transform.position;
        Car.transform.rotation = StartPoint.transform.rotation;
        Instantiate(Car);
    }
	void Update () {

	}
}
