/*
 * Recolours the sprite every frame to the colour name saved under PlayerPrefs key "cor". No click
 * is needed, so the background follows each new choice at once, even one made in a previous scene.
 */
using UnityEngine;

public class fundo : MonoBehaviour {

	public string nomeCor;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Unknown names, including "limpa", match no branch, so the sprite keeps its last colour.
		nomeCor = PlayerPrefs.GetString ("cor");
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

			// Same orange as in cor: full red, half green, no blue, opaque.
			if (nomeCor == "laranja") {
				GetComponent<SpriteRenderer>().color = new Color (1.0f, 0.5f, 0.0f, 1.0f);
			}
	}
}
