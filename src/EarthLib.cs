/*
 * Drives the library screen: Start labels its UI from NameData.LIB_TITLE, shows the first library
 * comment and hides the info panel, and the public methods act as button handlers. The category
 * handlers pass DataObjectScript to the ScrollController found under the panel so it fills the
 * scrolling content, then show the panel; closeComment2 hides it again. Two separate counters step
 * through comment sets 1 and 2 of NameData.LIB_COMMENT, and both sets share the one comment line.
 * Start must run before any handler, because the handlers write through the references it
 * collects.
 */
using UnityEngine;
using UnityEngine.UI;

public class EarthLib : MonoBehaviour
{
    DataObjectScript DOS;

    Text commentText;

    /// <summary>
    /// Index of the next LIB_COMMENT[2] entry; readHistory shows it first, then advances and wraps
    /// to 0.
    /// </summary>
    int history_no;
    /// <summary>
    /// Position within LIB_COMMENT[1] that NextComment showed last.
    /// </summary>
    int talk_no_1;
    Button nextCommentButton;

    Image infoPanel;
    ScrollRect sr;
    ScrollController scr;
    
    Text EarthLTitle;
    Text HistoryButton;
    Text ShipButton;
    Text WeaponButton;
    Text EnemyButton;
    Text AreaButton;
    Text ShipTypeButton;
    Text GeneButton;
    Text EarthLevelButton;

    /// <summary>
    /// Starts at 999, a value other than 1, so the first NextComment resets talk_no_1 to 0 and
    /// shows the first entry instead of skipping it.
    /// </summary>
    int pre_commend_id = 999;

    void Start()
    {
        // Shows a banner ad through the first ad manager component found in the scene.
        FindObjectOfType<AdMobManager>().showBanner();
        DOS = FindObjectOfType<DataObjectScript>();

        // Only direct children are matched by name, and each button's label is taken from its
        // first child; if child 0 has no Text, setting its text throws.
        foreach (Transform child in transform)
        {
            if (child.name == "EarthLTitle")
            {
                EarthLTitle = child.transform.gameObject.GetComponent<Text>();
                EarthLTitle.text = NameData.LIB_TITLE[0];
            }

            if (child.name == "HistoryButton")
            {
                HistoryButton = child.transform.GetChild(0).transform.gameObject.GetComponent<Text>();
                HistoryButton.text = NameData.LIB_TITLE[1];
            }
            if (child.name == "ShipButton")
            {
                ShipButton = child.transform.GetChild(0).transform.gameObject.GetComponent<Text>();
                ShipButton.text = NameData.LIB_TITLE[2];
            }

            if (child.name == "WeaponButton")
            {
                WeaponButton = child.transform.GetChild(0).transform.gameObject.GetComponent<Text>();
                WeaponButton.text = NameData.LIB_TITLE[3];
            }

            if (child.name == "EnemyButton")
            {
                EnemyButton = child.transform.GetChild(0).transform.gameObject.GetComponent<Text>();
                EnemyButton.text = NameData.LIB_TITLE[4];
            }

            if (child.name == "AreaButton")
            {
                AreaButton = child.transform.GetChild(0).transform.gameObject.GetComponent<Text>();
                AreaButton.text = NameData.LIB_TITLE[5];
            }

            if (child.name == "ShipTypeButton")
            {
                ShipTypeButton = child.transform.GetChild(0).transform.gameObject.GetComponent<Text>();
                ShipTypeButton.text = NameData.LIB_TITLE[6];
            }

            if (child.name == "GeneButton")
            {
                GeneButton = child.transform.GetChild(0).transform.gameObject.GetComponent<Text>();
                GeneButton.text = NameData.LIB_TITLE[7];
            }

            if (child.name == "EarthLevelButton")
            {
                EarthLevelButton = child.transform.GetChild(0).transform.gameObject.GetComponent<Text>();
                EarthLevelButton.text = NameData.LIB_TITLE[8];
            }

            if (child.name == "CommentLine")
            {
                foreach (Transform grandChild in child.transform)
                {
                    if (grandChild.name == "Comment")
                    {
                        commentText = grandChild.transform.gameObject.GetComponent<Text>();
                        // commentText is assigned just before this call because dispComment writes
                        // through it.
                        dispComment(0, 0, false);
                    }

                    if (grandChild.name == "NextComment")
                    {
                        nextCommentButton = grandChild.transform.gameObject.GetComponent<Button>();
                    }
                }
            }

           
            if (child.name == "infoPanel")
            {
                infoPanel = child.transform.gameObject.GetComponent<Image>();
                // The panel starts hidden; the read* handlers and dispComment2 show it.
                infoPanel.gameObject.SetActive(false);

                // The ScrollController is reached along infoPanel > Scroll View > Viewport >
                // Content; if any of these names differs, scr stays null and the read* handlers
                // throw.
                foreach(Transform grandChild in child.transform)
                {
                    if(grandChild.name == "Scroll View")
                    {
                        foreach(Transform grandGrandChild in grandChild.transform)
                        {
                            if (grandGrandChild.name == "Viewport")
                            {
                                foreach (Transform grandGrandGrandChild in grandGrandChild.transform)
                                {
                                    if (grandGrandGrandChild.name == "Content")
                                    {
                                        scr = grandGrandGrandChild.transform.gameObject.GetComponent<ScrollController>();         
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }

    void Update()
    {
    }

    public void NextComment()
    {

        // Advances and wraps only once this mode is already active; with three entries, presses
        // show 0, 1, 2, then 0.
        if (pre_commend_id == 1)
        {
            talk_no_1++;

           // Wraps when the index reaches the entry count, so it never runs past the last entry.
           if (NameData.LIB_COMMENT[1].Length <= talk_no_1)
            {
                talk_no_1 = 0;
            }
        }
        else
        {
            talk_no_1 = 0;

            pre_commend_id = 1;
        }
        dispComment(1,talk_no_1, true);
    }

    public void readHistory()
    {
        // Unlike NextComment, this shows the current index first and advances afterwards, so the
        // first press shows entry 0; with two entries, presses show 0, 1, 0.
        dispComment(2, history_no, true);
        history_no++;

        if (NameData.LIB_COMMENT[2].Length <= history_no)
        {
            history_no = 0;
        }
    }

    /// <summary>
    /// Each read* handler refills the shared Content object with one category taken from DOS and
    /// then shows the panel.
    /// </summary>
    public void readArea()
    {
        scr.AreaList(DOS);

        infoPanel.gameObject.SetActive(true);

    }

    public void readShip()
    {
        scr.ShipList(DOS);

       infoPanel.gameObject.SetActive(true);

    }

    public void readEnemy()
    {
        scr.EnemyList(DOS);

        infoPanel.gameObject.SetActive(true);

    }

    public void readShipType()
    {
        scr.ShipTypeList(DOS);

        infoPanel.gameObject.SetActive(true);

    }

    public void readWeapon()
    {
        scr.WeaponList(DOS);

        infoPanel.gameObject.SetActive(true);

    }

    public void readGene()
    {
        scr.GeneratorList(DOS);

        infoPanel.gameObject.SetActive(true);

    }

    public void readEarthLevel()
    {
        scr.EarthList(DOS);

        infoPanel.gameObject.SetActive(true);

    }

    public void dispComment(int comment_id, int comment_num, bool hasNext)
    {
        // Replaces the comment line outright; both indexes must be in range of the jagged
        // LIB_COMMENT table.
        commentText.text = NameData.LIB_COMMENT[comment_id][comment_num];
    }

    public void dispComment2(string comment2)
    {
        // Appends instead of replacing, so repeated calls pile text after the current comment,
        // each piece followed by NameData.TENIOHA[14].
        commentText.text += comment2 + NameData.TENIOHA[14];

        infoPanel.gameObject.SetActive(true);
    }

    public void closeComment2()
    {
        // Only hides the panel; text added by dispComment2 stays in the comment line until the
        // next dispComment replaces it.
        infoPanel.gameObject.SetActive(false);
    }


}
