/*
 * Extends the base mirror with a Sprite's lowerLeftPixel and pixelDimensions, so DidChange also
 * reports changes to them.
 */
using UnityEngine;

public class SpriteMirror : SpriteBaseMirror
{
	public Vector2 lowerLeftPixel;
	public Vector2 pixelDimensions;
	
	public override void Mirror( SpriteBase s )
	{
		base.Mirror(s);
		
		// Casting requires s to be a Sprite; any other SpriteBase throws InvalidCastException.
		lowerLeftPixel = ((Sprite)s).lowerLeftPixel;
		pixelDimensions = ((Sprite)s).pixelDimensions;
	}
	
	public override bool DidChange( SpriteBase s )
	{
		if (base.DidChange(s))
			return true;
				
		if (((Sprite)s).lowerLeftPixel != lowerLeftPixel)
			return true;
		if (((Sprite)s).pixelDimensions != pixelDimensions)
			return true;
		
		return false;			
	}
}
