/*
 * Shrinks a UI element while it is pressed, optionally shifting it toward one of nine anchors, and
 * restores it on release. When the pointer is released still over the element, it fires a click to
 * a Lua function or a C# delegate. Pointer down sets isClick and calls PressButton, and pointer
 * enter also calls PressButton. Pointer exit, pointer up and disable call ReleaseButton. The
 * animations are gated by isClick and isEnter, so the pressed look is applied once and undone
 * once. Rest scale, size and position are captured on first enable or by OnFreshRectData, and are
 * the targets every release tweens back to.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using DG.Tweening;
using EazyTools.SoundManager;
using LuaInterface;

/// <summary>
/// UI Button 点击的时候会有scale和位移的动画
/// </summary>
public class UIButton : MonoBehaviour, IPointerEnterHandler, IPointerExitHandler, IPointerDownHandler, IPointerUpHandler
{
    public delegate void VoidDelegate(GameObject go);
    //按钮点击事件
    public VoidDelegate onClick;
    /// <summary>
    /// Each Lua handler slot holds one function, and registering again through its add method
    /// replaces the previous one.
    /// </summary>
    private LuaFunction onLuaClick; 
    private LuaFunction onLuaPointerDown;
    private LuaFunction onLuaRelease;
    private LuaFunction onLuaPointerEnter;
    private LuaFunction onLuaPointerExit; 

    //按钮是否被 按下
    private bool isClick = false;

    // 是否在按钮上
    private bool isEnter;

    private RectTransform oldRectTran;
    //按钮点击的方式  4是中心缩放 0-8是九宫点中心缩放
    public TextAnchor buttonClickAnchor = TextAnchor.MiddleCenter; 
    //按钮点击过程需要的缩放
    public Vector3 buttonScale = new Vector3(0.9f, 0.9f, 1f);


    //按钮之前的大小
    private Vector2 oldSize = Vector2.zero;
    //按钮之前的scale
    private Vector3 oldScale = Vector3.zero;
    //按钮之前的位置
    private Vector3 oldPosition = Vector3.zero;
    /// <summary>
    /// Restored in OnEnable for non-centred anchors, because a press moves the button away from its
    /// rest position.
    /// </summary>
    private Vector3 oldAnchorPos = Vector2.zero;

    void OnEnable()
    {
        // A zero scale marks that nothing was captured yet, so capture happens only on the first
        // enable, and later enables reset the transform to those values.
        if (oldScale == Vector3.zero)
        {
            oldScale = transform.localScale;
            oldRectTran = transform.GetComponent<RectTransform>();
            oldSize = oldRectTran.sizeDelta;
            oldAnchorPos = oldRectTran.anchoredPosition;
        }
		// For non-centred anchors, the local position is recorded only after the anchored position
		// is restored, so the move-back target is the rest position.
		if (buttonClickAnchor != TextAnchor.MiddleCenter)
		{
            oldRectTran.anchoredPosition = oldAnchorPos;
            transform.localScale = oldScale;
            oldPosition = transform.localPosition;
        }
        else
        {
            transform.localScale = oldScale;
        }
        // Clearing both flags means a press interrupted by disabling does not carry over to the
        // next enable.
        isClick = false;
        isEnter = false;
    }
    void OnDisable()
    {
        ReleaseButton();
    }

    void Start()
    {

    }

    /// <summary>
    /// OnEnable captures only once, so this re-reads every rest value from the current transform
    /// after the layout or scale has changed.
    /// </summary>
    public void OnFreshRectData()
    {
        oldScale = transform.localScale;
        oldRectTran = transform.GetComponent<RectTransform>();
        oldSize = oldRectTran.sizeDelta;
        oldAnchorPos = oldRectTran.anchoredPosition;
        oldPosition = transform.localPosition;
    }

    public void OnPointerDown(PointerEventData eventData)
    {
        // Without onClick or one of these Lua handlers isClick stays false, so pointer up neither
        // animates nor fires a click.
        if (onLuaClick != null || onClick != null || onLuaPointerDown!=null || onLuaRelease!=null)
        {
            isClick = true;
            PressButton();       
        }
    }

    /// <summary>
    /// Re-entering while still held re-applies the pressed look, because exit cleared isEnter but
    /// left isClick set.
    /// </summary>
    public void OnPointerEnter(PointerEventData eventData)
    {
        PressButton();
    }

    public void OnPointerExit(PointerEventData eventData)
    {
        ReleaseButton();
    }

    //监听点击事件
    public void addLuaClick(LuaFunction luafunc)
    {
        onLuaClick = luafunc;
    }

    public void addLuaPointerDown(LuaFunction luafunc)
    {
        onLuaPointerDown = luafunc;
    }

    public void addLuaRelease(LuaFunction luafunc)
    {
        onLuaRelease = luafunc;
    }

    public void addLuaEnter(LuaFunction luafunc)
    {
        onLuaPointerEnter = luafunc;
    }

    public void addLuaExit(LuaFunction luafunc)
    {
        onLuaPointerExit = luafunc;
    }

    public void OnPointerUp(PointerEventData eventData)
    {
        if (isClick)
        {
            // A click needs the press to have started here, the pointer to still be over the
            // button, and no drag.
            if (isEnter && !eventData.dragging)
            {
                // The Lua handler takes precedence over onClick, and the button sound plays only
                // on the Lua path.
                if (onLuaClick!=null)
                {
                    onLuaClick.Call(gameObject);
                    //播放按钮声音
                    SoundManager.PlayUIButtonSound();
                }
                else if (onClick != null)
                {
                    onClick(gameObject);
                }
                
            }
            // ReleaseButton runs before isClick is cleared because it checks isClick to decide
            // whether to tween back.
            ReleaseButton();
            isClick = false;
        }
    }

    //按下按钮
    bool PressButton()
    {
        // These calls run on every PressButton call, even a plain hover that applies no animation.
        if (onLuaPointerEnter!=null)
        {
            onLuaPointerEnter.Call(gameObject);
        }
        LuaFramework.Util.CallMethod("CommonUtils", "UIButtonDown"); 
        //按钮里拖动进来不算
        if (isClick && !isEnter)
        {
            //按钮按下则停止闪烁
            var flick = transform.GetComponent<FlickerObj>();
            if (flick != null)
            {
                flick.StopFicker();
            }
            // Tweens to the pressed scale over 0.05 seconds.
            transform.DOScale(buttonScale, 0.05f);
            if (buttonClickAnchor != TextAnchor.MiddleCenter)
            {
                // For LowerLeft (6), column is 0 and row is 2, so both offsets are negative, which
                // keeps the bottom-left corner fixed.
                int column = (int)(buttonClickAnchor) % 3;
                int row = (int)(buttonClickAnchor) / 3;
                // Anchor index 0-8 runs left to right, then top to bottom, three to a row. Y is
                // negated because row 0 is the top. For example, width 200, scale 0.9 and
                // MiddleRight give an x offset of 1*200*0.1/2 = 10, which keeps the right edge in
                // place when the pivot is centred.
                transform.DOLocalMove(oldPosition + new Vector3((column - 1) * oldSize.x * (1 - buttonScale.x) / 2, -1 * (row - 1) * oldSize.y * (1 - buttonScale.y) / 2, 0), 0.05f);
            }
            if (onLuaPointerDown!=null)
            {
                onLuaPointerDown.Call(gameObject);
            }
           
            // isEnter is set only here, so it means the pressed look is applied, not merely that
            // the pointer is over the button.
            isEnter = true;
            return true;
        }
        return false;
    }

    //放开按钮
    bool ReleaseButton()
    {
        if (onLuaPointerExit!=null)
        {
            onLuaPointerExit.Call(gameObject);
        }
        LuaFramework.Util.CallMethod("CommonUtils", "UIButtonUp");
        // The tween back and onLuaRelease run only if a press was applied; otherwise only the exit
        // callbacks above run.
        if (isClick && isEnter)
        {
            transform.DOScale(oldScale, 0.05f);
            if (buttonClickAnchor != TextAnchor.MiddleCenter)
            {
                transform.DOLocalMove(oldPosition, 0.05f);
            }
            isEnter = false;
            if (onLuaRelease!=null)
            {
                onLuaRelease.Call(gameObject);
            }
            return true;
        }
        return false;
    }


    // 进入引导重置
    public void ButtonRest()
    {
        // Unlike ReleaseButton, this tweens back without checking the flags and without calling
        // any Lua handler.
        isClick = false;
        isEnter = false;
        transform.DOScale(oldScale, 0.05f);
        if (buttonClickAnchor != TextAnchor.MiddleCenter)
        {
            transform.DOLocalMove(oldPosition, 0.05f);
        }
    }
}
