/// <summary>
/// Keeps one shared instance holding a title string and a three-item menu array; GetTS throws on
/// unknown keys.
/// </summary>
public class FPLocalization {
	public static FPLocalization Instance = new();
	public Dictionary<string, string> TextStrings = new() { ["TITLE"] = "Rescue Flight" };
	public Dictionary<string, string[]> ArrayStrings = new() { ["MENU"] = new[] { "Play", "Options", "Quit" } };

	public string GetTS(string key) => TextStrings[key];
}
