/*
 * Spins the object about its own x axis at 135 degrees per second, whatever the frame rate.
 */
using UnityEngine;

public class rotator : MonoBehaviour {
    void Update () {
        transform.Rotate (new Vector3 (135, 0, 0) * Time.deltaTime);
    }
}
