/*
 * Each collision takes ten seconds off the linked countdown's remaining time.
 */
using UnityEngine;

public class ColisionesMosca : MonoBehaviour {

	public ConteoRegresivo cr;

	public void OnCollisionEnter (Collision collision)
	{
		cr.tiempoInicial -= 10;
		print ("Quita 10 segundos" + cr.tiempoInicial);
	}
}
