/*
 * Loads the Demo scene and checks its sprites by their state after set waits: the funky sprite's
 * clip chain, pause and tint, the resizing sprite's collider, and whether mirrors report a change.
 */
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	public class SpriteTests : PlayerTest
	{
		static PackedSprite Named(string name) => GameObject.Find(name).GetComponent<PackedSprite>();

		[Fact]
		public void Demo_poses_chains_pauses_tints_and_fits_the_collider()
		{
			Do("load Demo", "wait 0.1");
			PackedSprite funky = Named("funkySprite");
			Assert.Equal("Look up", funky.currentClip);
			Do("wait 0.3");
			Assert.Equal("Munch", funky.currentClip);
			Assert.NotEqual(Color.white, funky.renderer.material.color);
			Assert.NotEqual(Vector3.zero, funky.offset);

			Do("wait 0.7");
			Assert.StartsWith("Posed sprite\nPose ", Find<TextMesh>().text);
			Assert.False(funky.IsAnimating());
			// While paused, the frame read here must not change over the next half second, and
			// animation must resume within the half second after that.
			int frame = funky.frame;
			Do("wait 0.5");
			Assert.Equal(frame, funky.frame);
			Do("wait 0.5");
			Assert.True(funky.IsAnimating());

			PackedSprite resizing = Named("resizingSprite");
			var box = (BoxCollider)resizing.collider;
			// The box collider must match the sprite's width and height with a depth of 0.1, and
			// its centre must be moved off zero.
			Assert.Equal(new Vector3(resizing.width, resizing.height, 0.1f), box.size);
			Assert.NotEqual(Vector3.zero, box.center);
			Assert.Empty(Faults);
		}

		[Fact]
		public void Mirrors_tell_when_a_sprite_changed()
		{
			Do("load Demo", "wait 0.1");
			var packed = new PackedSpriteMirror();
			packed.Mirror(Named("funkySprite"));
			Assert.False(packed.DidChange(Named("funkySprite")));
			Do("wait 0.1");
			Assert.True(packed.DidChange(Named("funkySprite")));

			var sprite = GameObject.Find("Demo").AddComponent<Sprite>();
			sprite.animations = new object[] { new TextureAnim { name = "cell", frameUVs = new[] { new Rect(0, 0, 8, 8), new Rect(8, 0, 8, 8) } } };
			sprite.PlayAnim(0);
			var mirror = new SpriteMirror();
			mirror.Mirror(sprite);
			Assert.False(mirror.DidChange(sprite));
			Do("wait 0.1");
			// After 0.1 seconds the sprite shows its second cell, whose rect starts at x 8.
			Assert.Equal(new Vector2(8, 0), sprite.lowerLeftPixel);
			Assert.True(mirror.DidChange(sprite));
		}
	}
}
