/*
 * Returns UI strings and sprites for the device language from two fixed lookup tables. Each table
 * maps a Language to a key-to-value dictionary. GetTextValue and GetSpriteValue first refresh
 * activeLanguage through SetActiveLanguage and then look up the key. A missing key is logged and
 * gives an empty string or null instead of throwing.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// JA has no entry in either table, and SetActiveLanguage never selects it, so lookups only ever
/// use RUS or ENG.
/// </summary>
public enum Language
{
    ENG,
    RUS,
    JA
}

public static class Localizator
{
	/// <summary>
	/// GetTextValue and GetSpriteValue set this from the device language on each call.
	/// </summary>
	public static Language activeLanguage;

    /// <summary>
    /// Both languages hold the same 37 keys, in a different order, which does not matter. A new key
    /// must go into both, or the language without it returns an empty string. A duplicate key
    /// inside one collection initializer makes Add throw when the class is first initialized.
    /// </summary>
    private static Dictionary<Language, Dictionary<string, string>> _localizedTexts = new Dictionary<Language, Dictionary<string, string>>
    {
        {
            Language.RUS,
            new Dictionary<string, string>
            {
                {"score", "ОЧКИ: "},
                {"user", "ИГРОК: "},
                {"name", "Введите имя: "},
                {"skip", "пропустить"},
                {"rate", "Оценить"},
                {"play", "Играть"},
                {"more", "Еще игры"},
                {"close", "Закрыть"},
                {"cancel", "Отмена"},
                {"ok", "Ок"},
                {"on", "вкл"},
                {"off", "выкл"},
                {"yes", "Да"},
                {"no", "Нет"},
                {"share11", "Поделиться"},
                {"home1", "Домой"},
                {"sound3", "ЗВУК"},
                {"sound", "Звук: "},
                {"music", "Музыка: "},
                {"control", "УПРАВЛЕНИЕ"},
                {"sensor1", "ДАТЧИК ОСВЕЩЕННОСТИ"},
                {"sensor2", "КНОПКА НА ЭКРАНЕ"},
                {"b", "Поздравляем \n вы побили рекорд: "},
                {"c", "Поздравляем \n вы побили свой рекорд! "},
                {"best_score", "ВАШ СЧЕТ: "},
                {"message_2", "В помещении слишком темно \n - выбрано управление \n 'кнопкой' по умолчанию"},
                {"message_1", "Датчик не поддерживается \n - выбрано управление \n 'кнопкой' по умолчанию"},
                {"new_record", " НОВЫЙ РЕКОРД!"},
                {"computer", "КОМПЬЮТЕР "},
                {"watch_ad", "В этом мире можно воскреснуть после просмотра рекламы. Хочешь?"},
                {"market2", "Я на другой планете. Я прилечу к тебе, если ты посмотришь рекламу!"},
                {"logo", "Кот Вор \n Световой Раннер"},
                {"computer1", "Nova2000: 87"},
                {"computer2", "Zedxx: 62"},
                {"computer3", "Rex “Tank”: 46"},
                {"computer4", "MiLo: 23"},
                {"share", "Мой счет в приложении Битва Зомби против Призраков - Световой Раннер: "}
            }
        },
        {
            Language.ENG,
            new Dictionary<string, string>
            {
                {"score", "SCORE: "},
                {"user", "USER: "},
                {"name", "Input name: "},
                {"skip", "skip"},
                {"rate", "Rate Us"},
                {"more", "More"},
                {"play", "Play"},
                {"close", "Close"},
                {"sound3", "SOUND"},
                {"sound", "Sound: "},
                {"music", "Music: "},
                {"control", "CONTROL"},
                {"sensor1", "LIGHT SENSOR"},
                {"sensor2", "BUTTON"},
                {"cancel", "Cancel"},
                {"ok", "Ok"},
                {"on", "on"},
                {"off", "off"},
                {"yes", "Yes"},
                {"no", "No"},
                {"share11", "Share"},
                {"home1", "Home"},
                {"b", "Congratulation \n you broke the record: "},
                {"c", "Congratulation \n you broke your own record: "},
                {"best_score", "YOUR SCORE: "},
                {"new_record", " NEW RECORD!"},
                {"message_2", "The room is too dark  \n - button control \n by default"},
                {"message_1", "Light sensor not supported \n - button control \n by default"},
                {"computer", "COMPUTER "},
                {"watch_ad", "In this world, you can rise again after viewing the advertisement. Do you want to?"},
                {"market2", "I'm on another planet. I fly to you, if you look ads!"},
                {"logo", "Cat Thief \n Light Runner"},
                {"computer1", "Nova2000: 87"},
                {"computer2", "Zedxx: 62"},
                {"computer3", "Rex “Tank”: 46"},
                {"computer4", "MiLo: 23"},
                {"share", "My score in App Zombies vs Ghosts Fight - Light Runner: "}
            }
        }
    };

	/// <summary>
	/// The Resources.Load calls run once, when the static fields are initialized on first use of
	/// Localizator, not on each lookup. A path with no matching asset stores a null sprite, which
	/// GetSpriteValue returns as is. Both languages list the same seven keys.
	/// </summary>
	private static Dictionary<Language, Dictionary<string, Sprite>> _localizedSprites =
		new Dictionary<Language, Dictionary<string, Sprite>>
        {
            { Language.RUS, new Dictionary<string, Sprite>
                {
                    { "play_btn", Resources.Load<Sprite>("Images/btn_start_ru") },
                    { "logo", Resources.Load<Sprite>("Sprites/buttons/name_ru") },
                    { "grac", Resources.Load<Sprite>("Sprites/results/new_record_ru") },
                    { "more_games_btn", Resources.Load<Sprite>("Images/btn_start_ru_1") },
                    { "no_btn", Resources.Load<Sprite>("Images/btn_advert_2_ru") },
                    { "ads_text", Resources.Load<Sprite>("Images/advert_ru") },
                    { "yes_btn",Resources.Load<Sprite>("Images/btn_advert_1_ru") }
                }
            },
            { Language.ENG, new Dictionary<string, Sprite>
                    {
                        { "play_btn", Resources.Load<Sprite>("Images/btn_start_eng") },
                        { "logo", Resources.Load<Sprite>("Sprites/buttons/name_eng") },
                        { "grac", Resources.Load<Sprite>("Sprites/results/new record_eng") },
                        { "more_games_btn",  Resources.Load<Sprite>("Images/bbtn_start_eng_2") },
                        { "no_btn", Resources.Load<Sprite>("Images/btn_advert_2_eng") },
                        { "ads_text", Resources.Load<Sprite>("Images/advert_eng") },
                        { "yes_btn",Resources.Load<Sprite>("Images/btn_advert_1_eng") }
                    }
                }
		};
    /// <summary>
    /// Only a Russian system language gives RUS. Every other language, Japanese included, falls
    /// back to ENG.
    /// </summary>
    private static void SetActiveLanguage()
    {
        if (Application.systemLanguage == SystemLanguage.Russian)
        {
            activeLanguage = Language.RUS;
        }
        else
        {
            activeLanguage = Language.ENG;
        }
    }

    /// <summary>
    /// Reading the system language on every call means the result follows the device setting even
    /// if activeLanguage was assigned elsewhere. For example, on an English device
    /// GetTextValue("score") returns "SCORE: ".
    /// </summary>
    public static string GetTextValue(string key)
    {
        SetActiveLanguage();

        // The empty string is the fallback result, so a failed lookup shows blank text rather than
        // stopping the caller.
        string textValue = string.Empty;
        try
        {
            // An unknown key throws KeyNotFoundException and a null key throws
            // ArgumentNullException. Both are caught below, so the result stays empty.
            textValue = _localizedTexts[activeLanguage][key];
        }
        catch (System.Exception err)
        {
            // Only the stack trace is logged, not the message, so the failing key does not appear
            // in the log.
            Debug.Log(err.StackTrace);
        }

        return textValue;
    }

	/// <summary>
	/// The result is null either when the key is unknown or when its sprite asset failed to load at
	/// initialization. Callers cannot tell these two cases apart.
	/// </summary>
	public static Sprite GetSpriteValue(string key)
	{
        SetActiveLanguage();
        try {
			
			// The language and key lookups fail the same way as in GetTextValue, through the catch
			// below.
			return _localizedSprites[activeLanguage][key];
		}
		catch (System.Exception err)
		{
			Debug.Log(err.StackTrace);
			// A null result clears the sprite of any Image it is assigned to.
			return null;
		}
	}
}
