/*
 * Base type for drawable game objects such as the arrow and balloons. All per-object state lives
 * in the single ObjectParams instance held by GameParam, and the setters below write into it.
 * Callers change its properties through the GameParam getter, so it is a reference type and every
 * holder of that instance sees the change. The virtual methods do nothing here; each object type
 * overrides the ones it needs.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;

namespace KidsBalloon
{
    public class GameObject
    {
        #region members

        private ObjectParams m_objectInitial;
        private Texture2D m_objectTextureRight;
        private List<GameObject> m_collisionObjectList = new List<GameObject>();

        #endregion members

        #region properties

        public Texture2D TextureRight
        {
            get { return m_objectTextureRight; }
            set { m_objectTextureRight = value; }
        }

        public  ObjectParams GameParam { get; set; }

        /// <summary>
        /// Links paired objects; Level points the bow and the arrow at each other.
        /// </summary>
        public GameObject ReferenceObject { get; set; }

        public bool DragComplete { get; set; }
        public float NewX { get; set; }
        public float NewY { get; set; }
        public bool IsHit { get; set; }
        #endregion properties

        public GameObject(ObjectParams parameters)
        {
            GameParam = parameters;
            // Holds the same instance as GameParam, not a copy, so later changes made through
            // GameParam show here too.
            m_objectInitial = parameters;
        }

        public void AddCollisionReference(GameObject obj)
        {
            m_collisionObjectList.Add(obj);
        }

        #region methods

        public virtual void Initialize(ContentBackup content, float scalingFactX, float scalingFactY)
        {
        }

        public virtual void MoveObject(SpriteBatch sprite)
        {
        }

        public virtual void SetPosition()
        {
        }

        public virtual void update()
        {
        }

        public virtual void MoveObject()
        {
        }

        public void SetActive(bool status)
        {
            GameParam.IsObjectActive = status;
        }

        public void SetSpeed(int speed)
        {
            GameParam.Speed = speed;

        }

        public void SetFreeze(bool enable)
        {
            GameParam.Freeze = enable;

        }

        #endregion methods
    }
}
