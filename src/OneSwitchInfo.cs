/// <summary>
/// Holds an active flag, a button code starting at 0 and an input-in-use flag.
/// </summary>
public class OneSwitchInfo
{
	public bool active;
	public int buttonEnum = 0;
	public bool inputInUse;
}
