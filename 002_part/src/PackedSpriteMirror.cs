/*
 * Adds no members; packed sprites are mirrored and compared with SpriteBaseMirror's behavior
 * alone.
 */
using UnityEngine;

public class PackedSpriteMirror : SpriteBaseMirror
{
}
