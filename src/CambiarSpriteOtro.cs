/*
 * Clicking this object swaps the sprite shown on another object's renderer.
 */
using UnityEngine;


public class CambiarSpriteOtro : MonoBehaviour {
	public GameObject fondo;
	public Sprite imagen;

	public void OnMouseUp ()
	{
		fondo.GetComponent <SpriteRenderer>().sprite = imagen;
	}
}
