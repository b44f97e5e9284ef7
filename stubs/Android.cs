// Stand-in for the Android host (Xamarin.Android), which needs a workload these machines lack.
// It holds what the activity sets (children, gravity, orientation, content view) so a run can
// read it back; the lifecycle methods are plain virtuals that the system, here example/, calls.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.OS;
using Android.Views;

namespace Android.Content
{
    public class Context
    {
    }
}

namespace Android.Content.PM
{
    public enum LaunchMode { SingleInstance }

    public enum ScreenOrientation { SensorLandscape }

    [Flags]
    public enum ConfigChanges { Keyboard = 1, KeyboardHidden = 2, Orientation = 4 }
}

namespace Android.OS
{
    public class Bundle
    {
    }
}

namespace Android.App
{
    [AttributeUsage(AttributeTargets.Class)]
    public class ActivityAttribute : Attribute
    {
        public string Label { get; set; }
        public bool MainLauncher { get; set; }
        public string Icon { get; set; }
        public string Theme { get; set; }
        public bool AlwaysRetainTaskState { get; set; }
        public Android.Content.PM.LaunchMode LaunchMode { get; set; }
        public Android.Content.PM.ScreenOrientation ScreenOrientation { get; set; }
        public Android.Content.PM.ConfigChanges ConfigurationChanges { get; set; }
    }

    public class Activity : Context
    {
        public View ContentView { get; private set; }

        protected virtual void OnCreate(Bundle bundle)
        {
        }

        protected virtual void OnStart()
        {
        }

        protected virtual void OnStop()
        {
        }

        protected virtual void OnDestroy()
        {
        }

        public void SetContentView(View view)
        {
            ContentView = view;
        }
    }
}

namespace Android.Views
{
    [Flags]
    public enum GravityFlags { Bottom = 1, CenterHorizontal = 2 }

    public class View
    {
        public View(Context context)
        {
        }

        public float X { get; private set; }
        public float Y { get; private set; }

        public void SetX(float x)
        {
            X = x;
        }

        public void SetY(float y)
        {
            Y = y;
        }
    }

    /// <summary>
    /// A view that keeps its children: views, or the game's window (MonoGame's GameWindow).
    /// </summary>
    public class ViewGroup : View
    {
        public ViewGroup(Context context) : base(context)
        {
        }

        public List<object> Children { get; } = new List<object>();

        public void AddView(object child)
        {
            Children.Add(child);
        }
    }
}

namespace Android.Widget
{
    public enum Orientation { Horizontal, Vertical }

    public class FrameLayout : ViewGroup
    {
        public FrameLayout(Context context) : base(context)
        {
        }
    }

    public class LinearLayout : ViewGroup
    {
        public LinearLayout(Context context) : base(context)
        {
        }

        public Orientation Orientation { get; set; }
        public GravityFlags Gravity { get; private set; }

        public void SetGravity(GravityFlags gravity)
        {
            Gravity = gravity;
        }
    }
}

// Namespaces the game's using lines name and no called member needs; a namespace is seen from
// another assembly only through a type in it.
namespace Android.Runtime { class Namespace { } }
namespace Android.Media { class Namespace { } }
namespace Android.Support.V4.App { class Namespace { } }
