/// <summary>
/// Shared game state in one instance, made on first use of Instance: a flover count, five wire
/// flags with done flags, and a screw flag.
/// </summary>
public class GameManager
{
	static GameManager instance;

	public static GameManager Instance
	{
		get
		{
			if(instance == null)
			{
				instance = new GameManager();
			}
			return instance;
		}
	}

	public int floverNumber;

	public bool isBlackWire;
	public bool isBlueWire;
	public bool isGreenWire;
	public bool isRedWire;
	public bool isYellowWire;

	public bool isBlackWireDone;
	public bool isBlueWireDone;
	public bool isGreenwireDone;
	public bool isRedWireDone;
	public bool isYellowWireDone;

	public bool isScrewTightning;
}
