using UnityEngine;


[System.Serializable]
public class ControlTurnos : MonoBehaviour {
  public GameObject objetoInactivo;

  /// <summary>
  /// Enables the clicked character before disabling the previous one, so clicking the already
  /// active character leaves it disabled.
  /// </summary>
  public virtual void Cambiar (GameObject personaje) {
    ((ControlHorizontal)( personaje.GetComponent (typeof(ControlHorizontal)))).enabled = true;
    ((ControlHorizontal)( objetoInactivo.GetComponent (typeof(ControlHorizontal)))).enabled = false;
    objetoInactivo = personaje;
  }
}
