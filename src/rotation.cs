/*
 * Turns the object x, y, z degrees per frame, frame-rate dependent.
 */
using System;
using UnityEngine;

[Serializable]
public partial class rotation : MonoBehaviour
{
    public float x, y, z;

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        transform.Rotate(x, y, z);
    }
}
