/*
 * Checks that a dragged toy in the Cover4 level raises one down, several move and one up event,
 * and matches the pointer on each move. Let go off its target, it goes back to its starting place
 * and stays draggable.
 */
using System;
using UnityEngine;
using Xunit;

public class DragTests : Game
{
	[Fact]
	public void DraggableFollowsThePointerRaisesItsEventsAndGoesBackOffItsTarget ()
	{
		Player.Tap ("Button_Play");
		Player.Tap ("Cover4");
		Player.Wait (7.5f);
		Drag drag = GameObject.Find ("toy1").GetComponent<Drag> ();
		Transform toy = Placed ("toy1");
		int downs = 0, moves = 0, ups = 0;
		bool followed = true;
		drag.ActionDownEvent += () => downs++;
		drag.ActionMoveEvent += () => {
			moves++;
			followed &= Math.Abs (toy.position.x - Input.mousePosition.x) < 1e-4 && Math.Abs (toy.position.y - Input.mousePosition.y) < 1e-4;
		};
		drag.ActionUpEvent += () => ups++;

		Player.Drag ("toy1", 2f, 2f, 0.5f);
		Assert.Equal (1, downs);
		Assert.True (moves > 1 && followed);
		Assert.Equal (1, ups);
		AssertAt (3.725138f, -2.293685f, toy.position);
		Assert.True (Draggable ("toy1"));
	}
}
