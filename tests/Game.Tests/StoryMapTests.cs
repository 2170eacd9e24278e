/*
 * Follows New Game into the battle scene: the story map plays over an army setup kept hidden, its
 * lines and Fight button appear after about nineteen seconds, and Continue shows the setup again.
 */
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	/// <summary>The story map that New Game's battle scene plays before the army setup of level 1.</summary>
	public class StoryMapTests : PlayerTest
	{
		[Fact]
		public void New_game_plays_the_story_map_over_the_hidden_setup_and_Continue_brings_the_setup_back()
		{
			Do("wait 20", "click 700 90", "wait 2");
			Mapa map = Find<Mapa>();
			SelectArmy army = Find<SelectArmy>();
			Assert.Equal(1, map.Nivel);
			Assert.Equal(1, army.NoRender);
			Assert.True(map.OrcWalk.renderer.enabled && map.Knight.renderer.enabled);
			Assert.Equal("mapa", map.oFundo.renderer.material.mainTexture.name);
			Do("wait 10");
			// Ten seconds into the map the Fight button is not drawn yet; nine more seconds bring
			// it with the three lines.
			Assert.DoesNotContain("fight", Drawn);
			Do("wait 9");
			Assert.Equal(new[] { "line1", "line2", "line3", "fight", "continue_normal" }, Drawn);
			Assert.Contains("PlayOneShot FightAudio on MainScene", Log);
			Do("move 890 715", "click 890 715", "wait 0.5");
			Assert.Equal(0, army.NoRender);
			Assert.False(map.OrcWalk.renderer.enabled || map.Knight.renderer.enabled || map.nuvem1.renderer.enabled);
			Assert.Equal("backG", map.oFundo.renderer.material.mainTexture.name);
			Assert.Contains("tut_rock", Drawn);
			Assert.Empty(Faults);
		}
	}
}
