/// <summary>
/// Game modes a player can select, stored in GameData.selectedGameMode.
/// </summary>
public enum DCGameMode {
	AirGun,
	AirPistol,
	ShotGun
}
