using Player;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	public class SoundTests : PlayerTest
	{
		/// <summary>The battle's sounds, sent to audio2 under several names, play through audioBackup.</summary>
		[Fact]
		public void Battle_sounds_play_through_the_relay_on_audio2()
		{
			var scene = new Scene();
			GameObject audio2 = scene.Add("audio2", "Untagged", typeof(audioBackup));
			var battle = (ingame_buttons)scene.Add("battle", "MainScene", typeof(ingame_buttons)).GetComponent(typeof(ingame_buttons));
			battle.audio2 = audio2;
			scene.Open();
			Do("wait 0.1");

			battle.Arrow_Hitting();
			battle.GUI_click();
			battle.minus_fly();
			Assert.Contains("PlayOneShot arrowHit on audio2", Log);
			Assert.Contains("PlayOneShot gui_mouse_click on audio2", Log);
			Assert.Contains("Stop audio2", Log);
			Assert.DoesNotContain(Log, l => l.EndsWith("has no receiver!"));
		}

		/// <summary>The battle's music and relay play at the volumes that the menu's options saved.</summary>
		[Fact]
		public void The_battle_plays_at_the_menus_saved_volumes()
		{
			PlayerPrefs.SetFloat("FakeVolume", 0.25f);
			PlayerPrefs.SetFloat("Volume", 0.5f);
			ingame_buttons battle = Battle(2, 1000, KnightCard);
			Assert.Equal((0.25f, 0.5f), (battle.audio2.audio.volume, battle.audio.volume));
			Assert.Contains("Play music1 on MainScene (loop) at volume 0.5", Log);
		}
	}
}
