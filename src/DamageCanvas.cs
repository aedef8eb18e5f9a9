/*
 * Plays a damage sound and animation when CarHit raises the static flag, and clears the flag so
 * each hit plays once.
 */
using UnityEngine;

public class DamageCanvas : MonoBehaviour {

	public static bool isDamage = false;

	Animator anim;
	AudioSource sound;

	void Start () {

		isDamage = false;

		anim = GetComponent<Animator>();
		sound = GetComponent<AudioSource>();

	}
	
	void Update () {

		if(isDamage && GameManager.Instance.life >= 0f){
				isDamage = false;
				sound.Play();
				anim.Play("Damage");
		}

	}

}
