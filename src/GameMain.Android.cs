/*
 * Android entry activity that hosts the game together with a banner ad. OnCreate puts the game
 * view's window into a FrameLayout and stacks a vertical LinearLayout over it that holds the
 * banner at the bottom center, then starts the game loop. The lifecycle overrides forward stop and
 * start to the game view and ask it to save its data when the activity is destroyed.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Input.Touch;
using Microsoft.Xna.Framework.Media;
using KidsBalloon;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Microsoft.Xna.Framework.GamerServices;
using Polenter.Serialization;
using Android.Gms.Ads;
using Android.Support.V4.App;
using admobDemo.AndroidPhone.ad;

namespace KidsBalloon
{
    /// <summary>
    /// The activity handles keyboard and orientation changes itself instead of being recreated,
    /// runs as a single instance, and stays in landscape while following the sensor.
    /// </summary>
    [Activity(Label = "KidsBalloon"
            , MainLauncher = true
            , Icon = "@drawable/icon"
            , Theme = "@style/Theme.Splash"
            , AlwaysRetainTaskState = true
            , LaunchMode = Android.Content.PM.LaunchMode.SingleInstance
            , ScreenOrientation = Android.Content.PM.ScreenOrientation.SensorLandscape
            , ConfigurationChanges = Android.Content.PM.ConfigChanges.Keyboard | Android.Content.PM.ConfigChanges.KeyboardHidden | Android.Content.PM.ConfigChanges.Orientation)]
    public class KidsBalloon : AndroidGameActivity
    {
        private GameView m_gameView;
        private AdView m_bannerAd;
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            FrameLayout layout = new FrameLayout(this);
            LinearLayout linLayout = new LinearLayout(this);
            linLayout.Orientation = Orientation.Vertical;
            linLayout.SetGravity(GravityFlags.Bottom | GravityFlags.CenterHorizontal);
            // Assigned before GameView is constructed, so the framework already holds the activity
            // when the game object is created.
            Microsoft.Xna.Framework.Game.Activity = this; // This is important

            m_gameView = new GameView();
            layout.AddView(m_gameView.Window);

            // The banner uses the smart banner size; CustomBuild, called after the listener is
            // attached, starts loading an ad with a default request.
            m_bannerAd = AdWrapper.ConstructStandardBanner(this, AdSize.SmartBanner, "ca-app-pub-0000000000000000/0000000000");
            admobDemo.adlistener listener=new admobDemo.adlistener();
            listener.AdLoaded +=(() => {});
            m_bannerAd.AdListener = listener;
            m_bannerAd.CustomBuild();
            linLayout.AddView(m_bannerAd);
            // The ad layout is added after the game window, so it is drawn on top of the game.
            layout.AddView(linLayout);
            SetContentView(layout);
            // Run is called only after SetContentView has placed the layout.
            m_gameView.Run();
        }

        protected override void OnStop()
        {
            base.OnStop();
            if (m_gameView != null)
            {
                m_gameView.SendStopData();
            }
        }

        protected override void OnStart()
        {
            base.OnStart();
            if (m_gameView != null)
            {
                m_gameView.SendStartData();
            }
        }

        /// <summary>
        /// Game data is saved after the base destroy handling has run.
        /// </summary>
        protected override void OnDestroy()
        {
            base.OnDestroy();
            if (m_gameView != null)
            {
                m_gameView.SaveGameData();
            }
        }
    }
}
