// Stand-in for the car controller asset: only what CarHit uses.
using UnityEngine;

public class RCC_CarControllerV3 : MonoBehaviour {
	public bool canControl = true;
}

public class RCC_AICarController : MonoBehaviour {}
