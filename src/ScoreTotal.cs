/*
 * Holds five static score counters that all code shares instead of each instance; each starts at
 * zero and is not serialized.
 */
using UnityEngine;

[System.Serializable]
public class ScoreTotal : MonoBehaviour {


  [System.NonSerialized]
  public static int scorePerro;

  [System.NonSerialized]
  public static int scoreRaton;

  [System.NonSerialized]
  public static int scoreSerpiente;

  [System.NonSerialized]
  public static int scoreMosca;

  [System.NonSerialized]
  public static int scoreMurcielago;
}
