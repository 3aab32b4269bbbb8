/*
 * Holds a current and a top fly speed that the caller sets.
 */
using UnityEngine;

public class plane : MonoBehaviour {

	public float flySpeed;
	public float flySpeedMax;
}
