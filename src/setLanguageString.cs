/*
 * Replaces the text of the Text component on the same GameObject at Start, using FPLocalization:
 * either a single string under LocalizationName or the ArrayKey element of an array string.
 */
using UnityEngine;
using UnityEngine.UI;

public class setLanguageString : MonoBehaviour {

	public string LocalizationName;

	public bool isArrayString;
	public int ArrayKey;
	public bool forceUpper;

	Text text;

	void Awake (){
		text = GetComponent<Text>();
	}

	void Start () {
		
		if(!text){
			Debug.LogWarning("Text object was not found!");
			return;
		}

		// Forcing upper case happens only here; array strings keep their case.
		if(!isArrayString){
			
			if(FPLocalization.Instance.TextStrings.ContainsKey(LocalizationName)){
				text.text = FPLocalization.Instance.GetTS(LocalizationName);
				if(forceUpper){
					text.text = text.text.ToUpper();
				}
			}
		} else {
			// When the key is absent, the text keeps its existing content.
			if(FPLocalization.Instance.ArrayStrings.ContainsKey(LocalizationName))
				text.text = FPLocalization.Instance.ArrayStrings[LocalizationName][ArrayKey];
		}
	}
}
