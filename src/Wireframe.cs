/*
 * Makes the camera it is attached to draw in wireframe, and turns that off again after rendering.
 */
using UnityEngine;

[System.Serializable]
public class Wireframe : MonoBehaviour {

  public virtual void OnPreRender () {
    GL.wireframe = true;
  }

  public virtual void OnPostRender () {
    GL.wireframe = false;
  }
}
