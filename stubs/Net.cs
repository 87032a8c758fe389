// Stand-in for Microsoft.Xna.Framework.Net, which MonoGame does not have. The game imports the
// namespace but uses nothing from it; this one type only lets the using lines resolve.
namespace Microsoft.Xna.Framework.Net
{
    public class NetworkSession
    {
    }
}
