/*
 * Lowers vida by one on every physics step while contact continues.
 */
using UnityEngine;

public class ColisionesMurcielago : MonoBehaviour {

	public float vida;
	
	public void OnCollisionStay (Collision collision)
	{
		vida--;
		print ("Vida" + vida);
	}

}
