/*
 * Card collection and buffs. Cards live in UserDataManager.Cards, each with a level and five
 * fragment counts, and FluidTemplate rows keyed by card id give the fragment count, level-up needs
 * and buff values. The lottery adds a fragment and may raise the card's level. GetBuffValue sums
 * the buffs of cards above level 0. The income helpers combine MainLine formulas for per-second
 * and offline rewards.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 卡牌加成（FluidTemplate.effect_type）
/// </summary>
public enum CardBuff
{
	Income = 1,         // 金钱收益增加（百分比）
	Exp = 2,            // 经验收益增加（百分比）
	SkillExpTime = 3,   // 技能：经验增幅持续时间（秒）
	SkillSpeedTime = 4, // 技能：速度增幅持续时间（秒）
	UpgradeCost = 5,    // 店面养成消耗减少（百分比）
	Investor = 6,       // 投资商投资金钱增加（百分比）
}

/// <summary>
/// 玩家的一张卡：哪张卡、等级、每块碎片的数量
/// </summary>
public class CardStruct
{
	public int Id;
	public int Level;
	public int Chip_1;
	public int Chip_2;
	public int Chip_3;
	public int Chip_4;
	public int Chip_5;
}

/// <summary>
/// 卡牌：收藏、加成，以及按加成算的收益
/// </summary>
public class CardManager : BaseSingleton<CardManager>
{
	/// <summary>
	/// 玩家的卡，没有时为 null
	/// </summary>
	public CardStruct GetCardById(int cardId)
	{
		return UserDataManager.instance.Cards.Find(card => card.Id == cardId);
	}

	/// <summary>
	/// 是否集齐了这张卡的每块碎片
	/// </summary>
	public bool IsCollectCardAllById(int cardId)
	{
		CardStruct card = GetCardById(cardId);
		// Needs at least one of each of the card's chip_num fragments; fragments past that number
		// are not checked.
		return card != null && GetMinChip(card, FluidTemplate.Tem(cardId.ToString()).chip_num) > 0;
	}

	/// <summary>
	/// 卡牌是否已解锁（任务条件 kapai）
	/// </summary>
	public bool IsGet(string cardKey)
	{
		// The key must be a numeric card id; int.Parse throws otherwise.
		CardStruct card = GetCardById(int.Parse(cardKey));
		return card != null && card.Level > 0;
	}

	/// <summary>
	/// 加成的描述
	/// </summary>
	public string GetBuffDes(CardBuff buff)
	{
		switch (buff)
		{
			case CardBuff.Income:
				return Localization.Get("1189");
			case CardBuff.Exp:
				return Localization.Get("1190");
			case CardBuff.SkillExpTime:
				return Localization.Get("1186");
			case CardBuff.SkillSpeedTime:
				return Localization.Get("1187");
			case CardBuff.UpgradeCost:
				return Localization.Get("1185");
			case CardBuff.Investor:
				return Localization.Get("1188");
		}
		return string.Empty;
	}

	/// <summary>
	/// 玩家所有卡的这种加成之和（表里的值：百分比 *100，秒 *1000）
	/// </summary>
	public int GetBuffValue(CardBuff buff)
	{
		int value = 0;
		foreach (CardStruct card in UserDataManager.instance.Cards)
		{
			FluidTemplate config = FluidTemplate.Tem(card.Id.ToString());
			if (card.Level > 0 && config.effect_type == (int)buff)
			{
				// effect_value is a comma list indexed by level, so "0,500,1000" at level 2 adds
				// 1000.
				value += int.Parse(GameCommon.StringToList_comma(config.effect_value)[card.Level]);
			}
		}
		return value;
	}

	/// <summary>
	/// 扭蛋：在当前城市能遇到的卡里抽一张卡的一块碎片，返回 "卡牌ID_碎片序号"（序号从 0 开始）
	/// </summary>
	public string GetCustomerCardWithLottery()
	{
		// Candidates are cards with an id above 100 whose unlocking mission has been reached. One
		// is picked uniformly, then one of its fragments, since the int Range excludes its
		// maximum.
		List<FluidTemplate> configs = FluidTemplate.Lis().FindAll(item => int.Parse(item.key) > 100 && item.mission_unlock <= UserDataManager.instance.CurMissionId);
		FluidTemplate config = configs[UnityEngine.Random.Range(0, configs.Count)];
		int chip = UnityEngine.Random.Range(0, config.chip_num);
		CardStruct card = GetCardById(int.Parse(config.key));
		if (card == null)
		{
			// A card's first fragment creates it at the table's initial level.
			card = new CardStruct { Id = int.Parse(config.key), Level = config.level_initial };
			UserDataManager.instance.Cards.Add(card);
		}
		// Indexes above 4 match no case and add nothing.
		switch (chip)
		{
			case 0: card.Chip_1++; break;
			case 1: card.Chip_2++; break;
			case 2: card.Chip_3++; break;
			case 3: card.Chip_4++; break;
			case 4: card.Chip_5++; break;
		}

		// 每块碎片都攒够本级所需的数量就升一级，直到最高等级
		List<string> need = GameCommon.StringToList_comma(config.chip_levelup_need_num);
		int total = 0;
		// total is what the current level has already used: need[0] through need[Level-1].
		for (int i = 0; i < card.Level; i++)
		{
			total += int.Parse(need[i]);
		}
		// With need "1,2,3" at level 0, a smallest fragment count of 1 reaches 0 + 1 and gives
		// level 1; level 2 then needs a smallest count of 3. The loop can climb several levels at
		// once.
		while (card.Level < config.level_max && GetMinChip(card, config.chip_num) >= total + int.Parse(need[card.Level]))
		{
			total += int.Parse(need[card.Level]);
			card.Level++;
		}
		// For card 105 and fragment index 2 this returns "105_2".
		return config.key + "_" + chip;
	}

	int GetMinChip(CardStruct card, int chipNum)
	{
		int[] chips = { card.Chip_1, card.Chip_2, card.Chip_3, card.Chip_4, card.Chip_5 };
		// Starting at int.MaxValue makes a chipNum of 0 return int.MaxValue.
		int min = int.MaxValue;
		for (int i = 0; i < chipNum; i++)
		{
			min = Math.Min(min, chips[i]);
		}
		return min;
	}

	/// <summary>
	/// 主线每秒的收益
	/// </summary>
	public float GetIncomeSec()
	{
		// The int product of carriers and gain is divided by the float ride time: 3 carriers, a
		// gain of 140 and a 4 s ride give 105 per second.
		return MainLine.CarrierNum() * MainLine.RideGain() / MainLine.RideTime();
	}

	/// <summary>
	/// 离线 seconds 秒的金币
	/// </summary>
	public BigDecimal GetOfflineRewardByTime(int seconds)
	{
		// At 105 per second, 60 seconds gives 6300; any fraction is floored before BigDecimal
		// parses the number.
		return new BigDecimal(Math.Floor((double)GetIncomeSec() * seconds).ToString("0"));
	}

	/// <summary>
	/// 离线 seconds 秒的经验
	/// </summary>
	public float GetOfflineExpByTime(int seconds)
	{
		return MainLine.CarrierNum() * MainLine.RideExp() / MainLine.RideTime() * seconds;
	}
}
