using UnityEngine;

/// <summary>
/// The partner: dies on a hole or an enemy; the Eye reads its state to show its screen and restart.
/// </summary>
public class PlayerControllerEar : MonoBehaviour
{
	public bool isAlive = true;
	public float timeDead;

	void OnCollisionEnter2D(Collision2D coll)
	{
		if (isAlive && (coll.gameObject.tag == "Trou" || coll.gameObject.tag == "Ennemi"))
		{
			timeDead = Time.time;
			isAlive = false;
		}
	}
}
