using UnityEngine;

/// <summary>
/// Keeps one background sound object alive across scene loads.
/// </summary>
public class BgSoundController : MonoBehaviour {

	static BgSoundController instance = null;
	/// <summary>
	/// Gets the instance.
	/// </summary>
	/// <value>The instance.</value>
	public static BgSoundController Instance{get{return instance;}}
	
	/// <summary>
	/// On the awake.
	/// </summary>
	void Awake()
	{
		// A copy arriving with a newly loaded scene destroys itself, so the music never restarts
		// or doubles.
		if (instance != null && instance != this) {
			Destroy (this.gameObject);
			return;
		} else 
		{
			instance = this;
			DontDestroyOnLoad(this.gameObject);
		}
	}
}
