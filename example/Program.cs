// Example host: does the engine's part for src/. Reads a frame a line, "TIME AXISX AXISY [WORD]",
// builds the active scene when it changes, then sends Start, collisions and Update to the scripts.
using System;
using UnityEngine;
using UnityEngine.SceneManagement;

class Program
{
	static void Main()
	{
		Scene built = null;
		GameObject main = null, ear = null;
		for (string line; (line = Console.ReadLine()) != null;)
		{
			var w = line.Split(' ');
			Time.time = float.Parse(w[0]);
			Input.axes["HorizontalJ1"] = float.Parse(w[1]);
			Input.axes["VerticalJ1"] = float.Parse(w[2]);
			Input.button = w.Length > 3 ? w[3] : null;
			if (SceneManager.GetActiveScene() != built)
			{
				built = SceneManager.GetActiveScene();
				Console.WriteLine("scene " + built.name);
				main = new GameObject(built.name == "SceneStart" ? "Eye" : "Title");
				if (built.name == "SceneStart")
				{
					main.AddComponent<Rigidbody2D>();
					var eye = main.AddComponent<PlayerControllerEye>();
					eye.speed = 10;
					eye.ear = (ear = new GameObject("Ear")).AddComponent<PlayerControllerEar>();
					(eye.linkForAnim = new GameObject("EyeAnim")).AddComponent<Animator>();
					(eye.deadScreen = new GameObject("deadScreen")).AddComponent<SpriteRenderer>();
					(eye.deadScreenEar = new GameObject("deadScreenEar")).AddComponent<SpriteRenderer>();
				}
				else main.AddComponent<TitleScript>();
				main.SendMessage("Start");
			}
			var hit = Input.button?.Split(':');
			if (hit?.Length == 2)
				(hit[0] == "eye" ? main : ear).SendMessage("OnCollisionEnter2D", new Collision2D { gameObject = new GameObject { tag = hit[1] } });
			main.SendMessage("Update");
		}
	}
}
