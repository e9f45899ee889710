/*
 * Tracks an enemy's health as trigger colliders touch it, shrinking a fill-image health bar and
 * scheduling hit reactions and death. OnTriggerEnter picks damage by the hitting object's name or
 * tag, then delayed Invoke calls run animplay for the hit animation and sound, and destory for
 * death.
 */
using UnityEngine;
using UnityEngine.UI;

public class DetectCollision : MonoBehaviour
{
	public GameObject blood;
	/// <summary>
	/// Static, so every instance shares one flag; sword hits set it, tornado and vehicle hits clear
	/// it.
	/// </summary>
	public static bool hiting;
	public Animator anim;
	public Image HealthReduse;
	public EnemyController mEnemyController;
	public AudioSource hit;
	public GameObject fire;
	public float healthPoints = 10f;

	private void Start()
	{
		anim = GetComponent<Animator>();
	}

	private void Update()
	{
		mEnemyController.hit = false;
	}

	private void OnTriggerEnter(Collider collision)
	{
		if (collision.gameObject.name == "Tornado")
		{
			Debug.Log("Tornado Hitting ");
			hiting = false;
			healthPoints -= 25f;
			// Full bar at 10 points; a sword hit leaves 9, giving 0.9.
			HealthReduse.fillAmount = healthPoints / 10f;
			Invoke("animplay", 0.6f);
			// The name passed to Find includes a trailing space.
			gameObject.transform.parent = GameObject.Find("Rotate ").transform;
		}
		if (collision.gameObject.name == "Chain")
		{
			Debug.Log("Chain Hits");
			healthPoints -= 3f;
			HealthReduse.fillAmount = healthPoints / 10f;
		}
		if (collision.gameObject.name == "sword")
		{
			hiting = true;
			healthPoints -= 1f;
			HealthReduse.fillAmount = healthPoints / 10f;
			Invoke("animplay", 0.6f);
		}
		if (collision.gameObject.tag == "CarKiller")
		{
			print("carHitting");
			hiting = false;
			healthPoints -= 25f;
			HealthReduse.fillAmount = healthPoints / 10f;
			Invoke("animplay", 0.6f);
		}
		// Vehicle kills freeze physics. All kills remove the collider, so later triggers are
		// ignored.
		if (healthPoints <= 1f && collision.gameObject.tag == "CarKiller")
		{
			GetComponent<Rigidbody>().isKinematic = true;
			Object.Destroy(GetComponent<CapsuleCollider>());
			Invoke("destory", 2f);
		}
		else if (healthPoints <= 0.5f)
		{
			Object.Destroy(GetComponent<CapsuleCollider>());
			Invoke("destory", 2f);
		}
	}

	private void destory()
	{
		anim.Play("Die");
		fire.SetActive(value: true);
		mEnemyController.anim.SetBool("punch", value: false);
		anim.SetBool("dead", value: true);
		Debug.Log("enemy Dead");
		// Removal comes six seconds after destory runs, so eight seconds after the fatal hit.
		Object.Destroy(gameObject, 6f);
	}

	private void animplay()
	{
		anim.Play("Hit");
		hit.Play();
	}
}
