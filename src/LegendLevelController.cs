/// <summary>
/// Quits on Escape, saves PlayerPrefs on application exit, and changes scenes either directly or
/// through an intermediate scene after storing the requested level name in PlayerPrefs under
/// "selectedlevel".
/// </summary>
public class LegendLevelController : UnityEngine.MonoBehaviour {
    protected int gameStep;

    private void Awake() {
        LanguageController.TestLang();
    }

    private void Start() {
    }

    private void Update() {
        // GetKeyDown is true only on the frame the key goes down, so holding Escape asks to quit
        // once per press.
        if (UnityEngine.Input.GetKeyDown(UnityEngine.KeyCode.Escape)) UnityEngine.Application.Quit();
    }

    public void OnApplicationQuit() {
        UnityEngine.Debug.Log("OnApplicationQuit fulsh");
        UnityEngine.PlayerPrefs.Save();
    }

    public void LoadLevel(string level) {
        UnityEngine.Application.LoadLevel(level);
    }

    public void LoadLevelWithPreloader(string level) {
        UnityEngine.PlayerPrefs.SetString("selectedlevel", level);
        // Saving before the scene switch writes the level name to disk instead of leaving it only
        // in memory.
        UnityEngine.PlayerPrefs.Save();
        LoadLevel("EmptyScene");
    }
    public void LoadLevelWithPreloaderNoBlackScreen(string level) {
        UnityEngine.PlayerPrefs.SetString("selectedlevel", level);
        UnityEngine.PlayerPrefs.Save();
        LoadLevel("PreloaderScene");
    }

    public void LoadLevelWithWait(string level, float waittime) {
        UnityEngine.Application.LoadLevel(level);
    }

    public void FoundAvatar(string avatarid) {}

    public void SetGameStep(int gs) {
        gameStep = gs;
    }
}
