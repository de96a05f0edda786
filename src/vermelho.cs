using UnityEngine;

public class vermelho : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// Needs a collider to receive clicks; stores "vermelho".
	/// </summary>
	void OnMouseDown(){
		PlayerPrefs.SetString ("cor", "vermelho");
	}
}
