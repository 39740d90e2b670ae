/*
 * Checks that LocalizedText and LocalizedImage, hosted on the stub GameObjects, fill their Text
 * and Image from a key and the UI culture. Each test sets CurrentUICulture, which the stub's
 * Application.systemLanguage reads, then sets keys and sends Start the way the example does. The
 * tests cover culture switching, setKey before and after Start, and what an unknown or empty key
 * leaves shown.
 */
using System.Globalization;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// One class, since Localizator is static: xunit runs the tests of one class one after another.
public class LocalizationTests
{
    /// <summary>
    /// xunit makes a new instance for each test, so every test starts with fresh objects and
    /// components.
    /// </summary>
    private readonly GameObject imageObject = new GameObject();
    private readonly GameObject textObject = new GameObject();
    private readonly Image image;
    private readonly Text text;
    private readonly LocalizedImage localizedImage;
    private readonly LocalizedText localizedText;

    public LocalizationTests()
    {
        image = imageObject.AddComponent<Image>();
        localizedImage = imageObject.AddComponent<LocalizedImage>();
        text = textObject.AddComponent<Text>();
        localizedText = textObject.AddComponent<LocalizedText>();
    }

    // Sets both keys as the editor would and starts the image, then the label, as the example does.
    private void StartWith(string key, string deviceCulture)
    {
        // Setting the culture here picks the language: "ru-RU" maps to Russian and "en-US" to
        // English in the stub.
        CultureInfo.CurrentUICulture = new CultureInfo(deviceCulture);
        localizedImage.key = key;
        localizedText.key = key;
        imageObject.SendMessage("Start");
        textObject.SendMessage("Start");
    }

    [Fact]
    public void TextFollowsDeviceLanguage()
    {
        StartWith("score", "ru-RU");
        Assert.Equal("ОЧКИ: ", text.text);
        StartWith("score", "en-US");
        Assert.Equal("SCORE: ", text.text);
    }

    [Fact]
    public void SpriteFollowsDeviceLanguage()
    {
        StartWith("logo", "en-US");
        Assert.Equal("name_eng", image.sprite.name);
        // The culture changes after Start, so the sprite can only turn Russian if setKey looks the
        // key up again in the current language.
        CultureInfo.CurrentUICulture = new CultureInfo("ru-RU");
        localizedImage.setKey("logo");
        Assert.Equal("name_ru", image.sprite.name);
        localizedImage.setKey("no_btn");
        Assert.Equal("btn_advert_2_ru", image.sprite.name);
    }

    [Fact]
    public void LabelShowsKeyTextAndSetKey()
    {
        StartWith("play", "en-US");
        Assert.Equal("Play", text.text);
        localizedText.setKey("close");
        Assert.Equal("Close", text.text);
    }

    [Fact]
    public void ImageShowsKeySpriteAndSetKey()
    {
        StartWith("play_btn", "en-US");
        Assert.Equal("btn_start_eng", image.sprite.name);
        localizedImage.setKey("logo");
        Assert.Equal("name_eng", image.sprite.name);
    }

    [Fact]
    public void SetKeyBeforeStartIsWhatShows()
    {
        // setKey runs before Start here, and the asserts expect its key rather than the editor key
        // to be what Start shows.
        localizedText.key = "play";
        localizedImage.key = "play_btn";
        localizedText.setKey("close");
        localizedImage.setKey("logo");
        CultureInfo.CurrentUICulture = new CultureInfo("en-US");
        textObject.SendMessage("Start");
        imageObject.SendMessage("Start");
        Assert.Equal("Close", text.text);
        Assert.Equal("name_eng", image.sprite.name);
    }

    [Fact]
    public void UnknownKeyGivesEmptyTextAndNoSprite()
    {
        // A sprite is placed beforehand so the test can show that an unknown key clears it to
        // null.
        image.sprite = new Sprite();
        StartWith("nosuch", "en-US");
        Assert.Equal("", text.text);
        Assert.Null(image.sprite);
    }

    [Fact]
    public void EmptyKeyKeepsWhatIsShown()
    {
        // The same instance is checked with Assert.Same, so an empty key must leave the sprite and
        // text untouched.
        Sprite editorSprite = new Sprite();
        image.sprite = editorSprite;
        text.text = "editor";
        StartWith("", "en-US");
        Assert.Same(editorSprite, image.sprite);
        Assert.Equal("editor", text.text);
    }
}
