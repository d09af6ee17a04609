/*
 * Pressing Escape sets the selected level to "N" and returns to the NivelMenuNiveles scene.
 */
using UnityEngine;

[System.Serializable]
public class SalirConEscape : MonoBehaviour {

  public virtual void Update () {
    if (Input.GetKeyDown (KeyCode.Escape)) {
      ControlMenuNiveles.nivelSeleccionado = "N";
      Application.LoadLevel ("NivelMenuNiveles");
    }
  }
}
