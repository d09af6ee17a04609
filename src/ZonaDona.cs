/*
 * Each collider leaving the trigger earns a point 0.2 seconds later, then DonaAlAzar is called on
 * cnm.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class ZonaDona : MonoBehaviour {

  public ControlNivelMosca cnm;

  public virtual IEnumerator OnTriggerExit (Collider other) {
    yield return  new WaitForSeconds (0.2f);
    cnm.puntos++;
    cnm.ActualizarPuntaje ();
    cnm.DonaAlAzar ();
  }
}
