/*
 * Forwards Unity EventSystem begin-drag, drag, end-drag, drop and click callbacks on this object
 * to public delegate fields, so other code can react to them by assigning actions instead of
 * adding its own handler component. Each callback passes its PointerEventData to
 * Helper.InvokeAction with the matching field. OnDestroy sets all five fields to null, so the
 * destroyed component no longer holds references to its subscribers.
 */
using System;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Util;

public class DragDropEvents : MonoBehaviour, IBeginDragHandler, IDragHandler, IEndDragHandler, IDropHandler, IPointerClickHandler
{
	public System.Action<PointerEventData> OnBeginDragAction;		
	public System.Action<PointerEventData> OnDragAction;		
	public System.Action<PointerEventData> OnEndDragAction;		
	public System.Action<PointerEventData> OnDropAction;		
	public System.Action<PointerEventData> OnPointerClickAction;			
	
	public void OnBeginDrag(PointerEventData eventData)
	{
		Helper.InvokeAction(OnBeginDragAction, eventData);		
    }

	public void OnDrag(PointerEventData eventData)
	{
		Helper.InvokeAction(OnDragAction, eventData);		
	}

	public void OnEndDrag(PointerEventData eventData)
	{
		Helper.InvokeAction(OnEndDragAction, eventData);		
	}

	public void OnDrop(PointerEventData eventData)
	{
		Helper.InvokeAction(OnDropAction, eventData);		
	}

	internal void OnDestroy()
	{
		OnBeginDragAction = null;         
		OnDragAction = null;         
		OnEndDragAction = null;         
		OnDropAction = null;         
		OnPointerClickAction = null;         
	}

	public void OnPointerClick(PointerEventData eventData)
	{
		Helper.InvokeAction(OnPointerClickAction, eventData);		
	}
}
