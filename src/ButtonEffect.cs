using UnityEngine;

public class ButtonEffect : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// Tilting to +5 degrees before tweening to -5 makes the ping-pong swing between the two
		// angles.
		this.gameObject.transform.Rotate(new Vector3(0,0,5));
		iTween.RotateTo(this.gameObject, iTween.Hash("z",-5f,"loopType",iTween.LoopType.pingPong,"speed",45f,"easeType",iTween.EaseType.linear));
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
