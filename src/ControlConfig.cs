/// <summary>
/// Holds four integer button codes, one each for shoot, brakes, expand and contract.
/// </summary>
public class ControlConfig
{
    public int buttonEnumShoot;
    public int buttonEnumBrakes;
    public int buttonEnumExpand;
    public int buttonEnumContract;
}
