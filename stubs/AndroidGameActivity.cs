// Stand-in for MonoGame's Android-only parts, which the desktop build lacks: the activity the
// game runs in, the static Game.Activity that the activity sets (a C# 14 static extension
// property that stores it), and the namespaces GamerServices and Storage.
using Android.App;

namespace Microsoft.Xna.Framework
{
    public class AndroidGameActivity : Activity
    {
    }

    public static class GameActivityExtension
    {
        static Activity s_activity;

        extension(Game)
        {
            public static Activity Activity
            {
                get { return s_activity; }
                set { s_activity = value; }
            }
        }
    }
}

namespace Microsoft.Xna.Framework.GamerServices { class Namespace { } }
namespace Microsoft.Xna.Framework.Storage { class Namespace { } }
