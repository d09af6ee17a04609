/*
 * On each late update, eases the camera's yaw and height toward the target, keeps it distance
 * behind the target, and turns it to face the target.
 */
using UnityEngine;

[System.Serializable]
[AddComponentMenu("Camera-Control/Smooth Follow")]
public class SmoothFollow2 : MonoBehaviour {

  public Transform target;


  public float distance;

  public float height;

  public float heightDamping;

  public float rotationDamping;

  // Use this for initialization
  public SmoothFollow2 () {
    this.distance = 10f;
    this.height = 5f;
    this.heightDamping = 2f;
    this.rotationDamping = 3f;
  }

  // Update is called once per frame
  public virtual void LateUpdate () {
    if (!target)return;
    var wantedRotationAngle = target.eulerAngles.y;
    var wantedHeight = target.position.y + height;
    var currentRotationAngle = transform.eulerAngles.y;
    var currentHeight = transform.position.y;
    // The lerp fraction is damping times frame time: damping 3 at 60 fps closes 5% of the gap each
    // frame, and LerpAngle wraps around at 360.
    currentRotationAngle = Mathf.LerpAngle (currentRotationAngle, wantedRotationAngle, rotationDamping * Time.deltaTime);
    currentHeight = Mathf.Lerp (currentHeight, wantedHeight, heightDamping * Time.deltaTime);
    var currentRotation = Quaternion.Euler (0, currentRotationAngle, 0);
    transform.position = target.position;
    // The offset follows the smoothed yaw only, so distance is measured horizontally; the height
    // is replaced next.
    transform.position -= currentRotation * Vector3.forward * distance;
    transform.position = new Vector3 (transform.position.x, currentHeight, transform.position.z);
    transform.LookAt (target);
  }
}
