using UnityEngine;

public class verde : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// Needs a collider to receive clicks; stores "verde".
	/// </summary>
	void OnMouseDown(){
		PlayerPrefs.SetString ("cor", "verde");
	}
}
