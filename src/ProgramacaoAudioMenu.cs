/*
 * Menu controller that plays audio1, restarts it while 0 is held, loads the scene set for keys 1
 * to 3, and quits on 4. Keys are read every frame whether or not audio plays.
 */
using UnityEngine;



public class ProgramacaoAudioMenu : MonoBehaviour

{

	public string 			CenaEscolha1;

	public string 			CenaEscolha2;

	public string 			CenaEscolha3;

	

	public AudioClip 		audio1;

	

	public AudioClip 		audio2;

	

	public AudioClip 		audio3;

	

	void Start ()

	{

		audio.clip = audio1;

		audio.Play();

	}

	

	void Update ()

	{

		if(Input.GetKey (KeyCode.Alpha0)) 

		{

			audio.Stop();

			audio.clip = audio1;

			audio.Play();	

		}

		

		// An empty scene name turns that key off.
		if(CenaEscolha1 != string.Empty && Input.GetKey(KeyCode.Alpha1)){ 

			Application.LoadLevel(CenaEscolha1);

			Debug.Log("cena1");

		}

		if(CenaEscolha2 != string.Empty && Input.GetKey(KeyCode.Alpha2)){ 

			Application.LoadLevel(CenaEscolha2);

			Debug.Log("cena2");

		}

		if(CenaEscolha3 != string.Empty && Input.GetKey(KeyCode.Alpha3)){ 

			Application.LoadLevel(CenaEscolha3);

			Debug.Log("cena3");

		}

		if(Input.GetKey(KeyCode.Alpha4)){ 

			Application.Quit();

		}

		Debug.Log(audio.name);

	}

}
