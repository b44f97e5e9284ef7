using System;
using System.Collections.Generic;
using System.IO;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Media;

namespace KidsBalloon
{
    /// <summary>
    /// Loads the game's art and sounds by name from the program's folder: a texture X is X.png, a
    /// song X is X.ogg, a font X is X.xnb. Each asset is kept, so the next request for the same
    /// name hands back the one already loaded.
    /// </summary>
    public class ContentBackup : ContentManager
    {
        private Dictionary<string, object> m_loaded = new Dictionary<string, object>();

        public ContentBackup(IServiceProvider serviceProvider) : base(serviceProvider)
        {
        }

        public Texture2D LoadTexture(string name)
        {
            return Keep(name + ".png", path =>
            {
                using (Stream stream = TitleContainer.OpenStream(path))
                {
                    var graphics = (IGraphicsDeviceService)ServiceProvider.GetService(typeof(IGraphicsDeviceService));
                    return Texture2D.FromStream(graphics.GraphicsDevice, stream);
                }
            });
        }

        public Song LoadSong(string name)
        {
            // Song.FromUri reads a relative path from the working directory, so the path is made
            // absolute under the program's folder.
            return Keep(name + ".ogg", path => Song.FromUri(name, new Uri(Path.Combine(AppContext.BaseDirectory, path))));
        }

        public SpriteFont LoadFont(string name)
        {
            return Load<SpriteFont>(name);
        }

        private T Keep<T>(string path, Func<string, T> load)
        {
            object asset;
            if (!m_loaded.TryGetValue(path, out asset))
            {
                asset = load(path);
                m_loaded[path] = asset;
            }
            return (T)asset;
        }
    }
}
