/*
 * Any collider entering its trigger scores a point on the ControlNivel controller, calls
 * SapoAlAzar and destroys this object.
 */
using UnityEngine;

[System.Serializable]
public class Sapo : MonoBehaviour {

  public ControlNivelSerpiente cns;

  public virtual void Start () {
    cns = GameObject.Find ("ControlNivel").GetComponent<ControlNivelSerpiente> ();
  }

  public virtual void OnTriggerEnter (Collider other) {
    cns.puntos++;
    cns.ActualizarPuntaje ();
    cns.SapoAlAzar ();
    Destroy (this.gameObject);
  }
}
