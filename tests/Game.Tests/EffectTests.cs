/*
 * Checks small effect scripts, each on its own object in a fresh Scene, through positions, scales
 * and lifetimes after set waits. The set callback runs before Open, so fields and transforms are
 * in place before the scene is opened.
 */
using System;
using System.Linq;
using Player;
using UnityEngine;
using Xunit;
using Object = UnityEngine.Object;

namespace Game.Tests
{
	public class EffectTests : PlayerTest
	{
		/// <summary>An effect script on an object of its own, as a scene would hold it.</summary>
		static GameObject Effect(Type script, Vector3 at, Action<GameObject> set = null)
		{
			var scene = new Scene();
			GameObject g = scene.Add(script.Name, "Untagged", script);
			g.transform.position = at;
			set?.Invoke(g);
			scene.Open();
			return g;
		}

		[Fact]
		public void Score_popup_of_the_prefab_table_rises_and_goes_after_6_seconds()
		{
			var popup = (GameObject)Object.Instantiate(Prefabs.Get("MakeScore"), Vector3.zero, Quaternion.identity);
			Do("wait 3");
			// After 3 seconds the popup has risen to between 1.45 and 1.5, and after 6 it is gone.
			Assert.InRange(popup.transform.position.y, 1.45f, 1.5f);
			Do("wait 3.1");
			Assert.False(popup);
		}

		[Fact]
		public void Clouds_drift_left_and_wrap_to_the_right()
		{
			GameObject cloud = Effect(typeof(move_nuvens), new Vector3(-15.15f, 3f, 0f));
			Do("wait 0.5");
			// It starts at x -15.15 and half a second later is near 12.75, so it has wrapped to
			// the right.
			Assert.InRange(cloud.transform.position.x, 12.7f, 12.8f);
		}

		[Fact]
		public void ScaleUp_grows_to_0_6_and_puffs_a_cloud_every_0_4_seconds()
		{
			GameObject grower = Effect(typeof(ScaleUp), new Vector3(1f, 1f, 0f), g => g.transform.localScale = Vector3.one * 0.1f);
			Do("wait 0.6");
			// From scale 0.1 it reaches 0.6 to 0.63 within 0.6 seconds, puffing two clouds along
			// the way.
			Assert.InRange(grower.transform.localScale.x, 0.6f, 0.63f);
			Assert.Equal(2, Host.live.Count(g => g && g.name == "nuvem(Clone)"));
		}

		[Fact]
		public void Mel_falls_down_and_left()
		{
			GameObject honey = Effect(typeof(mel), Vector3.zero);
			Do("wait 1");
			Assert.InRange(honey.transform.position.x, -0.7f, -0.66f);
			Assert.InRange(honey.transform.position.y, -1.8f, -1.7f);
		}

		[Fact]
		public void SmoothCurve_marker_passes_the_midpoints_of_its_points()
		{
			GameObject curve = Effect(typeof(smoothCurve), Vector3.zero, g => ((smoothCurve)g.GetComponent(typeof(smoothCurve))).points =
				new[] { new Vector3(0, 0, 0), new Vector3(2, 0, 0), new Vector3(2, 2, 0), new Vector3(4, 2, 0) });
			Do("wait 0.5");
			Vector3 marker = GameObject.Find("marker").transform.position;
			// For points (0,0), (2,0), (2,2), (4,2), the middle segment's midpoint is (2, 1, 0),
			// and the marker must pass within 0.01 of it.
			Assert.True(Vector3.Distance(marker, new Vector3(2, 1, 0)) < 0.01f, marker.ToString());
		}

		[Fact]
		public void Falling_minigame_item_shrinks_then_ends_the_minigame()
		{
			var scene = new Scene();
			var army = (SelectArmy)scene.Add("battle", "MainScene", typeof(SelectArmy), typeof(ingame_buttons)).GetComponent(typeof(SelectArmy));
			GameObject item = scene.Add("item", "MiniGameItems", typeof(setaminigame));
			scene.Open();
			Do("wait 0.3");
			// miniGame is set to 1 after 0.3 seconds, when the item is already under half height.
			// 0.3 seconds later the item is gone and miniGame is back to 0.
			army.miniGame = 1;
			Assert.True(item.transform.localScale.y < 0.5f);
			Do("wait 0.3");
			Assert.False(item);
			Assert.Equal(0, army.miniGame);
		}

		[Fact]
		public void Camera_letterboxes_the_4_3_screen_to_16_9()
		{
			var scene = new Scene();
			GameObject camera = scene.Camera(5f);
			camera.AddComponent(typeof(cameraaspectratio_901));
			scene.Open();
			// A 16:9 view in a 4:3 screen takes (4/3) / (16/9) = 0.75 of the height, centred with
			// (1 - 0.75) / 2 = 0.125 above and below.
			Assert.Equal(new Rect(0f, 0.125f, 1f, 0.75f), camera.camera.rect);
		}
	}
}
