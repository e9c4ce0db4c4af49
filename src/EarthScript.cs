/*
 * Runs the Earth home screen. Start restores the frame-rate setting, fills labels and status text
 * from NameData and DataObjectScript, saves, picks a seasonal background, and opens help on the
 * very first day. Update then drives two timers: one drops decorative items from the top edge, and
 * one launches fireworks from the bottom while a holiday or debug flag holds. Both spawners
 * instantiate the same BackItem prefab as an EarthItemScript under this object. The fireworks
 * button trades one gold for a launch and a chance of a new citizen, and the second comment line
 * shows only the latest EARTH_COMMENT entry.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using System.Collections.Generic;

public class EarthScript : MonoBehaviour
{

    DataObjectScript DOS;

    Text commentText;
    Text populationText;
    Text goldText;
    Text ymdText;
    Text cityText;

    Image bg_image;

    //case_id 地球上の施設
    Text osacoreText;
    Text HomeText;
    Text LibText;
    Text EathElevatorText;
    Text HQText;
    Text NatureText;
    Text IndustryText;
    Text CloudText;

    int talk_no_1;
    int talk_no_2;
    Button nextCommentButton;
    Button fireButton;

    GameObject fireworks;

    Text commentText2;
    Button nextCommentButton2;

    public Sprite[] BackItemSpriteArray; //ゲーム背景装飾アイテムのスプライトリスト
    public GameObject BackItem; //ゲーム背景装飾アイテムのプレハブ

    /// <summary>
    /// Count of button launches treated as active; fireWorksButton refuses new launches at
    /// fireworks_num_mux, and fireWorksMinus lowers the count.
    /// </summary>
    int fireworks_num = 0;

    /// <summary>
    /// -1 means no falling items; setEarthBg sets it to 3 or 4 to start them.
    /// </summary>
    int back_item_id = -1;
    /// <summary>
    /// The interval and its threshold both start at 2.5, so the first Update already reaches the
    /// threshold and drops an item at once.
    /// </summary>
    float backitem_sporn_time = 2.5f;
    float backitemintervalTime = 2.5f;
    float backitem_list_time = 1f;

    /// <summary>
    /// -1 keeps the fireworks timer off; setEarthBg raises it to 0 or more for a holiday or debug
    /// day.
    /// </summary>
    int fireworks_on = -1;
    /// <summary>
    /// Id that the timed launches pass to outFireWorks; button launches use id 0.
    /// </summary>
    int fireworks_no = 6;
    int fireworks_num_mux = 4;
    /// <summary>
    /// Same start as the item timer: with both values at 2.5, the first firework launches on the
    /// first active frame.
    /// </summary>
    float fireworks_sporn_time = 2.5f;
    float fireworksintervalTime = 2.5f;
    float fireworks_list_time = 6f;
    float fireworks_list_time_min = 2.0f;

    /// <summary>
    /// Holds at most one entry after each dispComment2 call, because adding a second entry removes
    /// the first.
    /// </summary>
    List<string> comment_list2 = new List<string>();

    void Start()
    {
        SoundManagerScript.Instance.PlayBGM(2);

        DOS = FindObjectOfType<DataObjectScript>();
        // Restored to normal speed so the Update timers, which add Time.deltaTime, keep advancing
        // even if an earlier scene paused time.
        Time.timeScale = 1f;

        // Setting 3 defaults to 0 when absent; 0 targets 60 fps, 1 targets 30, and any other value
        // leaves the current target unchanged.
        if (!DOS.setting_list.ContainsKey(3))
        {
            DOS.setting_list[3] = 0;
        }

        if (DOS.setting_list[3] == 0)
        {
            Application.targetFrameRate = 60;
        }
        else if (DOS.setting_list[3] == 1)
        {
            Application.targetFrameRate = 30;
        }

        foreach (Transform child in transform)
        {

            if (child.name == "CommentLine")
            {
                foreach (Transform grandChild in child.transform)
                {
                    if (grandChild.name == "Comment")
                    {
                        commentText = grandChild.transform.gameObject.GetComponent<Text>();
                        dispComment(0, 0, false);
                    }

                    if (grandChild.name == "NextComment")
                    {
                        nextCommentButton = grandChild.transform.gameObject.GetComponent<Button>();
                    }
                }
            }

            if (child.name == "EarthTitle")
            {
                cityText = child.gameObject.GetComponent<Text>();
                cityText.text = NameData.EARTH_TITLE[0];

                // Both markers can appear, [C] before [D].
                if (DOS.isDEBUGUsed)
                {
                    cityText.text += "[C]";
                }

                if (DOS.isDEBUG)
                {
                    cityText.text += "[D]";
                }
            }

            //市民達
            if (child.name == "Population")
            {
                populationText = child.gameObject.GetComponent<Text>();
                populationText.text = NameData.POPULASION + DOS.population + NameData.POP_NUM;
            }

            if (child.name == "Gold")
            {
                goldText = child.gameObject.GetComponent<Text>();
                goldText.text = NameData.GOLD_E + DOS.gold;
            }

            //年月日
            if (child.name == "YMD")
            {
                ymdText = child.gameObject.GetComponent<Text>();
                ymdText.text = NameData.REKI + DOS.game_year + NameData.REKI_Y + DOS.game_month + NameData.REKI_M + DOS.game_date + NameData.REKI_D;
            }

            //　↓地球上施設ボタン↓

            if (child.name == "OsacoreT")
            {
                osacoreText = child.gameObject.GetComponent<Text>();
                osacoreText.text = NameData.EARTH_TITLE[1];
            }

            if (child.name == "HomeT")
            {
                HomeText = child.gameObject.GetComponent<Text>();
                HomeText.text = NameData.EARTH_TITLE[2];
            }

            if (child.name == "LibT")
            {
                LibText = child.gameObject.GetComponent<Text>();
                LibText.text = NameData.EARTH_TITLE[3];
            }

            if (child.name == "CloudT")
            {
                CloudText = child.gameObject.GetComponent<Text>();
                CloudText.text = NameData.EARTH_TITLE[4];
            }

            if (child.name == "HQT")
            {
                HQText = child.gameObject.GetComponent<Text>();
                HQText.text = NameData.EARTH_TITLE[5];
            }

            if (child.name == "EathElevatorT")
            {
                EathElevatorText = child.gameObject.GetComponent<Text>();
                EathElevatorText.text = NameData.EARTH_TITLE[6];
            }

            if (child.name == "NatureT")
            {
                NatureText = child.gameObject.GetComponent<Text>();
                NatureText.text = NameData.EARTH_TITLE[7];
            }

            if (child.name == "IndustryT")
            {
                IndustryText = child.gameObject.GetComponent<Text>();
                IndustryText.text = NameData.EARTH_TITLE[8];
            }

            //　↑地球上施設ボタン↑

            if (child.name == "EathBack")
            {
                bg_image = child.gameObject.GetComponent<Image>();
            }

            if (child.name == "EathBack")
            {
                bg_image = child.gameObject.GetComponent<Image>();
            }

            if (child.name == "FireWorks")
            {
                fireworks = child.gameObject;
                fireworks.SetActive(false);
            }

            if (child.name == "FireWorksButton")
            {
                fireButton = child.gameObject.GetComponent<Button>();

                // The fireworks button stays visible only from earth level 9 up.
                if (DOS.earth_level < 9)
                {
                    fireButton.gameObject.SetActive(false);
                }
            }

            if (child.name == "CommentLine2")
            {
                foreach (Transform grandChild in child.transform)
                {
                    if (grandChild.name == "Comment2")
                    {
                        commentText2 = grandChild.transform.gameObject.GetComponent<Text>();
                    }

                    if (grandChild.name == "NextComment")
                    {
                        nextCommentButton2 = grandChild.transform.gameObject.GetComponent<Button>();
                    }
                }

                // Called after the inner loop so commentText2 is already found; the second line
                // starts with EARTH_COMMENT[0][0].
                dispComment2(0, 0, string.Empty, string.Empty);
            }
        }

        // setEarthBg runs after the loop because it needs bg_image and commentText2, and children
        // can come in any order.
        DOS.Save();
        setEarthBg(); //地球背景を背面に敷く

        // Help opens only on year 1, month 1, day 1 while isFirst is set; clearing isFirst
        // afterwards stops it reopening on a later visit the same day.
        if (DOS.game_year == 1 && DOS.game_month == 1 && DOS.game_date == 1 && DOS.isFirst)
        {
            FindObjectOfType<SceneCotrol>().ToHelp(0);
        }

        DOS.isFirst = false;
    }

    void Update()
    {

        if (back_item_id >= 0)
        {
            backitemintervalTime += Time.deltaTime;

            if (backitemintervalTime >= backitem_sporn_time)
            {
                backitemintervalTime = 0f;

                // After the first drop, the gap between items is random between 0.1 and
                // backitem_list_time seconds.
                backitem_sporn_time = UnityEngine.Random.Range(0.1f, backitem_list_time);

                outBackItem(back_item_id);
            }
        }

        if (fireworks_on >= 0)
        {
            fireworksintervalTime += Time.deltaTime;

            if (fireworksintervalTime >= fireworks_sporn_time)
            {
                fireworksintervalTime = 0f;

                // The gap between timed fireworks is random between 2 and 6 seconds.
                fireworks_sporn_time = UnityEngine.Random.Range(fireworks_list_time_min, fireworks_list_time);

                outFireWorks(fireworks_no);

            }

            // Runs every frame while fireworks are on, so the second line is rewritten to
            // EARTH_COMMENT[0][3] each frame, and any other message there is replaced on the next
            // frame.
            dispComment2(0, 3, string.Empty,string.Empty);
        }
    }

    public void NextComment()
    {
        // The integer Random.Range excludes its maximum, so any entry of HOME_COMMENT[2] can be
        // picked and none beyond it.
        talk_no_1 = UnityEngine.Random.Range(0, NameData.HOME_COMMENT[2].Length);
        dispComment(2, talk_no_1, false);
    }

    public void dispComment(int comment_id, int comment_num, bool hasNext)
    {
        commentText.text = NameData.HOME_COMMENT[comment_id][comment_num];
    }

    public void setEarthBg()
    {
        bool hasBGItem = false;

        // Range(0, 4) yields 0 to 3, so falling items start on one visit in four.
        if (UnityEngine.Random.Range(0, 4) == 0)
        {
            hasBGItem = true;
        }

        // Months 1–2 and 12 use sprite 3 with item 3 and comment 5; months 3–6, 7–9 and 10–11 use
        // sprites 0, 1 and 2, each with item 4 and comment 4. For example, month 8 gives sprite 1.
        if (DOS.game_month <= 2)
        {
            bg_image.sprite = BackItemSpriteArray[3];

            if (hasBGItem)
            {
                back_item_id = 3;
                dispComment2(0, 5, string.Empty,string.Empty);
            }
        }
        else if (DOS.game_month <= 6)
        {
            bg_image.sprite = BackItemSpriteArray[0];

            if (hasBGItem)
            {
                back_item_id = 4;
                dispComment2(0, 4, string.Empty,string.Empty);
            }
        }
        else if (DOS.game_month <= 9)
        {
            bg_image.sprite = BackItemSpriteArray[1];

            if (hasBGItem)
            {
                back_item_id = 4;
                dispComment2(0, 4, string.Empty,string.Empty);
            }
        }
        else if (DOS.game_month <= 11)
        {
            bg_image.sprite = BackItemSpriteArray[2];

            if (hasBGItem)
            {
                back_item_id = 4;
                dispComment2(0, 4, string.Empty,string.Empty);
            }
        }
        else
        {
            bg_image.sprite = BackItemSpriteArray[3];
            if (hasBGItem)
            {
                back_item_id = 3;
                dispComment2(0, 5, string.Empty,string.Empty);
            }
        }

        // In debug mode, day 1 with earth level 1 or more forces fireworks and background sprite
        // 4.
        if (DOS.isDEBUG && DOS.game_date == 1 && DOS.earth_level >= 1)
        {
            bg_image.sprite = BackItemSpriteArray[4];
            fireworks_on = 1;
        }

        // A holiday result of 0 or more switches to sprite 4; the debug fireworks set just above
        // stay on.
        fireworks_on = Mathf.Max(fireworks_on, FunctionScript.getHoliday(DOS));
        if (fireworks_on >= 0)
        {
            bg_image.sprite = BackItemSpriteArray[4];
        }
    }

    public void outBackItem(int backitem_no)
    {
        // x is random across the screen width and y is the top edge, in screen pixels; SetParent
        // keeps the world position, so the item starts where it was spawned.
        float x = UnityEngine.Random.Range(0f, Screen.width);

        GameObject backitem = null;

        backitem = Instantiate(BackItem, new Vector3(x, Screen.height, transform.position.z), Quaternion.identity) as GameObject;

        EarthItemScript eis = backitem.GetComponent<EarthItemScript>();

        eis.transform.SetParent(transform);

        eis.BackStart(backitem_no, 56f);
    }

    public void fireWorksButton() //花火ボタン 押すと花火が打たれる（お金が減り、たまに市民が1人増える）
    {
        // A launch needs at least one gold and fewer than fireworks_num_mux (4) counted launches;
        // otherwise the press does nothing.
        if (DOS.gold > 0 && fireworks_num < fireworks_num_mux)
        {
            fireworks_num++;
            DOS.gold--;

            // p is 0–99, so values 0–19 give a 20% chance of one more citizen, shown with comment
            // 7; otherwise comment 6 is shown.
            int p = UnityEngine.Random.Range(0, 100);
            if (p < 20)
            {
                DOS.population++;
                dispComment2(0, 7, string.Empty,string.Empty);
            }
            else
            {
                dispComment2(0, 6, string.Empty,string.Empty);

            }

            // Saved before the labels refresh, so the spent gold and any new citizen are stored.
            DOS.Save();
            populationText.text = NameData.POPULASION + DOS.population + NameData.POP_NUM;
            goldText.text = NameData.GOLD_E + DOS.gold; //お金読み込み
            outFireWorks(0);
        }
    }

    public void outFireWorks(int fireworks_no) //fireworks_no花火または気球のナンバー 
    {
        float x = UnityEngine.Random.Range(0f, Screen.width);

        GameObject backitem = null;

        // Launches start on the bottom edge at a random x and move at a random speed between 100
        // and 250.
        backitem = Instantiate(BackItem, new Vector3(x, 0, transform.position.z), Quaternion.identity) as GameObject;

        EarthItemScript eis = backitem.GetComponent<EarthItemScript>();

        eis.transform.SetParent(transform);

        float speed = UnityEngine.Random.Range(100f, 250f);

        eis.FireStart(fireworks_no,speed);
    }

    public void fireWorksMinus()
    {
        // Frees one of the fireworks_num_mux launch slots; if nothing calls it, fireWorksButton
        // stops after four launches.
        fireworks_num--;
    }

    public void NextComment2()
    {

        // Wraps before showing, so with three entries presses show 0, 1 and 2, then talk_no_2 is 3
        // and resets to 0.
        if ((NameData.EARTH_COMMENT[1].Length - 1) < talk_no_2)
        {
            talk_no_2 = 0;
        }

        dispComment2(1, talk_no_2, string.Empty,string.Empty);
        talk_no_2++;
    }

    public void dispComment2(int comment_id, int comment_id2, string beforeSt, string afterSt)
    {
        // beforeSt and afterSt frame the looked-up entry; every call in this class passes empty
        // strings.
        comment_list2.Add(beforeSt + NameData.EARTH_COMMENT[comment_id][comment_id2] + afterSt);

        // Adding an entry and then dropping index 0 at count 2 keeps only the newest entry, so the
        // loop below writes one line plus a trailing newline.
        if (comment_list2.Count >= 2)
        {
            comment_list2.RemoveAt(0);
        }

        commentText2.text = string.Empty;

        foreach (string comment in comment_list2)
        {
            commentText2.text += comment + "\n";
        }
    }
}
