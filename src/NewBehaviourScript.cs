/*
 * Sways the object's local position against mouse movement plus a sine bob; Update rebuilds
 * position each frame from the offsets MoveWeapon computes while W, A, S or D is held.
 */
using System;
using UnityEngine;

[Serializable]
public partial class NewBehaviourScript : MonoBehaviour
{
    public float offsetX, offsetY, offsettime, offsettemp, offsettempY;

    public virtual void Update()
    {
        float mouseX = -Input.GetAxis("Mouse X") / 500;
        float mouseY = -Input.GetAxis("Mouse Y") / 500;
        transform.localPosition = new Vector3(mouseX + offsetX, mouseY + offsetY, 0);

        if (Input.GetKey("w") || Input.GetKey("s") || Input.GetKey("a") || Input.GetKey("d"))
            MoveWeapon();
    }

    public virtual void Start()
    {
        MoveWeapon();
    }

    public virtual void MoveWeapon()
    {
        if (offsettime < Time.time)
        {
            offsettemp += Time.deltaTime * 8;
            // The Y phase rises twice as fast as X, so the vertical bob runs at double frequency.
            offsettempY += Time.deltaTime * 16;
            offsettime = Time.time + 0.01f;
        }

        offsetY = Mathf.Sin(offsettempY) / 1000;
        offsetX = Mathf.Sin(offsettemp) / 1000;
    }
}
