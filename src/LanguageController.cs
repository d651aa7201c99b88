/// <summary>
/// Stores the name of the system language under the "language" player preference, overwriting any
/// earlier value.
/// </summary>
public static class LanguageController {
    public static void TestLang() {
        UnityEngine.PlayerPrefs.SetString("language", UnityEngine.Application.systemLanguage.ToString());
    }
}
