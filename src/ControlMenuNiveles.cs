using UnityEngine;

[System.Serializable]
public class ControlMenuNiveles : MonoBehaviour {

  // The level chosen in the menu; "N" while none is.
  public static string nivelSeleccionado = "N";
}
