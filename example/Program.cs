// Does the engine's part: builds the scene, then calls the scripts as Unity would, a collision for each pair of speeds.
using UnityEngine;

public static class Program {

	public static void Main (string[] args) {

		GameObject manager = new GameObject();
		// The stub's AddComponent runs Awake at once, so GameManager.Instance is set from here on.
		manager.AddComponent<GameManager>();
		manager.AddComponent<AdsManager>();
		manager.AddComponent<Animator>();
		manager.AddComponent<AudioSource>();
		manager.AddComponent<DamageCanvas>();
		GameObject player = Car("PlayerCar"), car = Car("Car");
		car.AddComponent<RCC_AICarController>();
		GameObject[] scene = { manager, player, car };
		// Start is sent only after every component exists, as Unity runs Awake for all before any
		// Start.
		foreach(GameObject o in scene) o.SendMessage("Start");

		AdsManager.Instance.ShowAdMobBaner();
		AdsManager.Instance.LoadAdMobIntertitial();

		// Four frames at 0.25 seconds each simulate one second after every collision.
		Time.deltaTime = .25f;
		// An odd trailing argument is ignored, so three arguments make one collision.
		for(int i = 0; i + 1 < args.Length; i += 2){
			// Only x is set, so the magnitude is the absolute speed: args 5 and 10 give 5 and 10.
			player.GetComponent<Rigidbody>().velocity = new Vector3 { x = float.Parse(args[i]) };
			car.GetComponent<Rigidbody>().velocity = new Vector3 { x = float.Parse(args[i + 1]) };
			player.SendMessage("OnCollisionEnter", new Collision { gameObject = car });
			car.SendMessage("OnCollisionEnter", new Collision { gameObject = player });
			for(int frame = 0; frame < 4; frame++)
				foreach(GameObject o in scene) o.SendMessage("Update");
			Debug.Log(player.GetComponent<CarHit>().life + " " + car.GetComponent<CarHit>().life + " " + GameManager.Instance.achieved);
		}

		AdsManager.Instance.showAdmobInterstitial();
	}

	static GameObject Car (string tag) {
		GameObject car = new GameObject { tag = tag };
		car.AddComponent<Rigidbody>();
		car.AddComponent<RCC_CarControllerV3>();
		CarHit hit = car.AddComponent<CarHit>();
		// Blast and mesh get empty objects instead of null.
		hit.blast = new GameObject();
		hit.mesh = new GameObject();
		return car;
	}
}
