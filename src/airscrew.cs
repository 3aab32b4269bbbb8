/*
 * Spins this object about its local z axis each frame, at a rate proportional to the flySpeed of
 * the plane on "GamePlane".
 */
using UnityEngine;

public class airscrew : MonoBehaviour {

    private plane airplane;
    private float speedFactor;
    private Rigidbody planeRigidbody;

   // Use this for initialization
    private void Start () {
        airplane = GameObject.Find ("GamePlane").GetComponent<plane> ();
        planeRigidbody = airplane.rigidbody;
        speedFactor = -1f/airplane.flySpeedMax;
    }



   private void Update () {
        // Rotation speed is flySpeed/flySpeedMax × -3000 degrees per second, so half of max speed
        // gives -1500.
        transform.Rotate (0f, 0f, airplane.flySpeed * speedFactor * 3000f * Time.deltaTime);
    }
}
