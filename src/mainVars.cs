/*
 * Component with empty Start and Update; it does nothing while running.
 */
using UnityEngine;



public class mainVars : MonoBehaviour

{

	void Start ()

	{

		

	}

	

	void Update ()

	{

	}

}
