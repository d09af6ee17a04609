/*
 * Shows the Perro level's score, copying it to ScoreTotal, and its zone time; moves the tree to a
 * random point in the box, keeping its z.
 */
using UnityEngine;

[System.Serializable]
public class ControlNivelPerro : MonoBehaviour {

  public int puntos, tiempoZona, tiempoRequerido;
  public TextMesh textoPuntos, textoTiempoZona;
  public Transform arbol;
  public float minX, maxX, minY, maxY;

  public virtual void ActualizarPuntaje () {
    textoPuntos.text = puntos.ToString ();
    ScoreTotal.scorePerro = puntos;
  }

  public virtual void ActualizarTiempoZona () {
    textoTiempoZona.text = tiempoZona.ToString ();
  }

  public virtual void ArbolAlAzar () {
    arbol.position = new Vector3 (Random.Range (minX, maxX), Random.Range (minY, maxY), arbol.position.z);
  }
}
