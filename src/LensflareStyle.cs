/*
 * Enumerates three styles; with default numbering, Ghosting is 0 and Combined is 2.
 */
using UnityEngine;

[System.Serializable]
public enum LensflareStyle {
  Ghosting,
  Hollywood,
  Combined
}
