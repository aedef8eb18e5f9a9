/*
 * Lowers a car's life when a faster rigidbody hits it, with a one-second cooldown between hits
 * counted down in Update. At zero life it spawns a blast, hides the mesh and stops its
 * controllers.
 */
using UnityEngine;

public class CarHit : MonoBehaviour {

	public float life,delay;
	public bool isHited,isBroken;

	public GameObject blast,mesh;

	private const float hitTime = 1f;

	void Start () {

		life = 1f;
		delay = hitTime;

		isBroken = isHited = false;

	}
	
	void OnCollisionEnter (Collision c) {

		if(c.gameObject.GetComponent<Rigidbody>()){

			// Only the slower body in a collision takes damage, and isHited ignores further hits
			// until the cooldown ends.
			if(c.gameObject.GetComponent<Rigidbody>().velocity.magnitude > this.GetComponent<Rigidbody>().velocity.magnitude && !isHited){

				isHited = true;

				if(this.gameObject.tag == "PlayerCar"){
					DamageCanvas.isDamage = true;
					// From a life of 1, a player car breaks after about 34 hits and other cars
					// after about 20.
					life -= .03f;
					GameManager.Instance.life = life;
				}else{
					life -= .05f;
				}

				if(life <= 0f && !isBroken){

					isBroken = true;

					GameObject blst = Instantiate(blast,transform.position,transform.rotation) as GameObject;
					blst.transform.parent = this.transform;

					mesh.SetActive(false);

					if(GetComponent<RCC_CarControllerV3>())
						GetComponent<RCC_CarControllerV3>().canControl = false;

					if(GetComponent<RCC_AICarController>())
						GetComponent<RCC_AICarController>().enabled = false;

					if(this.gameObject.tag == "Car"){
						GameManager.Instance.achieved ++;
					}

				}
			}

		}
	
	}

	void Update () {
	
		if(isHited){

			delay -= Time.deltaTime;

			if(delay <= 0f){
				delay = hitTime;
				isHited = false;
			}

		}
	
	}
}
