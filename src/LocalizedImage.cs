using UnityEngine;
using UnityEngine.UI;

public class LocalizedImage : MonoBehaviour
{
    public string key;

    private void Start()
    {
        // An empty key leaves the sprite set in the editor in place. A null key throws here.
        if (!key.Equals(string.Empty))
        {
            GetComponent<Image>().sprite = Localizator.GetSpriteValue(key);
        }
    }

    private void Update()
    {
    }

    /// <summary>
    /// Applies the new key at once and stores it in the key field, so a later Start keeps it.
    /// </summary>
    public void setKey(string key)
    {
        this.key = key;
        GetComponent<Image>().sprite = Localizator.GetSpriteValue(key);
    }
}
