/*
 * Waits tempoEspera seconds, then fades the screen to black by drawing FadeTexture over it with
 * rising alpha, and loads nomecena once alpha reaches 1.
 */
using UnityEngine;




public class PulaCena : MonoBehaviour {

	

	public float tempoEspera;

	public string nomecena;

	private float acumtempo;

	

	public Texture2D FadeTexture;

	public float fadeSpeed = 1.0f;

	private bool fadeOut = false;

	private float fadeAlpha = 1.0f;

	

	// Use this for initialization

	void Start () {

		

	}

	

	// Update is called once per frame

	void Update () {



		if(acumtempo >= tempoEspera && fadeOut == false){

			fadeOut = true;

			// Resetting to 0 makes the fade-out start transparent; with fadeSpeed 1 it reaches 1
			// after about one second.
			fadeAlpha = 0.0f;

		}else{			

			acumtempo += Time.deltaTime;

		}

		

		if(fadeOut){

		

			if(fadeAlpha >= 1.0f){

				Application.LoadLevel(nomecena);

			}

			

			fadeAlpha += Time.deltaTime * fadeSpeed;			

		}else{

		

			fadeAlpha -= Time.deltaTime * fadeSpeed;

		}

	}

	

    void OnGUI(){

        GUI.color = new Color(0.0f, 0.0f, 0.0f, fadeAlpha);

        GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), FadeTexture); 

    }

}
