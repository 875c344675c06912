/*
 * Snaps a vertical ScrollRect to whole pages. initView must run first: it fills posList with one
 * normalized scroll position per child page, using the viewport height, grid spacing and content
 * height. OnBeginDrag and OnEndDrag choose a target page, and pageTo sets one from code. Both
 * paths call StopMove, and Update then eases verticalNormalizedPosition toward that target
 * whenever no drag is under way.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using System.Collections.Generic;
using UnityEngine.EventSystems;

public class PageViewVertical : MonoBehaviour, IBeginDragHandler, IEndDragHandler, IDragHandler
{

    //滚动条
    protected ScrollRect rect;

    //滚动速度
    public float smooting = 4f;

    //一个页面的高度
    protected float viewHeight = 100f;

    //每个页面的位置
    protected List<float> posList = new List<float>();

    //当前页码
    private int currentPageIndex = -1;

    //根据用户拖拽的位置，滚动到指定页面的normalizedPosition
    private float targetvertical;

    //是否停止移动
    private bool stopMove = true;

    //是否拖动中
    private bool isDrag = false;

    //页码变化事件
    public Action<int> OnPageChanged;

    //灵敏度
    public float sensitivity;

    //开始时间
    private float startTime;
    //上一个进度
    private float startDragVertical;

    private void Awake()
    {
        
    }

    public void initView()
    {
        viewHeight = this.GetComponent<RectTransform>().rect.height;
        rect = transform.GetComponent<ScrollRect>();
        Transform content = transform.Find("Viewport/Content");
        float spacey = content.GetComponent<GridLayoutGroup>().spacing.y;
        float height = rect.content.rect.height - viewHeight;
        posList.Add(0);
        // The first and last children are skipped because they get the fixed 0 and 1. Example:
        // viewHeight 100, spacing 10, content height 400 and four children give height 300 and
        // posList 0, 0.367, 0.733, 1.
        for (int i = 1; i < rect.content.transform.childCount - 1; i++)
        {
            posList.Add((this.viewHeight + spacey) * i/height);
        }
        posList.Add(1);
    }

    void Update()
    {
        if (!isDrag && !stopMove)
        {
            // t counts up from the StopMove call, so with smooting 4 the easing ends after 0.25 s.
            // Each frame lerps from the current position, so the motion slows near the target.
            startTime += Time.deltaTime;
            float t = startTime * smooting;
            rect.verticalNormalizedPosition = Mathf.Lerp(rect.verticalNormalizedPosition, this.targetvertical, t);
            if (t >= 1)
            {
                stopMove = true;
            }
        }
    }

    public void pageTo(int index)
    {
        if (index >= 0 && index < posList.Count)
        {
            this.targetvertical = posList[index];
            // The index is set directly, so OnPageChanged is not raised on this path.
            this.currentPageIndex = index;
            StopMove(index);
        }
        else
            UnityEngine.Debug.LogWarning("页码不存在");
          
    }

    private void SetPageIndex(int index)
    {
        if (currentPageIndex != index)
        {
            currentPageIndex = index;
            if (OnPageChanged != null)
                OnPageChanged(index);
        }
    }

    #region 拖拽相关实现
    //开始拖拽
    public void OnBeginDrag(PointerEventData eventData)
    {
        this.isDrag = true;
        this.startDragVertical = rect.verticalNormalizedPosition;
    }

    //结束拖拽
    public void OnEndDrag(PointerEventData eventData)
    {
        // Extrapolates past the release point by the drag distance times sensitivity, then clamps
        // to 0..1. Example: start 0.3, release 0.4 and sensitivity 2 give 0.6.
        float v = rect.verticalNormalizedPosition;
        //当前拖拽距离
        float offsetVertical = (v - this.startDragVertical);
        //根据用户当前操作，获取最终的位置
        v = v + offsetVertical * sensitivity;
        //修正超出范围的值
        v = v < 1 ? v : 1;
        v = v > 0 ? v : 0;
        //根据最终的值，跳转到临近一页
        int page = 0;
        float offset = Mathf.Abs(posList[0] - v);
        // Walks forward while entries get closer and stops at the first one that is not. That
        // gives the nearest page because initView builds positions that rise with the index.
        for (int i = 1; i < posList.Count; i++)
        {
            float newOffset = Mathf.Abs(posList[i] - v);
            if (newOffset < offset)
            {
                page = i;
                offset = newOffset;
            }
            else
            {
                break;
            }
        }

        SetPageIndex(page);
        StopMove(page);
    }

    void StopMove(int index)
    {
        targetvertical = posList[index];
        isDrag = false;
        startTime = 0;
        stopMove = false;
    }

    //拖拽中
    public void OnDrag(PointerEventData eventData)
    {
    }
    #endregion//拖拽相关实现
}
