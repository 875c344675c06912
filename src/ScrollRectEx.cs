/*
 * A ScrollRect that also exposes its begin-drag, drag and end-drag events as callback fields.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using System;



public class ScrollRectEx : ScrollRect
{
    public Action<PointerEventData> onBeginDrag;
    public Action<PointerEventData> onEndDrag;
    public Action<PointerEventData> onDrag;

    public override void OnBeginDrag(PointerEventData eventData)
    {
        base.OnBeginDrag(eventData); // 一定要调，因为scrollrect的OnBeginDrag会设置dragging为true  
        if (onBeginDrag != null)
        {
            onBeginDrag(eventData);
        }
    }
    public override void OnEndDrag(PointerEventData eventData)
    {
        // Each override lets ScrollRect handle the event first, so the callbacks see the updated
        // scroll state. A null callback is skipped.
        base.OnEndDrag(eventData);
        if (onEndDrag != null)
        {
            onEndDrag(eventData);
        }
    }

    public override void OnDrag(PointerEventData eventData)
    {
        base.OnDrag(eventData);
        if (onDrag != null)
        {
            onDrag(eventData);
        }
    }
}
