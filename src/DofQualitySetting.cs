/*
 * Enumerates three quality levels; with default numbering, Low is 0 and High is 2.
 */
using UnityEngine;

[System.Serializable]
public enum DofQualitySetting {
  Low,
  Medium,
  High,
}
