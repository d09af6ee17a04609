/*
 * On mouse release, waits half a second, then loads the level named in nivel.
 */
using UnityEngine;
using System.Collections;

public class CargarNivelEspecifico : MonoBehaviour {

	public string nivel;
		
	public IEnumerator OnMouseUp ()
	{
		yield return new WaitForSeconds (0.5f);
		Application.LoadLevel (nivel);
	}

}
