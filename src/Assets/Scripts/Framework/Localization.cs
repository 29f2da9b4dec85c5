/*
 * Looks up display text for a key in the saved language and tells LocalizationText components to
 * refresh when the language is switched.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 多语言：文字取自 StringTemplate，所选语言存档
/// </summary>
public static class Localization
{
	public enum LanguageType
	{
		Chinese,
		English,
	}

	const string LanguageKey = "Language";

	public static event Action OnLocalize;

	public static LanguageType GetCurrentLanguageType()
	{
		// Only the stored value "ch" selects Chinese; any other value, or none, gives English.
		return PlayerPrefs.GetString(LanguageKey, "en") == "ch" ? LanguageType.Chinese : LanguageType.English;
	}

	public static void SwitchLanguage(string lang)
	{
		PlayerPrefs.SetString(LanguageKey, lang);
		PlayerPrefs.Save();
		OnLocalize?.Invoke();
	}

	public static string Get(string key)
	{
		StringTemplate template = StringTemplate.Tem(key);
		if (template == null)
		{
			// A key with no template is shown as the key itself.
			return key;
		}
		return GetCurrentLanguageType() == LanguageType.Chinese ? template.chinese : template.english;
	}
}

/// <summary>
/// 按 KeyString 显示多语言文字，切换语言时刷新
/// </summary>
public class LocalizationText : Text
{
	private string m_keyString;

	public string KeyString
	{
		get { return m_keyString; }
		set
		{
			m_keyString = value;
			// Setting the key refreshes at once; an empty key leaves the previous text.
			OnLocalize();
		}
	}

	void Awake()
	{
		Localization.OnLocalize += OnLocalize;
	}

	void OnDestroy()
	{
		// The handler is removed here so a destroyed text is not called on the next switch.
		Localization.OnLocalize -= OnLocalize;
	}

	void OnLocalize()
	{
		if (!string.IsNullOrEmpty(m_keyString))
		{
			text = Localization.Get(m_keyString);
		}
	}
}
