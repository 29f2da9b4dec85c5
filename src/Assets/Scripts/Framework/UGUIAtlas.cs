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
		return Sprite.Create(spriteName);
	}
}
