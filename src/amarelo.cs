using UnityEngine;

public class amarelo : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	/// <summary>
	/// Needs a Collider2D or Collider on this object, or OnMouseDown never fires and the colour is
	/// never stored.
	/// </summary>
	void OnMouseDown(){
		PlayerPrefs.SetString ("cor", "amarelo");
	}
}
