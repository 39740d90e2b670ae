// Plays Unity's part for the scripts in src/: it makes the objects, sets their keys as the editor
// would, starts them, and calls setKey with each further argument.
using System;
using UnityEngine;
using UnityEngine.UI;

GameObject imageObject = new GameObject();
Image image = imageObject.AddComponent<Image>();
LocalizedImage localizedImage = imageObject.AddComponent<LocalizedImage>();
GameObject textObject = new GameObject();
Text text = textObject.AddComponent<Text>();
LocalizedText localizedText = textObject.AddComponent<LocalizedText>();

localizedImage.key = args[0];
localizedText.key = args[0];
imageObject.SendMessage("Start");
textObject.SendMessage("Start");
Print(args[0]);

for (int i = 1; i < args.Length; i++)
{
    localizedImage.setKey(args[i]);
    localizedText.setKey(args[i]);
    Print(args[i]);
}

void Print(string key)
{
    Console.WriteLine(key + ": text \"" + text.text + "\", sprite " + (image.sprite == null ? "none" : image.sprite.name));
}
