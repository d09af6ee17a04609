/*
 * Shows the Serpiente level's score, copying it to ScoreTotal, and places a new copy of the sapo
 * object at a random point in the box with z 0.
 */
using UnityEngine;

[System.Serializable]
public class ControlNivelSerpiente : MonoBehaviour {

  public int puntos;
  public TextMesh textoPuntos;
  public GameObject sapo;
  public float minX, maxX, minY, maxY;

  public virtual void ActualizarPuntaje () {
    textoPuntos.text = puntos.ToString ();
    ScoreTotal.scoreSerpiente = puntos;
  }

  public virtual void SapoAlAzar () {
    Instantiate (sapo, new Vector3 (Random.Range (minX, maxX), Random.Range (minY, maxY), 0), Quaternion.identity);
  }
}
