using UnityEngine;




public class PulaCenaControla : MonoBehaviour {

	

	public float tempoEspera;

	public string nomecena;

	public float acumtempo;

	public KeyCode teclaResetTempo = KeyCode.Alpha0;

	

	// Use this for initialization

	void Start () {

		

	}

	

	// Update is called once per frame

	void Update () {

		

		acumtempo = acumtempo + Time.deltaTime;

		

		// Holding the key keeps the timer at zero, so no scene loads.
		if(Input.GetKey(teclaResetTempo)){

			acumtempo = 0;

		}

		

		if(acumtempo >= tempoEspera){

			Application.LoadLevel(nomecena);

		}

	}

}
