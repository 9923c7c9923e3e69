/*
 * Each frame, fits this camera's viewport to the screen area covered by RectClip as seen by the
 * source camera, and scales its orthographic size to match. The component also runs in edit mode.
 * The camera is disabled while RectClip is inactive.
 */
using UnityEngine;
using UnityEngine.UI;

[ExecuteInEditMode()]
[RequireComponent(typeof(Camera))]
public class UIViewport : MonoBehaviour
{
    public Camera sourceCamera;
    public Transform RectClip;        // 获得根对象  
    private Camera mCam;
    public float fullSize = 1.0f;
    // Use this for initialization
    void Start()
    {

        // Falls back to the main camera when no source camera is assigned.
        mCam = GetComponent<Camera>();
        if (sourceCamera == null)
            sourceCamera = Camera.main;
    }

    // Update is called once per frame
    void LateUpdate()
    {
        if (RectClip!=null)
        {

        if (RectClip.gameObject.activeInHierarchy)
        {
    
                Vector2 clipSize = RectClip.GetComponent<RectTransform>().sizeDelta;
            
            // The corners are plus or minus half of sizeDelta around the local origin, so they
            // match the rect only when its pivot is centred.
            Vector3 m_leftTop = new Vector3(-clipSize.x / 2, clipSize.y / 2, 0);
            Vector3 m_rightBottom = new Vector3(clipSize.x / 2, -clipSize.y / 2, 0);

            Vector3 pos_leftTop = sourceCamera.WorldToScreenPoint(RectClip.TransformPoint(m_leftTop));
            Vector3 pos_rightBottom = sourceCamera.WorldToScreenPoint(RectClip.TransformPoint(m_rightBottom));

            // Normalises to 0-1 viewport units, measured from the bottom-left because screen y
            // grows upward.
            Rect fullRect = new Rect(pos_leftTop.x / Screen.width,
                                               pos_rightBottom.y / Screen.height, (pos_rightBottom.x - pos_leftTop.x) / Screen.width,
                                               (pos_leftTop.y - pos_rightBottom.y) / Screen.height);

            fullSize = sourceCamera.orthographicSize;
            // For example, a source size of 5 and a rect covering half the screen height give 2.5,
            // which keeps world units per pixel equal to the source camera.
            float size = fullSize * fullRect.height;
                if (fullRect != mCam.rect) mCam.rect = fullRect;
            if (mCam.orthographicSize != size) mCam.orthographicSize = size;
				mCam.enabled = true;
        }
        else
			mCam.enabled = false;
        }



    }
}
