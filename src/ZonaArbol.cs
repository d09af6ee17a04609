/*
 * Counts the seconds a collider spends in the trigger and scores once cnp.tiempoRequerido is
 * reached.
 */
using UnityEngine;

[System.Serializable]
public class ZonaArbol : MonoBehaviour {

  public ControlNivelPerro cnp;

  public virtual void OnTriggerEnter (Collider other) {
    InvokeRepeating ("SumarTiempo", 1, 1);
  }

  public virtual void OnTriggerExit (Collider other) {
    CancelInvoke ("SumarTiempo");
    // Still scores when the goal was reached just before leaving.
    if (cnp.tiempoZona >= cnp.tiempoRequerido) 
      DarPuntajeCrear ();
    cnp.tiempoZona = 0;
    cnp.ActualizarTiempoZona ();
  }

  public virtual void SumarTiempo () {
    // With a goal of 3, the ticks at 1 to 3 s count up and the tick at 4 s scores.
    if (cnp.tiempoZona >= cnp.tiempoRequerido) {
      DarPuntajeCrear ();
      cnp.tiempoZona = 0;
      CancelInvoke ("SumarTiempo");
    } else cnp.tiempoZona++;
    cnp.ActualizarTiempoZona ();
  }

  public virtual void DarPuntajeCrear () {
    cnp.puntos++;
    cnp.ActualizarPuntaje ();
    cnp.ArbolAlAzar ();
  }
}
