/// <summary>
/// Tracks how many items were made and how many are living. Both counts can be read from outside
/// but are set only from this class or its subclasses.
/// </summary>
public class ManyList
{
    protected int currentMade;
    protected int currentLiving;

    public int CurrentMade
    {
        get { return currentMade; }
    }

    public int CurrentLiving
    {
        get { return currentLiving; }
    }
}
