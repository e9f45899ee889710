// The engine's part: builds the enemy, then sends it each hit.
using System;
using UnityEngine;
using UnityEngine.UI;

public static class Scene
{
	/// <summary>
	/// Sends Start once, then for each word an OnTriggerEnter with a fresh collider tagged with
	/// that word, followed by Update, printing health, animation state and removal.
	/// </summary>
	public static DetectCollision Play(params string[] hits)
	{
		// The Kills test finds this object by its exact name, trailing space included.
		new GameObject("Rotate ");
		GameObject enemy = new("Enemy");
		enemy.AddComponent<Rigidbody>();
		enemy.AddComponent<CapsuleCollider>();
		DetectCollision d = enemy.AddComponent<DetectCollision>();
		d.HealthReduse = enemy.AddComponent<Image>();
		d.hit = enemy.AddComponent<AudioSource>();
		d.mEnemyController = enemy.AddComponent<EnemyController>();
		d.mEnemyController.anim = enemy.AddComponent<Animator>();
		d.fire = new GameObject("Fire");
		d.SendMessage("Start");
		foreach (string word in hits)
		{
			// Once the capsule collider is destroyed, hits are no longer delivered, though Update
			// still runs.
			if (d.GetComponent<CapsuleCollider>() != null)
				d.SendMessage("OnTriggerEnter", new GameObject(word) { tag = word }.AddComponent<Collider>());
			d.SendMessage("Update");
			Console.WriteLine($"{word}: health {d.healthPoints}, {d.anim.state}, removed {d.gameObject.destroyed}");
		}
		return d;
	}

	private static void Main(string[] args) => Play(args);
}
