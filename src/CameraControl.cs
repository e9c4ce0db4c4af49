/*
 * Restores the camera's orthographic zoom from DataObjectScript on Start and steps it in or out by
 * one unit. Each change is saved back to DataObjectScript.cameraSize. Start must run before either
 * zoom method, because it looks up the camera and the data object.
 */
using CodeStage.AntiCheat.ObscuredTypes;
using UnityEngine;

[RequireComponent(typeof(Rigidbody2D))]
public class CameraControl : MonoBehaviour {

    Camera cameraObj;

    DataObjectScript DOS;

    private float startPosition = StageData.cameraStartPosition;
    private float endPosition = StageData.cameraEndPosition;
    private float topPosition = StageData.topPosition;
    private float bottomPosition = StageData.bottomPosition;

    void Start(){
        cameraObj = this.gameObject.GetComponent<Camera>();
        DOS = FindObjectOfType<DataObjectScript>();

        if(!DOS.setting_list.ContainsKey(0)){
            DOS.setting_list[0] = 0;
        }

        // Size 3 is used when setting 0 is nonzero. A missing setting is first stored as 0, which
        // selects the saved size.
        cameraObj.orthographicSize = 3;
        if (DOS.setting_list[0] == 0 ){
            cameraObj.orthographicSize = (float)DOS.cameraSize;
        }
    }

    void Update(){
    }

	public void CameraZoom(){
        // Zooming in from 1.5 gives 0.5, which is clamped up to 1. Zooming out never goes past 6.
        cameraObj.orthographicSize--;
        if (cameraObj.orthographicSize <= 1)
        {
            cameraObj.orthographicSize = 1;
        }
        DOS.cameraSize = cameraObj.orthographicSize;
    }

    public void CameraZoomOut()
    {
        cameraObj.orthographicSize++;
        if (cameraObj.orthographicSize >= 6)
        {
            cameraObj.orthographicSize = 6;
        }
        DOS.cameraSize = cameraObj.orthographicSize;
    }
}
