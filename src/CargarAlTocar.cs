/*
 * Any trigger entry loads the level menu after a half-second wait.
 */
using UnityEngine;
using System.Collections;


public class CargarAlTocar : MonoBehaviour {

	public IEnumerator OnTriggerEnter (Collider other)
	{
		yield return new WaitForSeconds (0.5f);
		Application.LoadLevel ("NivelMenuNiveles");
	}

}
