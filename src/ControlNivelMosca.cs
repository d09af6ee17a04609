/*
 * Shows the Mosca level's score and copies it to ScoreTotal; moves the donut to a random point in
 * the box, keeping its z.
 */
using UnityEngine;

[System.Serializable]
public class ControlNivelMosca : MonoBehaviour {

  public int puntos;
  public TextMesh textoPuntos;
  public Transform dona;
  public float minX, maxX, minY, maxY;

  public virtual void ActualizarPuntaje () {
    textoPuntos.text = puntos.ToString ();
    ScoreTotal.scoreMosca = puntos;
  }

  public virtual void DonaAlAzar () {
    dona.position = new Vector3 (Random.Range (minX, maxX), Random.Range (minY, maxY), dona.position.z);
  }
}
