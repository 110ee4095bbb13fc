/*
 * Plain data holder for a background object's sprite, motion and flags; nothing here reads or
 * updates them.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace ETMD_NEW
{
    public class OBJ_BackGround
    {
        public Texture2D sprite;
        public Vector2 position;
        public Vector2 velocity;
        public bool flipHor;
        public bool respawnAtRandomX;
        public bool inUse;

        public OBJ_BackGround()
        {
        }

    }
}
