using UnityEngine;

public class HelicopterController : MonoBehaviour {
	// The ground lies at height 0.
	public float GroundDistance => transform.position.y;
}
