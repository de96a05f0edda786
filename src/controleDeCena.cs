using UnityEngine;

public class controleDeCena : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    public void Avanca()
    {
        // Relies on build order, so the last scene in the build settings has no next scene to
        // load.
        Application.LoadLevel(Application.loadedLevel + 1);
    }

    public void Volta()
    {
        // On the first scene in the build order, the index becomes -1 and there is no scene to
        // load.
        Application.LoadLevel(Application.loadedLevel - 1);
    }
}
