using UnityEngine;

// The strings of the chosen language, copied in by Language.ChangedLanguage; English until then.
[System.Serializable]
public class CurrentLanguage : EnglishLanguage{
}
