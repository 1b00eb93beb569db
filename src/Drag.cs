/*
 * Lets the mouse drag an object with a collider sideways within a fixed x range, and raises down,
 * move and release events that other scripts can subscribe to. A press stores the grab offset,
 * each drag frame applies it and clamps x, and release clears GameManager's isdrag flag.
 */
using UnityEngine;
using System;
[RequireComponent(typeof(BoxCollider))]
public class Drag : MonoBehaviour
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
		// screenPoint is never written in this class, so its z stays 0. The offset keeps the
		// grabbed point under the cursor rather than snapping the object's centre to it.
		offset = gameObject.transform.position - Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z));
		Screen.showCursor = false;
		
		if(ActionDownEvent!= null)
		{
			ActionDownEvent();
		}
	}
	
	void OnMouseDrag()
	{
		GameManager.Instance.isdrag = true;
		GameManager.Instance.isDraged = true;
		Vector3 curScreenPoint = new Vector3(Input.mousePosition.x,
												Input.mousePosition.y, screenPoint.z);
		
		Vector3 curPosition = Camera.main.ScreenToWorldPoint(curScreenPoint) + offset;
		// The object moves only while the new x lies inside the range. For example, x = -13 leaves
		// it at its last position, and y never changes. The Vector2 converts to a Vector3 with z
		// set to 0.
		if(curPosition.x >= -12.18736 && curPosition.x <= -0.7123593)
			transform.position = new Vector2(curPosition.x, transform.position.y);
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
		
		
	}
}
