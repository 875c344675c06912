/*
 * An initView that hides the base one with new and stores only the positions of interior children,
 * without the 0 and 1 ends. As a result, page index 0 is the first interior position.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class PageViewVerticalAlliance : PageViewVertical
{
    public new void initView()
    {
        viewHeight = this.GetComponent<RectTransform>().rect.height;
        rect = transform.GetComponent<ScrollRect>();
        Transform content = transform.Find("Viewport/Content");
        float spacey = content.GetComponent<GridLayoutGroup>().spacing.y;
        {
            float height = rect.content.rect.height - viewHeight;
            for (int i = 1; i < rect.content.transform.childCount - 1; i++)
            {
                posList.Add((this.viewHeight + spacey) * i / height);
            }
        }
    }

}
