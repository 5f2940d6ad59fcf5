/*
 * Sets up a level-select button from the number on its child Text and the unlock progress saved in
 * PlayerPrefs, and returns to the scene at build index 1 when Escape is pressed. Buttons numbered
 * above the saved LevelCount are greyed out and made non-interactable. Unlocked buttons whose
 * number appears in the comma-separated PlayedLevel string are greyed but stay clickable.
 */
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class ButtonControl : MonoBehaviour {

    private int CurrentLevelCount;
    private bool Played = false;
    private bool Locked = false;
    
    /// <summary>
    /// Runs every frame on each button instance, so any button in the scene can handle the Escape
    /// press.
    /// </summary>
    void Update()
    {
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            Application.LoadLevel(1);
        }
    }
    /// <summary>
    /// Builds the number digit by digit with no validation: "12" gives 0*10+1 = 1, then 1*10+2 =
    /// 12. An empty string gives 0, and any character other than 0-9 yields a meaningless value.
    /// </summary>
    public static int IntParseFast(string value)
    {
        int result = 0;
        for (int i = 0; i < value.Length; i++)
        {
            char letter = value[i];
            result = 10 * result + (letter - '0');
        }
        return result;
    }
    void Awake()
    {
        // The label must parse as an int or int.Parse throws; the parsed value is the level this
        // button stands for.
        CurrentLevelCount = int.Parse(gameObject.GetComponentInChildren<Text>().text);
        if (!PlayerPrefs.HasKey("LevelCount"))
        {
            PlayerPrefs.SetInt("LevelCount", 1); // = unlocked for level 1
        }
        else if (PlayerPrefs.GetInt("LevelCount") == 0)
        {
            // A stored 0 is treated like a missing key, so level 1 is always unlocked.
            PlayerPrefs.SetInt("LevelCount", 1);
        }
        if (PlayerPrefs.HasKey("LevelCount"))
        {
            // Eğer level teki sayı level_count ile aynı ise, buton aktif olsun ve kullanıcı etkileşime girebilsin...
            // Eğer değil ise, Ordaki numarası büyük IDE görünsün, inaktif olsun.
            
            int LevelCount = PlayerPrefs.GetInt("LevelCount");
            // For example, with LevelCount 3, buttons 4 and above are locked while buttons 1 to 3
            // stay usable.
            if (CurrentLevelCount > LevelCount)
            {
                gameObject.GetComponentInChildren<Text>().text = CurrentLevelCount.ToString();
                gameObject.GetComponentInChildren<Text>().color = Color.gray;
                gameObject.GetComponent<Button>().interactable = false;
            }
            else
            {
                // Writing back the parsed value normalizes the label, so "05" becomes "5".
                gameObject.GetComponentInChildren<Text>().text = CurrentLevelCount.ToString();
                if (PlayerPrefs.HasKey("PlayedLevel"))
                {
                    string PlayedLevel = PlayerPrefs.GetString("PlayedLevel");
                    // With PlayedLevel set to "1,3", buttons 1 and 3 turn grey if they are
                    // unlocked.
                    string[] PlayedLevels = PlayedLevel.Split(',');
                    foreach (string number in PlayedLevels)
                    {
                        int playedCount = IntParseFast(number);
                        if (playedCount == CurrentLevelCount)
                        {
                            gameObject.GetComponentInChildren<Text>().color = Color.gray;
                        }
                    }
                }
            }
        }
    }
}
