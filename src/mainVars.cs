using System;



using UnityEngine;

using Object = UnityEngine.Object;

using Random = UnityEngine.Random;



/// <summary>
/// Empty component; both callbacks do nothing.
/// </summary>
public class mainVars : MonoBehaviour

{

	void Start ()

	{

		

	}

	

	void Update ()

	{

	}

}
