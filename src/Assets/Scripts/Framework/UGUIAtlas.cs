/*
 * Each call builds a fresh blank 1×1 sprite named after the requested sprite.
 */
using UnityEngine;

/// <summary>
/// 图集取图（美术资源不在：按名字给一张空白图）
/// </summary>
public static class UGUIAtlas
{
	public enum AtlasType
	{
		Game,
		Card,
		BabyGame,
	}

	public static Sprite GetSprite(AtlasType atlasType, string spriteName)
	{
		Sprite sprite = Sprite.Create(new Texture2D(1, 1), new Rect(0, 0, 1, 1), Vector2.zero);
		sprite.name = spriteName;
		return sprite;
	}
}
