/*
 * Builds a small scene by hand and plays a fixed sequence of Unity callbacks through SendMessage:
 * Start, trigger entries and collisions, in a set order. It then prints which objects ended up
 * active and the player's health.
 */
using UnityEngine;

// Every made object gets a Collider so Enter has one to pass.
GameObject Make (string name, string tag) {
	GameObject obj = new (name) { tag = tag };
	obj.AddComponent<Collider> ();
	return obj;
}

// Sends OnTriggerEnter both ways, each side receiving the other's collider.
void Enter (GameObject a, GameObject b) {
	a.SendMessage ("OnTriggerEnter", b.GetComponent<Collider> ());
	b.SendMessage ("OnTriggerEnter", a.GetComponent<Collider> ());
}

GameObject zAxis = new ("ColiderZAxis");
// Starts inactive so the printout shows whether anything enabled it.
zAxis.SetActive (false);
GameObject controller = new ("GameController");
controller.AddComponent<GameController> ();
controller.AddComponent<ProneAndStand> ().ColiderZAxis = zAxis;

GameObject player = Make ("Player", "Player");
player.AddComponent<Animator> ();
player.AddComponent<Invector.ThirdPersonMotor> ();
player.AddComponent<LevelCompleteCheck> ();

GameObject splash = new ("Splash");
splash.SetActive (false);
splash.AddComponent<ParticleDisablle> ();
EnableOnTriggerHit pool = Make ("Pool", "water").AddComponent<EnableOnTriggerHit> ();
pool._tag = "Player";
pool._ObjectToEnable = new [] { splash };

GameObject bag = Make ("PunchingBag", "Untagged");
bag.AddComponent<BoxingDetection> ();
Collision punch = new () { gameObject = player };

// Start is sent by hand, since nothing here runs Unity's lifecycle.
player.SendMessage ("Start");
bag.SendMessage ("Start");

Enter (player, pool.gameObject);
Enter (player, pool.gameObject);
Console.WriteLine ("z-axis: " + zAxis.activeSelf + ", splash: " + splash.activeSelf);
// Leaves time for any coroutine WaitForSeconds delays, which run as timed tasks.
Thread.Sleep (1500);

bag.SendMessage ("OnCollisionEnter", punch);
bag.SendMessage ("OnPunch");
bag.SendMessage ("OnCollisionEnter", punch);
bag.SendMessage ("OnPunch");
bag.SendMessage ("OnCollisionEnter", punch);

Enter (player, bag);
Enter (player, Make ("Goal", "Destination"));
player.SendMessage ("OnCollisionEnter", new Collision { gameObject = new ("Hazard") { tag = "hit" } });
Console.WriteLine ("splash: " + splash.activeSelf + ", health: " + player.GetComponent<Invector.ThirdPersonMotor> ().currentHealth);
