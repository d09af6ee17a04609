/*
 * Keeps this object alive across scene loads from the moment it wakes.
 */
using UnityEngine;

[System.Serializable]
public class nodestruir : MonoBehaviour {

  public virtual void Awake () {
    DontDestroyOnLoad (this.gameObject);
  }
}
