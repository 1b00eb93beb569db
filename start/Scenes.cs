using UnityEngine;

namespace Start
{
	/// <summary>
	/// The scene list (Unity's build settings): which scripts each scene index holds. Scenes are
	/// not written: every other object a script looks for is a blank placeholder.
	/// </summary>
	public static class Scenes
	{
		/// <summary>Where the rooms park a finished tool; each slides in to x -3.18 when its stage comes.</summary>
		public const float ToolParkX = -5.667412f;

		public static void Build(int level)
		{
			switch (level)
			{
				case 0: new GameObject("MainMenu").AddComponent<MainMenuScene>(); break;
				case 1:
					new GameObject("CharacterSelect").AddComponent<CharacterSelectScript>();
					GameObject music = new GameObject("in_game_sound");
					// The music plays on awake, unless the one kept from an earlier visit destroys this copy.
					if (music.AddComponent<BgSoundController>() == BgSoundController.Instance) music.audio.Play();
					break;
				case 2: new GameObject("StoryBoard").AddComponent<StoryBoardScript>(); break;
				case 3: Room<DiningRoomScript>("DiningRoom"); break;
				case 4: Room<KitchenScript>("Kitchen"); break;
				case 5: Room<LivingScript>("LivingRoom"); break;
				case 6: Room<OutdoorScript>("Outdoor"); break;
				case 7: Store(); break;
				case 8: new GameObject("SplashScene").AddComponent<SplashScene>(); break;
			}
		}

		static void Room<T>(string name) where T : MonoBehaviour
		{
			GameObject room = new GameObject(name);
			room.AddComponent<T>();
			room.AddComponent<FSCMainScript>();
			foreach (string tool in new[] { "broom", "mop", "duster" })
			{
				GameObject go = new GameObject(tool);
				go.transform.position = new Vector3(ToolParkX, 0f, 0f);
				go.AddComponent<DragSpa>();
			}
		}

		static void Store()
		{
			GameObject content = new GameObject("Content");
			tk2dUIScrollableArea area = content.AddComponent<tk2dUIScrollableArea>();
			area.contentContainer = content;
			GameObject store = new GameObject("Store");
			store.AddComponent<StoreSound>();
			tk2dUIDemo5Controller items = store.AddComponent<tk2dUIDemo5Controller>();
			items.autoScrollableArea = area;
			items.collection = new tk2dSpriteCollectionData("store_bg", "item1", "item2", "item3", "store_frame");
			items.gameObjName = "item";
			items.sortOrder = 1;
			items.padding = 0.2f;
		}
	}
}
