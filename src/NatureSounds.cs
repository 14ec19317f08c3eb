/*
 * Plays a sound anchored where the helicopter last came near the ground, fading linearly with the
 * player's distance from that spot until maxDist stops it.
 */
using UnityEngine;

public class NatureSounds : MonoBehaviour {
	public AudioSource audi;
	public Transform pointStop;
	public float distancePoint;
	public float maxDist;
	public Transform Player;
	public HelicopterController helicontrol;
	public bool work;
	// Use this for initialization
	void Start () {
		Player = GameObject.Find("Player").transform;
		helicontrol = Player.GetComponent<HelicopterController>();
	}
	
	// Update is called once per frame
	void Update () {
		if(Time.timeScale>0){
			if(helicontrol.GroundDistance<1&&(!work)){
				pointStop.position = Player.position;
				audi.Play();
				work = true;
			}
			if(work){
				distancePoint = Vector3.Distance(Player.position,pointStop.position);
				if(distancePoint<maxDist){
					// Example: maxDist 20 and distance 5 give volume 0.75.
					audi.volume = 1-(distancePoint/maxDist);
					if(!audi.isPlaying){
						audi.Play();
					}
				}else{
					audi.volume = 0;
					if(audi.isPlaying){
						audi.Stop();
					}
					// Clearing work lets the next ground approach move the anchor and restart the
					// sound.
					work=false;
				}
			}
		}else{
			audi.volume = 0;
		}
	}
}
