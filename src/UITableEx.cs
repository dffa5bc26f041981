/*
 * Recycles a small pool of copies of a template row so that an NGUI scroll view can show a long
 * vertical list. setDataNumber finds the parent UIScrollView and its UIPanel, measures the
 * template, creates enough rows to fill the clip area plus one, and records the panel's unscrolled
 * clip offset. After that, each LateUpdate calls setPosition, which turns the scroll distance into
 * the first visible row. It moves the row that left the view to the opposite end and calls
 * itemContent so the caller can refill it for its new index. RefreshView adapts the pool when the
 * data count changes and can spring the panel to a row, while setItemSizeChange pushes every row
 * from one index onward down by an extra height. All of these share cellHeight, listZeroOffsetY,
 * temp_idx and the offset_index/offset_value pair, so setDataNumber must run first.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;

public class UITableEx : MonoBehaviour {
    /// <summary>
    /// Callback that fills a row GameObject for a data index; it is called when a row is created,
    /// recycled or refreshed.
    /// </summary>
    public delegate void ItemContent(int index, GameObject go);

    /// <summary>
    /// A pooled row: index is the data row it currently shows and go is its instance.
    /// </summary>
    private class TableEXItem
    {
        public int index;
        public GameObject go;
    }

    /// <summary>
    /// Number of extra rows created beyond the visible count, so a partly scrolled view is still
    /// covered.
    /// </summary>
    private int dumpItemN = 1;

    private UIScrollView scrollView;

    private BoxCollider dragArea;

    private UIPanel panel;

    public GameObject item;

    /// <summary>
    /// Gap added to the measured template height to form cellHeight.
    /// </summary>
    public int offset = 0;

    public ItemContent itemContent;

    private Vector3 scroll_pos = Vector3.zero;

    private int itemIdx = 0;
    /// <summary>
    /// itemN is the number of rows setList creates, contentItemN is the number of rows that fit in
    /// the clip area, and itemCount is the number of data rows.
    /// </summary>
    private int itemN = 0;
    private int contentItemN = 0;
    private int itemCount = 0;
    int cellHeight = 0;
    bool isReady = false;

    /// <summary>
    /// Panel clip offset Y right after ResetPosition; scroll distance is measured from this
    /// baseline.
    /// </summary>
    float listZeroOffsetY = 0.0f;

    List<TableEXItem> itemList;

    /// <summary>
    /// Extra height of one expanded row and that row's index, where -1 means no row is expanded;
    /// rows at or after offset_index sit offset_value lower.
    /// </summary>
    private int offset_value = 0;

    private int offset_index = -1;
   

    /// <summary>
    /// Finds the UIScrollView on the parent and the UIPanel on the same object; if a component is
    /// missing, it logs and returns, leaving that field null.
    /// </summary>
    void addBaseComponents()
    {
        scrollView = transform.parent.gameObject.GetComponent<UIScrollView>();
        if (scrollView == null)
        {
            GTDebug.LogError("UIScrollView CONTENT IS WRONG LOCATION!!!!");
            return;
        }

        panel = scrollView.gameObject.GetComponent<UIPanel>();
        if (panel == null)
        {
            GTDebug.LogError("UIPANEL IS NULL!!!!");
            return;
        }
    } 

    /// <summary>
    /// Builds all itemN rows in one pass before the first yield, so StartCoroutine returns with the
    /// pool complete; row i sits at y = -i*cellHeight, e.g. row 3 at -330 for a 110-unit cell.
    /// </summary>
    IEnumerator setList()
    {
        while (itemIdx < itemN)
        {
            var go = UnityEngine.Object.Instantiate(item.gameObject);
            go.SetActive(true);
            TableEXItem tableitem = new TableEXItem();
            tableitem.go = go;
            go.transform.parent = this.transform;
            if (itemIdx == 0)
            {
                go.transform.localPosition = Vector3.zero;
            }
            else 
            {
                go.transform.localPosition = new Vector3(0, -(itemIdx * cellHeight), 0);
            }
            tableitem.index = itemIdx;
            itemList.Add(tableitem);
            go.transform.localScale = Vector3.one;
            if (itemContent != null){
                itemContent(itemIdx, go);
            } 
            itemIdx++;
        } 
        isReady = true;
        yield return null;
    }
     
    public int setDataNumber(int number)
    {
        // Old rows are destroyed and temp_idx is reset so that recycling restarts from row 0.
        if (itemList != null) itemList.ForEach(unit => Destroy(unit.go));
        temp_idx = 0;
        itemList = new List<TableEXItem>();
        itemCount = number;
        addBaseComponents();
        Bounds b = NGUIMath.CalculateRelativeWidgetBounds(item.transform, true);
        // E.g. a 100-unit template with offset 10 gives cellHeight 110, while a 500-unit clip area
        // gives contentItemN = ceil(500/100) = 5 and itemN = min(6, number).
        cellHeight = (int)b.size.y + offset;
        contentItemN = Mathf.CeilToInt(panel.baseClipRegion.w / b.size.y);
        itemN = Mathf.Min(contentItemN+ dumpItemN, number);
        itemIdx = 0;
        // Coroutines can't start on an inactive object, so no rows are built in that case.
        if (this.gameObject.activeInHierarchy)
        {
            StartCoroutine(setList());
        }
        if(scrollView == null)
        {
            scrollView = transform.parent.gameObject.GetComponent<UIScrollView>();
        }
        // The reset comes before clipOffset is read so that listZeroOffsetY is the unscrolled
        // baseline.
        scrollView.ResetPosition();
        listZeroOffsetY = panel.clipOffset.y;
        scroll_pos = panel.transform.localPosition;
        return contentItemN;
    }

    int temp_idx = 0;
    /// <summary>
    /// Runs setPosition every frame once rows exist and the data count is positive.
    /// </summary>
    void LateUpdate()
    { 
        if (itemCount <= 0)
        {
            return;
        }
        if (isReady)
        {
            setPosition();
        } 
    }

    /// <summary>
    /// Toggles the expanded row: restorePostion first removes any current shift, then a new index
    /// shifts rows at or after it down by height, while the same index a second time collapses it.
    /// </summary>
    public void setItemSizeChange(int index, int height)
    {
        restorePostion();
        if (offset_index != index)
        {
            offset_index = index;
            offset_value = height;
            setVariablePosition();
        }
        else
        {
            offset_index = -1;
            offset_value = 0;
        }
    }

    private int idx = 0;
    /// <summary>
    /// Turns scroll distance into the first visible row idx and recycles one row per change; e.g.
    /// with cellHeight 110 and a scroll distance of 250, idx = 2, and an expanded row at or before
    /// that has its extra height subtracted first.
    /// </summary>
    void setPosition()
    {
        float listOffsetY = listZeroOffsetY - panel.clipOffset.y;
        idx = (int)(listOffsetY / cellHeight);
        if (offset_index >= 0 && offset_index - 1 < idx)
        {
            idx = (int)((listZeroOffsetY - panel.clipOffset.y - offset_value) / cellHeight);
        }
        // Clamp to [0, itemCount - pool size] so the pool does not run past the last data row.
        if (idx <= 0)
        {
            idx = 0;
        }
        
        if (idx >= (itemCount - itemList.Count))
        {
            idx = (itemCount - itemList.Count);
        }

        // Movement is limited to one row per frame: with temp_idx 0 and idx 2, idx becomes 1, and
        // the rest is caught up on later frames.
        if (temp_idx - idx > 1)
        {
            idx = temp_idx - 1;
        }

        if (idx - temp_idx > 1)
        {
            idx = temp_idx + 1;
        }
        if (temp_idx != idx) 
        {
            // Scrolling forward picks the highest row (largest y) and moves it to the bottom slot
            // idx + pool size - 1; scrolling back picks the lowest row and moves it to idx. E.g.
            // with 6 rows and idx 1, the top row becomes row 6.
            TableEXItem compareItem = itemList[0];
            foreach (var unit in itemList)
            {
                if (idx > temp_idx) 
                {
                    if (unit.go.transform.localPosition.y > compareItem.go.transform.localPosition.y) 
                    {
                        compareItem = unit;
                    }
                }
                else if (idx < temp_idx)
                {
                    if (unit.go.transform.localPosition.y < compareItem.go.transform.localPosition.y)
                    {
                        compareItem = unit;
                    }
                }
            }
            if (idx > temp_idx) 
            { 
                Move(compareItem, idx + itemList.Count - 1); 
                if (itemContent != null && compareItem.index < itemCount)
                {
                    itemContent(compareItem.index, compareItem.go);
                }
            }
            else if (idx < temp_idx)
            {
                Move(compareItem, idx); 
                if (itemContent != null && compareItem.index < itemCount)
                {
                    itemContent(compareItem.index, compareItem.go);
                }
            }
            temp_idx = idx;
        }
    }

    /// <summary>
    /// Adapts the pool to a new data count and refreshes rows through itemContent; if showIndex
    /// &gt;= 0, it then springs the panel to that row.
    /// </summary>
    public void RefreshView(int newCount, int showIndex) {
        if (newCount != itemCount) {
            if (newCount < itemCount)
            {
                if (newCount <= contentItemN)
                {
                    // Sorts rows top to bottom (descending y) so that list order matches screen
                    // order before trimming from the end.
                    itemList.Sort((t1, t2) => (int)(t2.go.transform.localPosition.y - t1.go.transform.localPosition.y));

                    for (var i = itemList.Count - 1; i >= 0; i--)
                    {
                        // Keeps the first newCount rows by position and destroys the rest.
                        if (i + 1 > newCount)
                        {
                            GameObject.Destroy(itemList[i].go);
                            itemList.RemoveAt(i);
                        }
                    }

                    for (int i = 0; i < itemList.Count; i++)
                    {
                        if (itemContent != null && itemList[i].index < newCount)
                        {
                            itemContent(itemList[i].index, itemList[i].go);
                        }
                    }
                }
                else
                {
                    // Refreshes rows still in range and tracks the highest index shown.
                    var maxIndex = 0;
                    for (int i = 0; i < itemList.Count; i++)
                    {
                        if (itemContent != null)
                        {
                            if (itemList[i].index < newCount)
                            {
                                if (maxIndex < itemList[i].index)
                                {
                                    maxIndex = itemList[i].index;
                                }
                                itemContent(itemList[i].index, itemList[i].go);
                            }
                        }
                    }

                    // When the last remaining row is in the pool, the panel springs back by the
                    // removed rows; e.g. going from 20 to 18 rows with cellHeight 110 moves it by
                    // 220.
                    if (maxIndex == newCount - 1)
                    {
                        Vector3 dest = new Vector3(0, panel.transform.localPosition.y - (itemCount - newCount) * cellHeight, 0);
                        SpringPanel.Begin(panel.gameObject, dest, 8f);

                    }
                }
            }
            if (newCount > itemCount)
            {
                // The pool is not yet full, so rows are added from itemCount up to min(newCount,
                // contentItemN + 1); those at or after the expanded row are placed lower by
                // offset_value.
                if (itemCount <= contentItemN)
                {
                    for (var i = itemCount; i < Mathf.Min(newCount, contentItemN + dumpItemN); i++)
                    {
                        var go = Instantiate(item.gameObject);
                        go.SetActive(true);
                        TableEXItem tableitem = new TableEXItem();
                        tableitem.go = go;
                        go.transform.parent = this.transform;
                        if (offset_index != -1 && offset_index <= i)
                        {
                            go.transform.localPosition = new Vector3(0, -(i * cellHeight) - offset_value, 0);
                        }
                        else
                        {
                            go.transform.localPosition = new Vector3(0, -(i * cellHeight), 0);
                        }
                        tableitem.index = i;
                        itemList.Add(tableitem);
                        go.transform.localScale = Vector3.one;
                    }

                    for (int i = 0; i < itemList.Count; i++)
                    {
                        if (itemContent != null)
                        {
                            itemContent(itemList[i].index, itemList[i].go);
                        }
                    }
                }
                else
                {
                    // The pool is already full, so rows only need their content refreshed.
                    itemList.Sort((t1, t2) => (int)(t2.go.transform.localPosition.y - t1.go.transform.localPosition.y));
                    for (int i = 0; i < itemList.Count; i++)
                    {
                        if (itemContent != null)
                        {
                            itemContent(itemList[i].index, itemList[i].go);
                        }
                    }
                }
            }
            // itemCount changes only after the branches, because each of them compares against the
            // old count.
            itemCount = newCount;
        }
        else
        {
            itemList.Sort((t1, t2) => (int)(t2.go.transform.localPosition.y - t1.go.transform.localPosition.y));
            for (int i = 0; i < itemList.Count; i++)
            {
                if (itemContent != null)
                {
                    itemContent(itemList[i].index, itemList[i].go);
                }
            }
        }

        if (showIndex >= 0)
        {
            // Clamps so the view neither starts inside the first screen nor scrolls past the end;
            // with contentItemN 5 and newCount 20, showIndex 3 becomes 0 and 18 becomes 15.
            if (showIndex < contentItemN)
            {
                showIndex = 0;
            }
            else if (newCount - showIndex < contentItemN)
            {
                showIndex = newCount - contentItemN;
            }

            for (int i = 0; i < itemList.Count; i++)
            {
                if (itemContent != null)
                {
                    itemContent(itemList[i].index, itemList[i].go);
                }
            }
            // The target y is the row's distance from listZeroOffsetY, plus the expanded row's
            // extra height when showIndex is past it; e.g. row 7 with cellHeight 110 and baseline
            // 0 gives 770.
            if (offset_index != -1 && showIndex > offset_index) 
            {
                Vector3 dest = new Vector3(0, (showIndex * cellHeight + offset_value) - listZeroOffsetY, 0);
                SpringPanel.Begin(panel.gameObject, dest, 8f);
            }
            else
            {
                Vector3 dest = new Vector3(0, (showIndex * cellHeight) - listZeroOffsetY, 0);
                SpringPanel.Begin(panel.gameObject, dest, 8f);
            }
        }
    }

    /// <summary>
    /// Undoes setVariablePosition by moving rows at or after offset_index back up by offset_value;
    /// the two calls must stay paired or rows drift.
    /// </summary>
    void restorePostion() 
    {
        foreach (var unit in itemList)
        {
            int index = unit.index;
            if (offset_index >= 0 && index >= offset_index)
            {
                unit.go.transform.localPosition = new Vector3(0, unit.go.transform.localPosition.y + offset_value, 0);
            }
        }
    }

    void setVariablePosition()
    {
        foreach (var unit in itemList)
        {
            int index = unit.index;
            if (offset_index >= 0 && index >= offset_index)
            {
                unit.go.transform.localPosition = new Vector3(0, unit.go.transform.localPosition.y - offset_value, 0);
            }
        }
    }

    /// <summary>
    /// Places a pooled row at data row index and retags it; e.g. index 4 with cellHeight 110 and
    /// expanded row 2 with offset 50 gives y = -490.
    /// </summary>
    void Move(TableEXItem _item, int index)
    {
        float item_pos_y = 0f;
        if (index >= offset_index && offset_index != -1)
        {
            item_pos_y = index * cellHeight + offset_value;
        }
        else 
        {
            item_pos_y = index * cellHeight;
        }

        _item.index = index;
        _item.go.transform.localPosition = new Vector3(0, -item_pos_y, 0);
    }
}
