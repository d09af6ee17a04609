/*
 * Half a second after a mouse release, reloads the scene stored in
 * ControlMenuNiveles.nivelSeleccionado.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Reiniciar : MonoBehaviour {

  public virtual IEnumerator OnMouseUp () {
    yield return  new WaitForSeconds (0.5f);
    Application.LoadLevel (ControlMenuNiveles.nivelSeleccionado);
  }
}
