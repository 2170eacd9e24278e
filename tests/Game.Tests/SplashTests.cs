/*
 * Checks the splash screen from a fresh start: a half-faded logo, then a black layer over it, then
 * the main menu loading with its cursor and no logged faults.
 */
using System.Linq;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	public class SplashTests : PlayerTest
	{
		[Fact]
		public void Splash_fades_its_logos_then_loads_the_main_menu()
		{
			Do("wait 1");
			GUI.Drawn logo = GUI.Recorded.Single();
			Assert.Equal("logo1", logo.what);
			Assert.InRange(logo.color.a, 0.2f, 0.6f);

			Do("wait 3");
			Assert.Equal(new[] { "logo1", "blackT" }, Drawn);

			Do("wait 16");
			Assert.Contains("LoadLevel 01-main_menu", Log);
			Assert.NotNull(Find<main_menu>());
			Assert.Contains("gameCursor", Drawn);
			Assert.Empty(Faults);
		}
	}
}
