/*
 * Free-fly camera: mouse deltas accumulate into yaw X and pitch Y, then the movement axes push it
 * along its own facing.
 */
using System;
using UnityEngine;

[Serializable]
public partial class cameraMove : MonoBehaviour
{
    public float rSpeed = 3f, mSpeed = 20f, X, Y;

    public virtual void Update()
    {
        X += Input.GetAxis("Mouse X") * rSpeed;
        Y += Input.GetAxis("Mouse Y") * rSpeed;
        transform.localRotation = Quaternion.AngleAxis(X, Vector3.up);
        // Pitch is applied after yaw, so it turns about the already-yawed sideways axis.
        transform.localRotation = transform.localRotation * Quaternion.AngleAxis(Y, Vector3.left);
        transform.position = transform.position + transform.forward * mSpeed * Input.GetAxis("Vertical") * Time.deltaTime;
        transform.position = transform.position + transform.right * mSpeed * Input.GetAxis("Horizontal") * Time.deltaTime;
    }
}
