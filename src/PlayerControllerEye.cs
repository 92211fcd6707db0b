/*
 * Moves the eye player with the first joystick's axes and handles its death and the linked ear's
 * death. Touching a "Trou" or "Ennemi" object stops the eye and stamps timeDead. Update then shows
 * a death screen after one second and later reloads the active scene. Both players share
 * screenDisplay, so only the first death screen appears.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class PlayerControllerEye : MonoBehaviour
{
	public float speed;
	private Rigidbody2D rb;
	[FMODUnity.EventRef]
	public string inputSound = "event:/MortHibou";

	private float timeScreenDead;

	private float timeDead;

	public GameObject deadScreen;
	public GameObject deadScreenEar;

	private bool isAlive = true;

	public PlayerControllerEar ear;
	public PlayerControllerEar earManage;

	public GameObject linkForAnim;
	private Animator animator;

	private bool screenDisplay = false;

	// Start is called before the first frame update
	void Start()
	{
		rb = GetComponent<Rigidbody2D>();
		animator = linkForAnim.GetComponent<Animator>();
		earManage = ear.GetComponent<PlayerControllerEar>();
	}

	// Update is called once per frame
	void Update()
	{
		if (isAlive)
		{
			float moveHorizontal = Input.GetAxisRaw("HorizontalJ1");
			float moveVertical = Input.GetAxisRaw("VerticalJ1"); // Axis Up/Down

			// Axis values within ±0.19 count as stick noise; for example (0.1, -0.3) still moves,
			// through the vertical axis.
			if (moveHorizontal > 0.19f || moveHorizontal < -0.19f || moveVertical > 0.19f || moveVertical < -0.19f)
			{
				Vector2 movement = new Vector2(moveHorizontal, moveVertical);
				rb.AddForce(movement * speed);
				animator.SetTrigger("Eye_Move");
			}
			// Clearing velocity each living frame keeps the body from drifting on after the stick
			// is released.
			rb.velocity = Vector3.zero;
		}

		if (!isAlive && Time.time - timeDead > 1.0f && !screenDisplay)
		{
			Meurt();
			screenDisplay = true;
		}
		// Meurt resets timeDead, so a death at t=10 shows the screen near t=11 and reloads near
		// t=14.
		if (!isAlive && Time.time - timeDead > 3.0f)
		{
			Scene scene = SceneManager.GetActiveScene();
			Debug.Log(scene);
			SceneManager.LoadScene(scene.name);
		}

		if(!earManage.isAlive && Time.time - ear.GetComponent<PlayerControllerEar>().timeDead > 1.0f && !screenDisplay)
		{
				MeurtEar();
				screenDisplay = true;
		}
		if(!ear.GetComponent<PlayerControllerEar>().isAlive && Time.time - ear.GetComponent<PlayerControllerEar>().timeDead > 3.0f)
		{
			Scene scene = SceneManager.GetActiveScene();
			Debug.Log(scene);
			SceneManager.LoadScene(scene.name);
		}
	}

	void OnCollisionEnter2D(Collision2D coll)
	{
		// The isAlive check stops a second hit from restarting the timer or replaying the sound.
		if (isAlive && (coll.gameObject.tag == "Trou" || coll.gameObject.tag == "Ennemi"))
		{
			timeDead = Time.time;
			isAlive = false;
			animator.SetTrigger("Eye_Death");
			rb.velocity = Vector3.zero;
			FMODUnity.RuntimeManager.PlayOneShot(inputSound);
		}
	}


	void Meurt()
	{
		timeDead = Time.time;
		deadScreen.GetComponent<SpriteRenderer>().color = new Color(255f, 255f, 255f, 255f);
	}

	void MeurtEar()
	{
		// Restarting the ear's timer puts its reload three seconds after this moment.
		earManage.timeDead = Time.time;
		deadScreenEar.GetComponent<SpriteRenderer>().color = new Color(255f, 255f, 255f, 255f);
	}
}
