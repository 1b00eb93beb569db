/*
 * Lets the mouse drag a cleaning tool freely, publishes its position through GameManager.position,
 * and sends it back to where it sat on its first press. Identity checks use GameObject.Find by
 * name, so each tool is recognised only if it is the first scene object with that name. Releasing
 * stops the matching looping sound before the move event subscribers see the final state.
 */
using UnityEngine;
using System;
[RequireComponent(typeof(BoxCollider))]
public class DragSpa : MonoBehaviour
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
	
	private float positionx;
	private float positiony;
	private bool oprationdone = true;
	private bool isarrowBrush = true;
	public Vector3 setpositionup;
	private bool positionSaved =  false;	
	void OnMouseDown()
	{
		// Sets isfireTap once, on the first press of the object named "fire_extinguisher"; nothing
		// here clears it.
		if (gameObject == GameObject.Find("fire_extinguisher") && !GameManager.Instance.isfireTap) {
			GameManager.Instance.isfireTap = true;
		}
		
		Debug.Log("inside mouse down");
		
		offset = gameObject.transform.position - Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z));
		// The position is captured only on the first press. Every later release returns the tool
		// to that original spot rather than to where the previous drag started.
		if(!positionSaved){
		positionSaved =  true;
		setpositionup = gameObject.transform.position;
		}
	}
	
	void OnMouseDrag()
	{
		Vector3 curScreenPoint = new Vector3(Input.mousePosition.x,
												Input.mousePosition.y, screenPoint.z);
		
		Vector3 curPosition = Camera.main.ScreenToWorldPoint(curScreenPoint) + offset;
		// Other scripts read the shared GameManager.position to see where the dragged tool is on
		// each frame.
		GameManager.Instance.position = curPosition;
		transform.position = curPosition;
		
		if(ActionMoveEvent!= null)
		{
			ActionMoveEvent();
		}
	}
	
	void OnMouseUp()
	{
		// Each check stops the sound that belongs to one named tool. An object with none of these
		// names only snaps back.
		if(gameObject == GameObject.Find("broom")){
			GameObject.Find("sound_brush").audio.Stop();
		}
		if(gameObject == GameObject.Find("mop")){
			GameObject.Find("sound_mop").audio.Stop();
		}
		if(gameObject == GameObject.Find("duster")){
			GameObject.Find("sound_dusting").audio.Stop();
		}
		gameObject.transform.position = setpositionup;
		Screen.showCursor = true;
		if(ActionUpEvent!= null)
		{
			ActionUpEvent();
		}
	}
}
