/*
 * Fills a scrollable area with one button sprite for each inner definition of a sprite collection,
 * laid out left to right. It then sets the scroll length to the end position, adds SSTouchScript
 * to the "Content" object, and on Android returns to the stored scene when Escape is pressed.
 */
using UnityEngine;

public class tk2dUIDemo5Controller : tk2dUIBaseDemoController 
{
	public tk2dUIScrollableArea autoScrollableArea;
	public tk2dSpriteCollectionData collection;
	public string gameObjName;
	public int sortOrder;
	public float padding;

	// Use this for initialization
	void Start ()
	{
		
		float start_Pos = 2.0f;
		
		// The width of definition 0 plus padding is used as the step for every item, so all items
		// are spaced as if they had that size.
		float width=collection.spriteDefinitions[0].GetBounds().max.x - collection.spriteDefinitions[0].GetBounds().min.x + padding;
		
		// This skips the first and last definitions. With 5 definitions, i runs 1 to 3 and creates
		// gameObjName1 to gameObjName3.
		for(int i=1;i<=(collection.spriteDefinitions.Length-1-1);i++)
		{
			
			GameObject go1 = new GameObject( gameObjName + i );
			tk2dSprite s1 = go1.AddComponent<tk2dSprite>();
			s1.Collection = collection;
			s1.spriteId = i;
			s1.SortingOrder = sortOrder;
			// Selecting the sprite by name replaces spriteId i, so each definition must be named
			// gameObjName plus its index.
			s1.SetSprite(s1.Collection.GetSpriteIdByName(gameObjName + i));
			go1.AddComponent<SSButton>();
			go1.transform.localScale = new Vector3(1f, 1f, 0.0f);
			go1.transform.parent = autoScrollableArea.contentContainer.transform;
			go1.transform.localPosition = new Vector3(start_Pos, -2f, 0.0f);
			start_Pos += width;
			
		}
		// With 3 items, the length is 2 + 3 × width.
		autoScrollableArea.ContentLength = start_Pos;
		GameObject content=GameObject.Find("Content");
		content.AddComponent<SSTouchScript>();
	}
	
	// Update is called once per frame
	void Update () 
	{
		if(Application.platform == RuntimePlatform.Android)
		{
			if(Input.GetKey(KeyCode.Escape))
			{
				Application.LoadLevel(GameManager.Instance.i_SceneNo);
			}
		}
	}
}
