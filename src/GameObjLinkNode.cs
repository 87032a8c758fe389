//this is a linkable list node


public class GameObjLinkNode
{
    public GameObj obj;
    /// <summary>
    /// An integer tag stored alongside obj.
    /// </summary>
    public int num;
}
