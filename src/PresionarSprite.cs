/*
 * Releasing the mouse over it records nivel as the selected level, which Reiniciar reloads later,
 * then loads that scene after half a second.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class PresionarSprite : MonoBehaviour {

  public string nivel;

  public virtual IEnumerator OnMouseUp () {
    ControlMenuNiveles.nivelSeleccionado = nivel;
    print (ControlMenuNiveles.nivelSeleccionado);
    yield return  new WaitForSeconds (0.5f);
    Application.LoadLevel (nivel);
  }
}
