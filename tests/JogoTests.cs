using System;
using System.IO;
using UnityEngine;
using Xunit;

// One class, so the tests run one at a time: PlayerPrefs and Application are shared.
public class JogoTests {

	/// <summary>
	/// Each button name is paired with the colour a touched part should then take. The last pair is
	/// also the tone the background keeps after Limpa. Orange is built by hand as (1, 0.5, 0, 1),
	/// since the Color stub has no named orange.
	/// </summary>
	static readonly (string botao, Color cor)[] Cores = {
		("Vermelho", Color.red), ("Verde", Color.green), ("Azul", Color.blue), ("Amarelo", Color.yellow), ("Preto", Color.black),
		("Cyan", Color.cyan), ("Magenta", Color.magenta), ("Cinza", Color.grey), ("Branco", Color.white), ("Laranja", new Color (1, 0.5f, 0, 1))
	};

	/// <summary>
	/// The SpriteRenderer is added before the script, so a script that looks one up in Start finds
	/// it.
	/// </summary>
	static GameObject Objeto<T> () where T : MonoBehaviour, new() {
		GameObject objeto = new GameObject (typeof (T).Name);
		objeto.AddComponent<SpriteRenderer> ();
		objeto.AddComponent<T> ();
		objeto.SendMessage ("Start");
		return objeto;
	}

	[Fact]
	public void TituloIniciaOSdkEAbreASelecaoComBanner () {
		// Console output is captured to read the SDK stub's lines; Trim drops the trailing
		// newline, so the first assert holds only if init is the sole line written so far.
		StringWriter saida = new StringWriter ();
		Console.SetOut (saida);
		GameObject titulo = Objeto<pintar> ();
		Assert.Equal ("SuperSDK: init asked for", saida.ToString ().Trim ());
		titulo.SendMessage ("Iniciar");
		Assert.Equal ("selecao", Application.loadedLevelName);
		Assert.EndsWith ("SuperSDK: banner asked for", saida.ToString ().Trim ());
	}

	[Fact]
	public void CadaBotaoDaSelecaoAbreODesenhoDoSeuNomeNaOrdemDoBuild () {
		GameObject selecao = Objeto<selecaoPinturas> ();
		string[] desenhos = "Cachorro Gato Passarinho Coelho Vaca Porco Galinha Cavalo Leao Elefante Macaco Hipopotamo Peixe Baleia Caranquejo Polvo".Split (' ');
		for (int i = 0; i < desenhos.Length; i++) {
			// Each press moves away from the selection scene, so it is loaded again before the
			// next button.
			Application.LoadLevel ("selecao");
			selecao.SendMessage (desenhos[i]);
			Assert.Equal (desenhos[i].ToLowerInvariant (), Application.loadedLevelName);
			// Drawings sit from build index 2 on, in this order: Cachorro at i = 0 is scene 2,
			// Polvo at i = 15 is scene 17.
			Assert.Equal (i + 2, Application.loadedLevel);
		}
	}

	[Fact]
	public void ToqueNumaCorDaPaletaGuardaEssaCor () {
		Objeto<amarelo> ().SendMessage ("OnMouseDown");
		Assert.Equal ("amarelo", PlayerPrefs.GetString ("cor"));
		Objeto<azul> ().SendMessage ("OnMouseDown");
		Assert.Equal ("azul", PlayerPrefs.GetString ("cor"));
		Objeto<verde> ().SendMessage ("OnMouseDown");
		Assert.Equal ("verde", PlayerPrefs.GetString ("cor"));
		Objeto<vermelho> ().SendMessage ("OnMouseDown");
		Assert.Equal ("vermelho", PlayerPrefs.GetString ("cor"));
	}

	[Fact]
	public void CadaBotaoDeCorGuardaSuaCor () {
		GameObject paleta = Objeto<controleDeCor> ();
		foreach (var (botao, _) in Cores) {
			paleta.SendMessage (botao);
			Assert.Equal (botao.ToLowerInvariant (), PlayerPrefs.GetString ("cor"));
		}
		paleta.SendMessage ("Limpa");
		Assert.Equal ("limpa", PlayerPrefs.GetString ("cor"));
	}

	[Fact]
	public void ParteTocadaTomaACorEscolhidaELimpaApaga () {
		GameObject paleta = Objeto<controleDeCor> ();
		GameObject parte = Objeto<cor> ();
		SpriteRenderer desenho = parte.GetComponent<SpriteRenderer> ();
		PlayerPrefs.SetString ("cor", ""); // as if no colour had ever been chosen
		// Update runs before the touch so the part reads the stored colour; with "" the touch must
		// leave it white.
		parte.SendMessage ("Update");
		parte.SendMessage ("OnMouseDown");
		Assert.Equal (Color.white, desenho.color);
		foreach (var (botao, esperada) in Cores) {
			paleta.SendMessage (botao);
			parte.SendMessage ("Update");
			parte.SendMessage ("OnMouseDown");
			Assert.Equal (esperada, desenho.color);
		}
		paleta.SendMessage ("Limpa");
		parte.SendMessage ("Update");
		// Limpa takes effect on Update alone, with no touch.
		Assert.Equal (Color.clear, desenho.color);
	}

	[Fact]
	public void FundoSegueACorEscolhidaELimpaDeixaOUltimoTom () {
		GameObject paleta = Objeto<controleDeCor> ();
		GameObject fundo = Objeto<fundo> ();
		foreach (var (botao, esperada) in Cores) {
			paleta.SendMessage (botao);
			fundo.SendMessage ("Update");
			Assert.Equal (esperada, fundo.GetComponent<SpriteRenderer> ().color);
		}
		paleta.SendMessage ("Limpa");
		fundo.SendMessage ("Update");
		Assert.Equal (Cores[^1].cor, fundo.GetComponent<SpriteRenderer> ().color);
	}

	[Fact]
	public void AvancaEVoltaSeguemAOrdemDoBuildSemSairDela () {
		GameObject cena = Objeto<controleDeCena> ();
		Application.LoadLevel ("gato");
		cena.SendMessage ("Avanca");
		Assert.Equal ("passarinho", Application.loadedLevelName);
		cena.SendMessage ("Volta");
		cena.SendMessage ("Volta");
		Assert.Equal ("cachorro", Application.loadedLevelName);
		// At scene 0, Volta stays put; at polvo, Avanca stays put, so neither steps outside the
		// build list.
		Application.LoadLevel (0);
		cena.SendMessage ("Volta");
		Assert.Equal (0, Application.loadedLevel);
		Application.LoadLevel ("polvo");
		cena.SendMessage ("Avanca");
		Assert.Equal ("polvo", Application.loadedLevelName);
	}

	[Fact]
	public void GatoAvancaParaPassarinhoEVoltaParaCachorro () {
		GameObject cena = Objeto<controleDeCenaGato> ();
		Application.LoadLevel ("gato");
		cena.SendMessage ("Avanca");
		Assert.Equal ("passarinho", Application.loadedLevelName);
		// Unlike the generic controller, which needs two Volta from passarinho, this one reaches
		// cachorro in one.
		cena.SendMessage ("Volta");
		Assert.Equal ("cachorro", Application.loadedLevelName);
	}
}
