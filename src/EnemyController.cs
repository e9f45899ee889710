/*
 * Holds a hit flag and an Animator, which Scene assigns.
 */
using UnityEngine;

public class EnemyController : MonoBehaviour
{
	public bool hit;
	public Animator anim;
}
