/*
 * Walks the exit path from the main menu to the buy screen: Exit fades into scene 7, whose buyme
 * script blinks, opens its address on a click and quits on another.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	public class BuyScreenTests : PlayerTest
	{
		[Fact]
		public void Exit_fades_to_the_buy_screen_which_blinks_opens_its_address_and_quits()
		{
			Do("wait 20", "click 85 697", "wait 2");
			Assert.Contains("LoadLevel 7", Log);
			Assert.NotNull(Find<buyme>());

			var seen = new HashSet<(bool label, bool arrow)>();
			for (int i = 0; i < 20; i++)
			{
				Do("wait 0.1");
				seen.Add((Drawn.Contains("buy_me"), Drawn.Contains("arrow_me")));
			}
			// Twenty samples 0.1 seconds apart see all four on/off mixes of label and arrow, so
			// the two blink out of step.
			Assert.Equal(4, seen.Count);
			Assert.Contains("PlayOneShot boingA on buyme", Log);

			Do("click 760 570");
			Assert.Equal(new[] { "PlayOneShot clickit on buyme", "OpenURL -1348980247" }, Log.GetRange(Log.Count - 2, 2));
			Do("click 80 80");
			Assert.Equal("Quit", Log[^1]);
			Assert.Empty(Faults);
		}
	}
}
