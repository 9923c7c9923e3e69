/*
 * Keeps static screen-shape state: isIpad sets a flag from the width-to-height ratio, and while
 * that flag is set the helpers return hard-coded positions and camera widths or shift a
 * RectTransform once. Until isIpad sets the flag, the helpers return their input unchanged.
 */
using UnityEngine;
using System.Collections.Generic;

public class ScreenResolution {

	/// <summary>
	/// Records transforms already shifted by IpadObjOff, so a repeated call on the same transform
	/// doesn't add the offset twice.
	/// </summary>
	static public List<Transform> setTransList = new List<Transform>();
    static private bool bIpad = false;

    public static float resolutionIpadOffX(float objx,float offx = 20f)
    {
        return objx;
    }

    public static float resolutionIpadOffY(float objy, float offy = 20f)
    {
        return objy;
    }

    static public void IpadObjOff(Transform trans,Vector2 vecOff )
    {
        if (!bIpad)
            return;
        if (setTransList.Contains(trans))
            return;
        RectTransform rectTran = trans.GetComponent<RectTransform>();
        Vector2 vecSet = rectTran.anchoredPosition;
        rectTran.anchoredPosition = vecSet + vecOff;
        setTransList.Add(trans);
    }
    
    static public Vector3 IpadPlayerPos(int i,Vector3 vec)
    {
        if (!bIpad)
            return vec;
		if (i == 0)
			return new Vector3 (2531.54f, 238, -206f);
		else if (i == 1)
			return new Vector3 (2532.7f, 238, -206f);
		else if (i == 2)
			return new Vector3 (2530.14f, 238, -206f);

		return new Vector3 (2533.94f, 238, -206f);
		
    }

	/// <summary>
	/// 等待界面摄像机宽度
	/// </summary>
	/// <returns>The carmer.</returns>
	/// <param name="f">等待界面摄像机宽度.</param>
	public static float IpadWaitingCarmer(float f)
    {
        if (!bIpad)
        {
            Debug.Log("屏幕分辨率不操作");
            return f;
        }
        return 2006.1f;
    }
    public static float IpadRoleCarmer(float f)
    {
        if (!bIpad)
        {
            Debug.Log("屏幕分辨率不操作");
            return f;
        }
		return 2000.53f;
    }

    public  static void isIpad(float swidth,float sheight)
    {
        // Ratios above 1.4 clear the flag; for example, 1920x1080 gives about 1.78 (false), while
        // 2048x1536 gives about 1.33 (true).
        if ((swidth / sheight) > 1.4f)
        {
            bIpad = false;
          
        }
        else
        {
            bIpad = true;
 
        }
    }
}
