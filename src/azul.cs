using UnityEngine;

public class azul : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// Needs a collider to receive clicks; stores "azul" under the shared "cor" key.
	/// </summary>
	void OnMouseDown(){
		PlayerPrefs.SetString ("cor", "azul");
	}
}
