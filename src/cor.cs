/*
 * Paints one sprite with the colour name last saved under PlayerPrefs key "cor". Update re-reads
 * the name each frame, and a click on the object maps it to a Color. Only "limpa" acts without a
 * click, clearing the sprite every frame while it stays selected.
 */
using UnityEngine;

public class cor : MonoBehaviour {

	/// <summary>
	/// Overwritten from PlayerPrefs every frame, so a value set in the Inspector does not last.
	/// </summary>
	public string nomeCor;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		nomeCor = PlayerPrefs.GetString ("cor");
		if (nomeCor == "limpa") {
			GetComponent<SpriteRenderer> ().color = Color.clear;
		}
	}

	/// <summary>
	/// A name that matches none of the branches leaves the colour unchanged.
	/// </summary>
	void OnMouseDown(){
		if (nomeCor == "vermelho") {
			GetComponent<SpriteRenderer>().color = Color.red;
		}

		if (nomeCor == "verde") {
			GetComponent<SpriteRenderer>().color = Color.green;
		}

		if (nomeCor == "azul") {
			GetComponent<SpriteRenderer>().color = Color.blue;
		}

		if (nomeCor == "amarelo") {
			GetComponent<SpriteRenderer>().color = Color.yellow;
		}

		if (nomeCor == "preto") {
			GetComponent<SpriteRenderer>().color = Color.black;
		}

		if (nomeCor == "cyan") {
			GetComponent<SpriteRenderer>().color = Color.cyan;
		}

		if (nomeCor == "magenta") {
			GetComponent<SpriteRenderer>().color = Color.magenta;
		}

		if (nomeCor == "cinza") {
			GetComponent<SpriteRenderer>().color = Color.grey;
		}

		if (nomeCor == "branco") {
			GetComponent<SpriteRenderer>().color = Color.white;
		}

		// Unity has no orange constant, so it is built as full red, half green, no blue, opaque.
		if (nomeCor == "laranja") {
			GetComponent<SpriteRenderer>().color = new Color (1.0f, 0.5f, 0.0f, 1.0f);
		}
	}
}
