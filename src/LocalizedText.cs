using UnityEngine;
using UnityEngine.UI;

public class LocalizedText : MonoBehaviour {
	

	public string key;

	void Start () {
        // An empty key keeps the text set in the editor. A null key throws here.
        if (!key.Equals(string.Empty))
        {
            GetComponent<Text>().text = Localizator.GetTextValue(key);
        }
	}

	/// <summary>
	/// Applies the new key at once and stores it in the key field, so a later Start keeps it.
	/// </summary>
	public void setKey(string key) {
		this.key = key;
		GetComponent<Text> ().text = Localizator.GetTextValue (key);
	}



}
