/*
 * Moves the object forward along its own forward axis every frame, steers it with the horizontal
 * input axis, and plays two audio sources found by scene object name: one when the script starts,
 * the other on entering a trigger tagged Road.
 */
using UnityEngine;

public class Carmotion : MonoBehaviour
{
    Rigidbody player;
    public float playerspeed;
    void Start() {
        player = GetComponent<Rigidbody>();

        GameObject driftSoundObj = GameObject.Find("Drift Track");

        AudioSource driftSource = driftSoundObj.GetComponent<AudioSource>();

        driftSource.Play();
    }

    void Update()
    { 
        float driftLeftRight = Input.GetAxis("Horizontal");

        transform.Translate(0f, 0f, playerspeed * Time.deltaTime);

        // Turns by the raw axis value in degrees per frame, so a full input of 1 at 60 frames per
        // second gives 60 degrees per second.
        transform.Rotate(0f, driftLeftRight, 0f);

        if (Input.GetKeyDown(KeyCode.N))

            playerspeed += 10;

        }

    void OnTriggerEnter(Collider other)

    {
        if (other.gameObject.CompareTag("Road")) {
        GameObject driftSoundObj = GameObject.Find("Drift Track - Side Objects ");

        AudioSource driftSource = driftSoundObj.GetComponent<AudioSource>();

        driftSource.Play();
            }
        }
}
