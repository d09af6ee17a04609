using UnityEngine;

[System.Serializable]
public class ControlHorizontal : MonoBehaviour {

  public float velocidad;

  public ControlTurnos ct;

  public virtual void Start () {
  }

  public virtual void Update () {
    var mov = Input.GetAxis ("Horizontal") * velocidad;
    mov = mov * Time.deltaTime;
    // The object named "Raton" moves vertically on the horizontal axis; everything else moves
    // along x.
    if (this.gameObject.name == "Raton") {
      var tempVar = transform.position.y + mov;
      var tempVar2 = transform.position;
      tempVar2.y = tempVar;
      transform.position = tempVar2;
    } else {
      var tempVar3 = transform.position.x + mov;
      var tempVar4 = transform.position;
      tempVar4.x = tempVar3;
      transform.position = tempVar4;
    }
  }

  /// <summary>
  /// Clicking a character hands control to it through the turn controller.
  /// </summary>
  public virtual void OnMouseDown () {
    ct.Cambiar (this.gameObject);
  }
}
