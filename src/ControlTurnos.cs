using UnityEngine;


[System.Serializable]
public class ControlTurnos : MonoBehaviour {
  public GameObject objetoInactivo;

  /// <summary>
  /// Disables the previous character before enabling the clicked one, so clicking the already
  /// active character keeps it in control.
  /// </summary>
  public virtual void Cambiar (GameObject personaje) {
    ((ControlHorizontal)( objetoInactivo.GetComponent (typeof(ControlHorizontal)))).enabled = false;
    ((ControlHorizontal)( personaje.GetComponent (typeof(ControlHorizontal)))).enabled = true;
    objetoInactivo = personaje;
  }
}
