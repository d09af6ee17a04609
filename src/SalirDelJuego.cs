/*
 * Quits the application when a mouse button is released over this object.
 */
using UnityEngine;

[System.Serializable]
public class SalirDelJuego : MonoBehaviour {

  public virtual void OnMouseUp () {
    Application.Quit ();
  }
}
