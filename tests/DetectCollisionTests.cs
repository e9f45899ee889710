/*
 * Drives Scene.Play with tag sequences and asserts the DetectCollision state each produces, which
 * fixes the expected damage, animation and kill behaviour.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;
using UnityEngine;

[TestClass]
public class DetectCollisionTests
{
	[TestMethod]
	public void Hits()
	{
		DetectCollision d = Scene.Play("sword", "Chain", "rock");
		Assert.AreEqual(0.6f, d.HealthReduse.fillAmount);
		Assert.IsTrue(DetectCollision.hiting);
		Assert.AreEqual("Hit", d.anim.state);
		d.mEnemyController.hit = true;
		d.SendMessage("Update");
		Assert.IsFalse(d.mEnemyController.hit);
	}

	[TestMethod]
	public void Kills()
	{
		DetectCollision d = Scene.Play("Tornado");
		Assert.AreSame(GameObject.Find("Rotate ").transform, d.gameObject.transform.parent);
		Assert.IsNull(d.GetComponent<CapsuleCollider>());
		Assert.IsTrue(d.fire.activeSelf && d.gameObject.destroyed);
		// Health must still read -15 after the sword hit that follows CarKiller.
		DetectCollision car = Scene.Play("CarKiller", "sword");
		Assert.IsTrue(car.GetComponent<Rigidbody>().isKinematic && car.healthPoints == -15f);
	}
}
