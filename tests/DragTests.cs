/*
 * Checks Drag and ColliderScript on objects laid out in an empty scene. A dragged item keeps its
 * grab offset and returns to its start, named items trigger their own effects, and only matching
 * pairs drop into place. ActionMoveEvent and ActionUpEvent are hooked to read state in the middle
 * of a drag.
 */
using UnityEngine;
using static Play;

public class DragTests
{
	[Fact]
	public void ItemFollowsThePointerWithItsGrabOffsetAndSnapsBack()
	{
		Empty();
		GameObject price = Lay("price", 1, 1, typeof(Drag)), hand = Lay("hand", 0, 0);
		hand.GetComponent<SpriteRenderer>().enabled = false;
		var drag = price.GetComponent<Drag>();
		Vector3 dropped = default;
		bool handShown = false;
		drag.ActionMoveEvent += () => handShown = hand.GetComponent<SpriteRenderer>().enabled;
		drag.ActionUpEvent += () => dropped = price.transform.position;
		// The pointer starts 0.25 right of the item, so a drop at (3, 2) leaves it at (2.75, 2).
		// After release it is back at (1, 1).
		Input.mousePosition = new Vector3(1.25f, 1);
		Run("drag price 3 2");
		Assert.Equal((2.75f, 2f), (dropped.x, dropped.y));
		Assert.Equal((1f, 1f), (price.transform.position.x, price.transform.position.y));
		Assert.True(handShown);
		// During the move the hand shows at local (-0.92, 0.35). It is hidden on release, and the
		// cursor stays visible.
		Assert.Equal((-0.92f, 0.35f), (hand.transform.localPosition.x, hand.transform.localPosition.y));
		Assert.False(hand.GetComponent<SpriteRenderer>().enabled);
		Assert.True(Cursor.visible);
	}

	[Fact]
	public void NamedItemsPlaySlideMoveTheHandAndRunTheMachine()
	{
		Empty();
		Lay("packing", 0, 0, typeof(Drag));
		Lay("hec", 4, 4, typeof(Drag));
		GameObject hand = Lay("hand", 0, 0), p3 = Lay("p3", 0, 0), p2 = Lay("p2", 0, 0);
		Lay("p6", 0, 0);
		Lay("machine", 0, 0);
		// collide starts with its collider off, so the test can see hec switch it on.
		Lay("collide", 9, 9, typeof(BoxCollider)).GetComponent<BoxCollider>().enabled = false;
		new GameObject("slide").AddComponent<AudioSource>();
		new GameObject("machinesound").AddComponent<AudioSource>();

		// Pressing packing plays slide and shows the hand at (3.16, -0.88). Releasing hides it.
		Run("down packing");
		Assert.True(Playing("slide"));
		Assert.Equal((3.16f, -0.88f), (hand.transform.localPosition.x, hand.transform.localPosition.y));
		Assert.True(Shown("hand"));
		Run("up");
		Assert.False(Shown("hand"));

		// Holding hec starts machinesound, turns p3 below zero and changes p2's y scale. After
		// release the sound stops, p3 keeps its angle to whole degrees and hec is back at (4, 4).
		Run("down hec", "wait 0.5");
		Assert.True(Playing("machinesound"));
		Assert.True(Get("collide").GetComponent<BoxCollider>().enabled);
		float turned = p3.transform.localEulerAngles.z;
		Assert.True(turned < 0);
		Assert.NotEqual(1f, p2.transform.localScale.y);
		Run("up", "wait 0.5");
		Assert.False(Playing("machinesound"));
		Assert.Equal(turned, p3.transform.localEulerAngles.z, 0);
		Assert.Equal((4f, 4f), (Get("hec").transform.position.x, Get("hec").transform.position.y));
	}

	[Fact]
	public void OnlyTheTwoMatchingPairsDropIntoPlace()
	{
		Empty();
		// mcollider1 takes drag4 and mcollider2 takes drag3. drag3 on the first target changes
		// nothing, while each right drop shows the target, hides the piece and turns off both
		// colliders.
		GameObject target1 = Lay("mcollider1", 3, 0, typeof(BoxCollider), typeof(ColliderScript));
		GameObject target2 = Lay("mcollider2", -3, 0, typeof(BoxCollider), typeof(ColliderScript));
		GameObject piece3 = Lay("drag3", 0, 3, typeof(Drag)), piece4 = Lay("drag4", 0, -3, typeof(Drag));
		target1.GetComponent<SpriteRenderer>().enabled = target2.GetComponent<SpriteRenderer>().enabled = false;

		Run("drag drag3 3 0");
		Assert.False(target1.GetComponent<SpriteRenderer>().enabled);
		Assert.True(piece3.GetComponent<SpriteRenderer>().enabled);
		Assert.True(target1.GetComponent<BoxCollider>().enabled);

		Run("drag drag4 3 0", "drag drag3 -3 0");
		foreach (var (target, piece) in new[] { (target1, piece4), (target2, piece3) })
		{
			Assert.True(target.GetComponent<SpriteRenderer>().enabled);
			Assert.False(piece.GetComponent<SpriteRenderer>().enabled);
			Assert.False(target.GetComponent<BoxCollider>().enabled);
			Assert.False(piece.GetComponent<BoxCollider>().enabled);
		}
	}
}
