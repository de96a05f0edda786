// Plays Unity's part: one GameObject per script, Start once as the first scene loads, then each line
// of input "OBJECT MESSAGE" is sent to that object, followed by one frame (Update to every object).
using System;
using System.Linq;
using UnityEngine;

var objetos = new[] {
	Criar<pintar> (), Criar<selecaoPinturas> (), Criar<amarelo> (), Criar<azul> (), Criar<verde> (), Criar<vermelho> (),
	Criar<controleDeCor> (), Criar<cor> (true), Criar<fundo> (true), Criar<controleDeCena> (), Criar<controleDeCenaGato> ()
}.ToDictionary (objeto => objeto.name);

foreach (GameObject objeto in objetos.Values) {
	objeto.SendMessage ("Start");
}

string linha;
while ((linha = Console.ReadLine ()) != null) {
	string[] partes = linha.Split (' ', StringSplitOptions.RemoveEmptyEntries);
	if (partes.Length != 2 || !objetos.ContainsKey (partes[0])) {
		Console.Error.WriteLine ("No object to send that to: " + linha);
		continue;
	}
	objetos[partes[0]].SendMessage (partes[1]);
	foreach (GameObject objeto in objetos.Values) {
		objeto.SendMessage ("Update");
	}
	Console.WriteLine (Application.loadedLevelName + " (" + Application.loadedLevel + ") cor=" + PlayerPrefs.GetString ("cor")
		+ " parte=" + objetos["cor"].GetComponent<SpriteRenderer> ().color + " fundo=" + objetos["fundo"].GetComponent<SpriteRenderer> ().color);
}

static GameObject Criar<T> (bool pintado = false) where T : MonoBehaviour, new() {
	GameObject objeto = new GameObject (typeof (T).Name);
	if (pintado) {
		objeto.AddComponent<SpriteRenderer> ();
	}
	objeto.AddComponent<T> ();
	return objeto;
}
