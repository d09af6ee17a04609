/*
 * Moves the object each frame along the horizontal input axis; a click asks ct to hand control to
 * it.
 */
using UnityEngine;

[System.Serializable]
public class ControlHorizontal : MonoBehaviour {

  public float velocidad;

  public ControlTurnos ct;

  public virtual void Start () {
  }

  public virtual void Update () {
    var mov = Input.GetAxis ("Horizontal") * velocidad;
    // Scaling by frame time makes velocidad a rate per second rather than per frame.
    mov = mov * Time.deltaTime;
    var posicion = transform.position;
    if (this.gameObject.name == "Raton") {
      posicion.y += mov;
    } else {
      posicion.x += mov;
    }
    transform.position = posicion;
  }

  public virtual void OnMouseDown () {
    ct.Cambiar (this.gameObject);
  }
}
