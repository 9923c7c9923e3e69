/*
 * Moves UI focus with the Tab key. Each instance tracks through the select and deselect callbacks
 * whether its own object holds the selection, and only then handles Tab in Update, moving down the
 * navigation chain, or up with Shift held.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class InputNavigator : MonoBehaviour,ISelectHandler,IDeselectHandler{

    EventSystem system;

    /// <summary>
    /// True only between OnSelect and OnDeselect, so when several fields carry this script, just
    /// the focused one acts on the key press.
    /// </summary>
    private bool _isSelect;

    void Start () {

        system = EventSystem.current;

    }

    void Update () {
        if (Input.GetKeyDown(KeyCode.Tab) && _isSelect) {

            Selectable next = null;

            if (Input.GetKey (KeyCode.LeftShift) || Input.GetKey (KeyCode.RightShift)) {
                // Shift+Tab moves up, staying on the current field at the top.
                next = system.currentSelectedGameObject.GetComponent<Selectable>().FindSelectableOnUp();
                if(next == null )
                    next = system.currentSelectedGameObject.GetComponent<Selectable>();
            }else{
                next = system.currentSelectedGameObject.GetComponent<Selectable>().FindSelectableOnDown();
                // Past the last field, focus wraps to the event system's first selected object.
                if(next == null)
                    next = system.firstSelectedGameObject.GetComponent<Selectable>();

            }


            if (next != null) {
                system.SetSelectedGameObject(next.gameObject ,new BaseEventData(system));
            }else
            {
                Debug.LogError("找不到下一个控件");
            }
        }
    }

    public void OnSelect(BaseEventData eventData)
    {
        _isSelect = true;
    }

    public void OnDeselect(BaseEventData eventData)
    {
        _isSelect = false;
    }
}
