/// <summary>
/// The game's shared state. Static fields keep their values across scene loads, so the menu, the
/// race and the car display all read and write the same values.
/// </summary>
public class Constant_Init {
	
	// Flag order: 0 English, 1 French, 2 German, 3 Danish, 4 Dutch, 5 Italian, 6 Spanish,
	// 7 Portuguese; 8 Japanese has a pack but no flag.
	public static int selectedLang = 0;
	// 0 white, 1 red, 2 blue, 3 black.
	public static int selectedColor = 0;
	
	// -1 menu or countdown, 0 racing, 1 won, 2 lost.
	public static int gameState = -1;
	public static bool gamePaused;
	
	public static int noOfLaps = 3;
	public static int noOfCars = 5;
	public static int lapCount = 1;
	public static int wayPointCount;
	public static int playerCheckpointCrossed;
	public static int pRelativeWaypointPosition;
	public static int playerPosition;
	public static int positiontrackerlength;
	
	// One entry per computer car, ComputerCar1 to ComputerCar4.
	public static int[] cPlayerCheckpointCrossed = new int[4];
	public static int[] cCRelativeWaypointPosition = new int[4];
	
	// 1 drives forward, -1 backwards; steering runs from -1 (left) to 1 (right).
	public static float inputxacceleration = 1;
	public static float inputYacceleration = 0;
}
