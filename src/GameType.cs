/// <summary>
/// Game variants; Host parses its first command-line argument by these member names.
/// </summary>
public enum GameType { CarSimulator, RacingCarSimulator, TruckSimulator, BusSimulator }
