/// <summary>
/// Holds one shared GameData, with the selected game mode and the isVSPlay flag.
/// </summary>
public class DataClass {

	public static DataClass Instance = new DataClass();
	public GameData gameData = new GameData();
}

public class GameData {

	public DCGameMode selectedGameMode;
	public bool isVSPlay;
}
