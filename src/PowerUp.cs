/*
 * A falling pickup: update moves it down 2 pixels per call and clears alive once its top passes y
 * 720. getHitRectangle builds its collision box from the current position and sprite size.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;


namespace ETMD_NEW
{
    public class PowerUp
    {
        
        public Vector2 position;
        public bool alive;
        public int type;
        public Texture2D sprite;

        public PowerUp()
        {
        }

        /// <summary>
        /// gets rectangle for collision detection with player
        /// </summary>
        /// <returns></returns>
        public Rectangle getHitRectangle()
        {
            // The sprite must be set first; position is cast to int, so (10.7, 5.2) gives a box
            // starting at (10, 5).
            Rectangle theRec = new Rectangle((int)position.X, (int)position.Y, sprite.Width, sprite.Height);

            return theRec;
        }

        public void update()
        {
            //upates position, if off screen kills it
            position.Y = position.Y + 2;
            if (position.Y > 720)
            {
                alive = false;
            }
        }
    }
}
