using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using LuaInterface;

/// <summary>
/// Sits on a ScrollRect's content and lays its child cells out in a grid, with the cell size,
/// spacing and column count of the GridLayoutGroup. As the content scrolls up, the cells whose row
/// leaves the top move to the bottom and show the next data indices; scrolling back moves them up
/// again. A few cells thus show an endless list.
/// </summary>
[RequireComponent(typeof(GridLayoutGroup))]
public class InfinityGridLayoutGroup : MonoBehaviour
{
  private LuaFunction luaCallback;
  private RectTransform content;
  private GridLayoutGroup gridLayout;
  private readonly List<RectTransform> cells = new List<RectTransform>();
  private readonly List<int> dataIndices = new List<int>();
  private int columns;
  private int rows;
  private float startY;

  // The Lua function is called with a cell's GameObject and the data index it now shows.
  public void addLuaCallback(LuaFunction luafunc)
  {
    luaCallback = luafunc;
  }

  void Start()
  {
    content = transform as RectTransform;
    gridLayout = GetComponent<GridLayoutGroup>();
    // The cells are placed here rather than by the layout group.
    gridLayout.enabled = false;
    columns = Mathf.Max(1, gridLayout.constraintCount);
    foreach (Transform child in transform)
    {
      RectTransform cell = child as RectTransform;
      cell.anchorMin = cell.anchorMax = cell.pivot = new Vector2(0, 1);
      cells.Add(cell);
      dataIndices.Add(dataIndices.Count);
    }
    rows = (cells.Count + columns - 1) / columns;
    startY = content.anchoredPosition.y;
    for (int i = 0; i < cells.Count; i++)
    {
      Place(i);
    }
  }

  void Update()
  {
    if (rows == 0)
    {
      return;
    }
    float rowHeight = gridLayout.cellSize.y + gridLayout.spacing.y;
    int firstRow = Mathf.Max(0, (int)((content.anchoredPosition.y - startY) / rowHeight));
    for (int i = 0; i < cells.Count; i++)
    {
      int row = dataIndices[i] / columns;
      if (row < firstRow || row >= firstRow + rows)
      {
        // Keeps the cell's place in the cycle of rows: with 3 rows showing rows 1 to 3, a cell of
        // row 0 moves to row 3.
        int newRow = firstRow + ((row - firstRow) % rows + rows) % rows;
        dataIndices[i] = newRow * columns + dataIndices[i] % columns;
        Place(i);
      }
    }
  }

  void Place(int i)
  {
    int row = dataIndices[i] / columns;
    int column = dataIndices[i] % columns;
    Vector2 step = gridLayout.cellSize + gridLayout.spacing;
    cells[i].anchoredPosition = new Vector2(column * step.x, -row * step.y);
    if (luaCallback != null)
    {
      luaCallback.Call(cells[i].gameObject, dataIndices[i]);
    }
  }
}
