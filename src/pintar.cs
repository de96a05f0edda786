using UnityEngine;
using com.apptutti.ad;
public class pintar : MonoBehaviour {

	// Use this for initialization
	void Start () {
        // The SDK is initialised here, before Iniciar can request a banner.
        SuperSDK.getInstance().init();
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    public void Iniciar()
    {
        Application.LoadLevel("selecao");
        // Runs after LoadLevel is requested; the scene actually switches at the end of the frame.
        SuperSDK.getInstance().banner();
    }
}
