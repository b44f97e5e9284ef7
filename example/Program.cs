// The start. Android launches the activity KidsBalloon; this program does the system's part and
// no more: it creates the activity and calls OnCreate, in which the game runs until its window
// closes, then OnStart, OnStop and OnDestroy. It derives from the activity to make those calls.
using Android.OS;

class Program : KidsBalloon.KidsBalloon
{
    static void Main()
    {
        var activity = new Program();
        activity.OnCreate(new Bundle());
        activity.OnStart();
        activity.OnStop();
        activity.OnDestroy();
    }
}
