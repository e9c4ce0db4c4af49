/*
 * Shows a short-lived GUIText damage label at a world object's on-screen spot and scales its font
 * to the screen size.
 */
using UnityEngine;

public class DamageLabelScript : MonoBehaviour {

    Camera camera;
    GUIText outText;

    int fixFontSize = 16;
    int fixWidth = 730;
    int fixHeight = 450;
    float pixX;
    float pixY;
    float corTall = 1.0f;
    float corWide = 1.0f;


    void Start()
    {

    }

    void Update()
    {

    }

    public void setText(Transform parentTR, Transform tr, string parmText)
    {
        camera = FindObjectOfType<Camera>();
        outText = this.gameObject.GetComponent<GUIText>();
        // GUIText is positioned in viewport coordinates, so the world position is converted to the
        // 0–1 range first.
        outText.transform.position = camera.WorldToViewportPoint(tr.position);
        outText.text = parmText;
        //ダメージポップアップ時に、ワールド座標からスクリーン座標にもっていく

        //フォントサイズの自動調整
        fixFontSize = outText.fontSize;
        pixX = outText.pixelOffset.x;
        pixY = outText.pixelOffset.y;
        fontResize();


        // The label removes itself 0.9 seconds after each setText call.
        Destroy(this.gameObject, 0.9f);
    }

    public void fontResize()
    {
        int screenWidth = Screen.width;
        int screenHeight = Screen.height;

        //アスペクト比を求める
        float aspect = (float)screenWidth / (float)screenHeight;


        //fix_wide / screenWidth = 100 / X
        float wid_par = 100 / (fixWidth / (float)screenWidth);
        // Both ratios are percentages of a 730x450 reference. On a 1600x900 screen, hei_par is
        // 200, so a 16-point font becomes ceil(16 × 2) = 32.
        float hei_par = 100 / (fixHeight / (float)screenHeight);

        float par = 0.0f;

        // Portrait screens scale by width, and all others, square ones included, scale by height.
        if (screenWidth < screenHeight)
        {
            //縦長のモニタの場合
            par = wid_par * corTall;
        }
        else
        {
            //横長のモニタの場合
            par = hei_par * corWide;
        }

        //小数点切り上げでフォントサイズ決める
        int newFontSize = Mathf.CeilToInt(fixFontSize * (par / 100));

        //set text size
        outText.fontSize = newFontSize;
    }
}
