/*
 * Plays audio1 at start and accepts scene keys 1 to 3 and Space only once that clip has ended.
 * Space plays audio3 and keeps those keys live from then on. Key 0 restarts audio1.
 */
using UnityEngine;



public class ProgramacaoAudio : MonoBehaviour

{

	public string 			CenaEscolha1;

	public string 			CenaEscolha2;

	public string 			CenaEscolha3;

	

	public AudioClip 		audio1;

	

	public AudioClip 		audio2;

	

	public AudioClip 		audio3;

	

	/// <summary>
	/// Set by Space and cleared by key 0; while true, keys are handled even while audio3 is still
	/// playing.
	/// </summary>
	private bool			estaTocandoAudio3;

	

	void Start ()

	{

		estaTocandoAudio3 = false;

		audio.clip = audio1;

		audio.Play();

	}

	

	void TratarEventosTecladoGerais(){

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

		// GetKeyDown fires once per press, so each Space press restarts audio3 from its beginning.
		if(Input.GetKeyDown(KeyCode.Space)){

			audio.clip = audio3;

			audio.Play();

			estaTocandoAudio3 = true;

		}

	}

	

	void Update ()

	{

		if(Input.GetKey (KeyCode.Alpha0)) 

		{

			estaTocandoAudio3 = false;

			audio.Stop();

			audio.clip = audio1;

			audio.Play();	

		}

			

		if(!audio.isPlaying && (! estaTocandoAudio3 )){

			TratarEventosTecladoGerais();

		}

		

		if(estaTocandoAudio3 == true){

			TratarEventosTecladoGerais();

		}

		Debug.Log(audio.name);

	}

}
