/*
 * Drags an item freely with the mouse and records its last position in GameManager. A press seeds
 * GameManager.position, each drag frame updates it, and release copies it into the per-item field
 * that matches the object's name. The position therefore outlives the drag.
 */
using UnityEngine;
using System;
[RequireComponent(typeof(BoxCollider))]
public class DragTool : MonoBehaviour
{
	public event Action ActionDownEvent;
	public event Action ActionMoveEvent;
	public event Action ActionUpEvent;

	private Vector3 screenPoint;
	private Vector3 offset;
	GameObject teeth;
	GameObject teethdirt;
	GameObject toothbrush;
	tk2dSprite towel;
	GameObject Btnclick;
	
	bool oprationdone = true;
	
	void OnMouseDown()
	{
		offset = gameObject.transform.position - Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z));
		Screen.showCursor = false;
		// Seeding the position here means a press and release without any movement still stores
		// the item's current spot, not a value left by some other item.
		GameManager.Instance.position = gameObject.transform.position;
		
		if(ActionDownEvent!= null)
		{
			ActionDownEvent();
		}
	}
	
	void OnMouseDrag()
	{
		
		Vector3 curScreenPoint = new Vector3(Input.mousePosition.x,
												Input.mousePosition.y, screenPoint.z);
		
		Vector3 curPosition = Camera.main.ScreenToWorldPoint(curScreenPoint) + offset;
		GameManager.Instance.position = curPosition;
		// Unlike Drag, there is no clamp, so the item can be placed anywhere the cursor reaches.
		transform.position = curPosition;
		if(ActionMoveEvent!= null)
		{
			ActionMoveEvent();
		}
	}
	
	void OnMouseUp()
	{
		GameManager.Instance.isdrag = false;
		Screen.showCursor = true;
		if(ActionUpEvent!= null)
		{
			ActionUpEvent();
		}
		
		// GameObject.Find returns the first object with that name. The copy happens only if this
		// object is that one; for example, a second object named "tie" keeps position_tie
		// unchanged.
		if(gameObject == GameObject.Find("tie")){
		GameManager.Instance.position_tie = GameManager.Instance.position;
		}
		if(gameObject == GameObject.Find("hats")){
		GameManager.Instance.position_hat = GameManager.Instance.position;
		}
		if(gameObject == GameObject.Find("ring")){
		GameManager.Instance.position_ring = GameManager.Instance.position;
		}
		if(gameObject == GameObject.Find("glasses")){
		GameManager.Instance.position_glasses = GameManager.Instance.position;
		}
	}
}
