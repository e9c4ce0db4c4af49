/*
 * Builds the stage-clear results screen and commits the stage's gains to the shared
 * DataObjectScript. Start finds that object and walks the direct children of this transform by
 * name to bind Text and Button components. It writes the stage counters into them and resets some
 * of those counters, then merges each temp collection into its permanent one and appends a line
 * per entry to the matching text. Only after all merges does it call clearTemp and Save, so the
 * stored data includes this stage's results. Update, NextComment and reStartStage react to input
 * afterwards, and reStartStage uses the stage number read in Start.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class StageClearScript : MonoBehaviour {

    /// <summary>
    /// Shared game data found in Start. All progress reads and writes below go through it, so the
    /// scene needs one DataObjectScript.
    /// </summary>
    DataObjectScript DOS = null;

    /// <summary>
    /// Bound in Start by matching child object names. The loop looks only one level deep, except
    /// under CommentLine.
    /// </summary>
    Text commentText, clearText, mainText, subText, barrageText, generatorText, shipText, humansText
    , earthPopText, earthSararyText, earthResourceText, earthLevelText, getText, distText, dayText;

    /// <summary>
    /// Index of the last random comment chosen by NextComment.
    /// </summary>
    int talk_no_1;

    int last_stage_number;

    Button nextCommentButton, reButton;

    // Use this for initialization
    void Start () {

        SoundManagerScript.Instance.PlayBGM(5);

        DOS = FindObjectOfType<DataObjectScript>();

        // Read from column 16 of the current area's row in StageData.area_data. It decides whether
        // ReButton is shown and what reStartStage passes on. int.Parse throws if that entry is not
        // an integer.
        last_stage_number = int.Parse(StageData.area_data[DOS.area_number][16]);

        // Time.timeScale persists across scene loads, so it is set back to normal speed here.
        Time.timeScale = 1.0f;

        int[] _date;
        // Computed before the loop because the DayName branch below sets clear_days_num to 0, and
        // calling DateAdd after it would pass zero. Only elements 0 and 1 are read, by EarthPop
        // and EarthSarary.
        _date = FunctionScript.DateAdd(DOS.clear_days_num, DOS);

        foreach (Transform child in this.transform)
        {
            if (child.name == "CommentLine")
            {
                foreach (Transform child1 in child.transform)
                {
                    if (child1.name == "Comment")
                    {
                        commentText = child1.transform.gameObject.GetComponent<Text>();

                        // Shows the first entry of comment row 0 as soon as the Text is bound,
                        // since dispComment needs commentText set first.
                        dispComment(0, 0, false);
                    }

                    if (child1.name == "NextComment")
                    {
                        nextCommentButton = child1.transform.gameObject.GetComponent<Button>();
                    }
                }
            }

            if (child.name == "Title")
            {
                clearText = child.gameObject.GetComponent<Text>();

                // With chip_get set, STAGE_CLEAR4 is appended to the title.
                if (DOS.chip_get == true)
                {
                    clearText.text = NameData.STAGE_CLEAR + NameData.STAGE_CLEAR4;
                }
                else
                {
                    clearText.text = NameData.STAGE_CLEAR;
                }

            }

            if (child.name == "GetName")
            {
                getText = child.gameObject.GetComponent<Text>();

                getText.text = NameData.STAGE_CLEAR1 + DOS.clear_defeat_num;
                // Reset right after display so the next stage counts from zero. The same pattern
                // follows for distance and days.
                DOS.clear_defeat_num = 0;
            }

            if (child.name == "EarthLevel")
            {
                earthLevelText = child.gameObject.GetComponent<Text>();

                earthLevelText.text = NameData.LEV + DOS.earth_level;
            }

            if (child.name == "DistName")
            {
                distText = child.gameObject.GetComponent<Text>();

                distText.text = NameData.STAGE_CLEAR2 + DOS.clear_distance_num;
                // The stage distance is added to the running total before the stage counter is
                // cleared.
                DOS.distance += DOS.clear_distance_num;
                DOS.clear_distance_num = 0;
            }

            if (child.name == "DayName")
            {
                dayText = child.gameObject.GetComponent<Text>();

                dayText.text = NameData.STAGE_CLEAR3 + DOS.clear_days_num;
                DOS.clear_days_num = 0;
            }

            if (child.name == "MainName")
            {
                mainText = child.gameObject.GetComponent<Text>();

                // These six texts start empty, and the merge loops after the child loop append to
                // them.
                mainText.text = string.Empty;

            }

            if (child.name == "SubName")
            {
                subText = child.gameObject.GetComponent<Text>();

                subText.text = string.Empty;
            }

            if (child.name == "BarrageName")
            {
                barrageText = child.gameObject.GetComponent<Text>();

                barrageText.text = string.Empty;
            }

            if (child.name == "GeneratorName")
            {
                generatorText = child.gameObject.GetComponent<Text>();

                generatorText.text = string.Empty;
            }

            if (child.name == "ShipName")
            {
                shipText = child.gameObject.GetComponent<Text>();

                shipText.text = string.Empty;
            }

            if (child.name == "HumansName")
            {
                humansText = child.gameObject.GetComponent<Text>();
                humansText.text = string.Empty;
            }

            if (child.name == "EarthPop")
            {
                earthPopText = child.gameObject.GetComponent<Text>();

                earthPopText.text = NameData.STAGE_POP + NameData.PLUS + _date[0] + NameData.POP_NUM;
            }

            if (child.name == "EarthSarary")
            {
                earthSararyText = child.gameObject.GetComponent<Text>();

                earthSararyText.text = NameData.STAGE_SARARY + _date[1];
            }

            if (child.name == "EarthResource")
            {
                earthResourceText = child.gameObject.GetComponent<Text>();
                // resource gains clear_resource_num here, and the displayed value is the stage
                // amount, not the new total.
                DOS.resource += DOS.clear_resource_num;
                earthResourceText.text = NameData.STAGE_RESOURCE + DOS.clear_resource_num;
            }

            if (child.name == "ReButton")
            {
                reButton = child.gameObject.GetComponent<Button>();

                // Stage number 90 hides the retry button; any other value leaves it active.
                if (last_stage_number == 90)
                {
                    reButton.gameObject.SetActive(false);
                }

            }
        }

        // Runs after the child loop, so humansText must have been bound by a HumansName child.
        // Population is capped at people_max: with population 90, humans_temp 20 and people_max
        // 100, the result is 100.
        if (DOS.humans_temp > 0)
        {
            DOS.population += DOS.humans_temp;
            if (DOS.population >= DOS.people_max)
            {
                DOS.population = DOS.people_max;
            }

            humansText.text = DOS.humans_temp + NameData.TENIOHA[10];
        }

        // Merge rule shared by the five blocks below: an owned key adds the temp level and is
        // capped at weapon_level_max, so 8 + 3 with a max of 10 gives 10. A new key takes the temp
        // value unchanged. Each entry also appends its name, taken from column 2 of the weapon
        // data, and the temp amount to the matching text.
        if (DOS.main_weapon_list_temp.Count > 0)
        {
            foreach (int key in DOS.main_weapon_list_temp.Keys)
            {
                if (DOS.main_weapon_list.ContainsKey(key))
                {
                    DOS.main_weapon_list[key] += DOS.main_weapon_list_temp[key];

                    if (DOS.main_weapon_list[key] > DOS.weapon_level_max)
                    {
                        DOS.main_weapon_list[key] = DOS.weapon_level_max;

                    }
                }
                else
                {
                    DOS.main_weapon_list[key] = DOS.main_weapon_list_temp[key];
                }

                mainText.text += WeaponData.getWeaponDataMain(key)[2] + NameData.TENIOHA[15] + DOS.main_weapon_list_temp[key] + NameData.TENIOHA[9];

            }
        }

        if (DOS.sub_weapon_list_temp.Count > 0)
        {
            foreach (int key in DOS.sub_weapon_list_temp.Keys)
            {
                if (DOS.sub_weapon_list.ContainsKey(key))
                {
                    DOS.sub_weapon_list[key] += DOS.sub_weapon_list_temp[key];

                    if (DOS.sub_weapon_list[key] > DOS.weapon_level_max)
                    {
                        DOS.sub_weapon_list[key] = DOS.weapon_level_max;

                    }
                }
                else
                {
                    DOS.sub_weapon_list[key] = DOS.sub_weapon_list_temp[key];
                }

                subText.text += WeaponData.getWeaponDataSub(key)[2] + NameData.TENIOHA[15] + DOS.sub_weapon_list_temp[key] + NameData.TENIOHA[9];

            }
        }

        if (DOS.barrage_weapon_list_temp.Count > 0)
        {
            foreach (int key in DOS.barrage_weapon_list_temp.Keys)
            {
                if (DOS.barrage_weapon_list.ContainsKey(key))
                {
                    DOS.barrage_weapon_list[key] += DOS.barrage_weapon_list_temp[key];

                    if (DOS.barrage_weapon_list[key] > DOS.weapon_level_max)
                    {
                        DOS.barrage_weapon_list[key] = DOS.weapon_level_max;

                    }
                }
                else
                {
                    DOS.barrage_weapon_list[key] = DOS.barrage_weapon_list_temp[key];
                }

                barrageText.text += WeaponData.getWeaponDataBarrage(key)[2] + NameData.TENIOHA[15] + DOS.barrage_weapon_list_temp[key] + NameData.TENIOHA[9];


            }
        }

        // Generators take their name from column 1 of their data and share the weapon level cap.
        if (DOS.generator_list_temp.Count > 0)
        {
            foreach (int key in DOS.generator_list_temp.Keys)
            {
                if (DOS.generator_list.ContainsKey(key))
                {
                    DOS.generator_list[key] += DOS.generator_list_temp[key];

                    if (DOS.generator_list[key] > DOS.weapon_level_max)
                    {
                        DOS.generator_list[key] = DOS.weapon_level_max;

                    }
                }
                else
                {
                    DOS.generator_list[key] = DOS.generator_list_temp[key];
                }

                generatorText.text += GeneratorData.getGeneratorData(key)[1] + NameData.TENIOHA[15] + DOS.generator_list_temp[key] + NameData.TENIOHA[9];


            }
        }

        // Ship entries go through the same cap, with the name from column 2 of PlayerData.
        if (DOS.dev_ship_list_temp.Count > 0)
        {
            foreach (int key in DOS.dev_ship_list_temp.Keys)
            {
                if (DOS.dev_ship_list.ContainsKey(key))
                {
                    DOS.dev_ship_list[key] += DOS.dev_ship_list_temp[key];

                    if (DOS.dev_ship_list[key] > DOS.weapon_level_max)
                    {
                        DOS.dev_ship_list[key] = DOS.weapon_level_max;

                    }
                }
                else
                {
                    DOS.dev_ship_list[key] = DOS.dev_ship_list_temp[key];
                }

                shipText.text += PlayerData.getPlayerData(key)[2] + NameData.TENIOHA[15] + DOS.dev_ship_list_temp[key] + NameData.TENIOHA[9];
            }
        }

        // Called only after every temp collection has been read by the merges above.
        DOS.clearTemp();

        // Saved last so the stored state includes the merges and counter resets made in this
        // Start.
        DOS.Save();
	}

    // Update is called once per frame
    void Update()
    {
        // GetMouseButton is true on every frame the left button is held, so adHideAll runs
        // repeatedly during a hold, not once per click.
        if (Input.GetMouseButton(0))
        {
            FindObjectOfType<SceneCotrol>().adHideAll();
        }
    }


    public void NextComment()
    {
        // Random.Range with int arguments excludes the upper bound, so a row of 5 comments gives
        // an index from 0 to 4.
        talk_no_1 = Random.Range(0, NameData.HOME_COMMENT[2].Length);

        dispComment(2, talk_no_1, false);
    }

    public void dispComment(int comment_id, int comment_num, bool hasNext)
    {
        // comment_id picks the row of HOME_COMMENT and comment_num the entry in it.
        commentText.text = NameData.HOME_COMMENT[comment_id][comment_num];
    }

    public void reStartStage()
    {
        // Passes the stage number read from area data in Start, so this depends on Start having
        // run.
        FindObjectOfType<SceneCotrol>().ToStart(last_stage_number);
    }
}
