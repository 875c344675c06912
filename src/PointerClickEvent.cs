/*
 * Components that forward UI pointer clicks to callback fields that can be assigned from outside.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using System;
using UnityEngine.UI;

public class PointerClickEvent : MonoBehaviour, IPointerUpHandler, IPointerClickHandler
{
        public Action<PointerEventData> OnPointerClickAction;

        public void OnPointerUp(PointerEventData eventData)
        {
        }

        public virtual void OnPointerClick(PointerEventData eventData)
        {
            if (OnPointerClickAction != null)
                OnPointerClickAction(eventData);
        }
}

public class PointerClickMapEvent : PointerClickEvent
{
        public Action<Vector2> OnPointerClickMapAction;
        public override void OnPointerClick(PointerEventData eventData)
        {
            // The base runs first, so the generic click action fires before the map action.
            base.OnPointerClick(eventData);
            var ui = GameObject.Find("GameGUI").transform;
            var uiCamera = ui.Find("UICamera").GetComponent<Camera>();
            Vector2 v = Vector2.one;
            // Converts the current mouse position into this RectTransform's local coordinates
            // through the camera at GameGUI/UICamera. The out parameter replaces the Vector2.one
            // placeholder.
            RectTransformUtility.ScreenPointToLocalPointInRectangle(this.transform as RectTransform, Input.mousePosition, uiCamera, out v);
            if (OnPointerClickMapAction != null)
                OnPointerClickMapAction(v);
        }
}
