/*
 * Turns a tk2d sprite into a clickable button by hit-testing the mouse against the sprite's
 * on-screen rectangle every frame. A click is reported through TouchDown_Click_Event only when
 * both the press and the release land inside that rectangle.
 */
using UnityEngine;
using System;

public class SSButton : MonoBehaviour {

	private tk2dSprite sprite;
	public Sprite texture1;
	public Sprite texture2;

	public event Action TouchDown_Click_Event;
	private GameObject obj;
	private MeshRenderer render;

	private float speed=10f;
	private iTween.EaseType easeType;
	private bool pressed;

	// Use this for initialization
	void Start () 
	{
		Debug.Log("Second");
		 sprite = GetComponent<tk2dSprite>();
	}

	// Update is called once per frame
	void Update () 
	{
		// Flips the mouse y so the point uses a top-left origin, matching the rectangle built in
		// createRect.
		Vector2 point = new Vector2(Input.mousePosition.x, Screen.height - Input.mousePosition.y);
		if(Input.GetMouseButtonDown(0))
		{
			if(createRect().Contains(point))
			{
				pressed = true;
			}
		} 
		else if (Input.GetMouseButtonUp(0))
		{
			if(pressed && createRect().Contains(point))
			{
				if(TouchDown_Click_Event != null)
				{
					TouchDown_Click_Event();
				}
			}
			// Cleared on every release, so a press outside followed by a release inside never
			// fires.
			pressed = false;
		}
	}

	private Rect createRect()
	{
		
		// Centres the rectangle on the sprite's screen position. For example, a sprite at screen
		// (400,300) on a 600-pixel screen gives x = 400 - width/2 and y = 300 - height/2.
		float  x = Camera.main.WorldToScreenPoint(transform.position).x - (Utils.getX(sprite.GetBounds().size.x*100)/2);
		float y = Screen.height -  Camera.main.WorldToScreenPoint(transform.position).y - (Utils.getY(sprite.GetBounds().size.y*100)/2);
		float width = Utils.getX(sprite.GetBounds().size.x*100);
		float height = Utils.getY(sprite.GetBounds().size.y*100);
		return new Rect(x, y, width , height);
	}
}
