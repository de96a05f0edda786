/*
 * Saves the chosen paint colour as a string under the PlayerPrefs key "cor". Each public method
 * writes one fixed value, replacing the last one. The value survives scene loads, and the cor and
 * fundo components read it back every frame.
 */
using UnityEngine;

public class controleDeCor : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void Azul() {
		PlayerPrefs.SetString ("cor", "azul");
	}

	public void Vermelho() {
		PlayerPrefs.SetString ("cor", "vermelho");
	}

	public void Amarelo() {
		PlayerPrefs.SetString ("cor", "amarelo");
	}

	public void Verde() {
		PlayerPrefs.SetString ("cor", "verde");
	}

	public void Preto() {
		PlayerPrefs.SetString ("cor", "preto");
	}

	public void Cyan() {
		PlayerPrefs.SetString ("cor", "cyan");
	}

	public void Magenta() {
		PlayerPrefs.SetString ("cor", "magenta");
	}

	public void Cinza() {
		PlayerPrefs.SetString ("cor", "cinza");
	}

	public void Laranja() {
		PlayerPrefs.SetString ("cor", "laranja");
	}

	public void Branco() {
		PlayerPrefs.SetString ("cor", "branco");
	}

	/// <summary>
	/// "limpa" is not a colour: cor turns its sprite transparent on it, while fundo keeps its
	/// current colour.
	/// </summary>
	public void Limpa() {
		PlayerPrefs.SetString ("cor", "limpa");
	}
}
