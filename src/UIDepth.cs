using UnityEngine;

/// <summary>
/// 排序为2D，3D对象
/// </summary>
public class UIDepth : MonoBehaviour {

	/// <summary>
	/// UI排序
	/// </summary>
	public int order;

	/// <summary>
	/// 标识为UI/2D对象etc.排序
	/// 默认为UI。
	/// </summary>
	public bool isUI = true;

	// Use this for initialization
	void Start () {

		if (isUI) {
			
			Canvas cv = GetComponent<Canvas> ();

			if (cv == null) {

				cv = gameObject.AddComponent<Canvas> ();
			}

			// Without override, a nested Canvas takes its parent's sorting and order is ignored.
			cv.overrideSorting = true;

			cv.sortingOrder = order;

		} else {
            // Only renderers active at Start receive the order.
            Renderer[] Renderers = GetComponentsInChildren<Renderer>();

            foreach (Renderer R in Renderers)
            {
                R.sortingOrder = order;
            }
			
		}
	}
}
