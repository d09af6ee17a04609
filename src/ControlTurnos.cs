using UnityEngine;


[System.Serializable]
public class ControlTurnos : MonoBehaviour {
  public GameObject objetoInactivo;

  /// <summary>
  /// Disables the previous character before enabling the clicked one, so clicking the already
  /// active character keeps it in control.
  /// </summary>
  public virtual void Cambiar (GameObject personaje) {
    objetoInactivo.GetComponent<ControlHorizontal> ().enabled = false;
    personaje.GetComponent<ControlHorizontal> ().enabled = true;
    objetoInactivo = personaje;
  }
}
