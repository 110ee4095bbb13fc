/*
 * One projectile fired by the player. Update moves it by its velocity and marks it dead once it
 * leaves the 1280x720 area. hitEnemy tests it against one enemy, subtracts damage and destroys
 * that enemy when its health drops below 1. The sprite must be set before either call, because
 * both read its size.
 */
#region Using Statements
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
#endregion

namespace ETMD_NEW
{
    public class PlayerBullet
    {

        public Vector2 position;
        public Vector2 velocity;
        public Texture2D sprite;
        public Rectangle theRect;
        public Rectangle enemRect;
        public int damage;
        public bool alive;
        public bool hitThem;
        public int specialEffect;  // 0 == normal, 2 == penetrating
        
        public PlayerBullet()
        { }

        public void Update()
        {
            if (alive)
            {
                position += velocity;
            }

            // Comparing with -sprite.Height kills the bullet only after its whole sprite has
            // passed the top edge; a 16-pixel-tall sprite dies once Y is below -16.
            if (position.Y < -sprite.Height)
                alive = false;
            if (position.Y > 720)
                alive = false;
            if (position.X < 0 || position.X > 1280)
                alive = false;
        }



        /// <summary>
        /// Returns true only when this call brought the enemy's health below 1 and destroyed it.
        /// hitThem is cleared first and marks any hit, lethal or not. A bullet with specialEffect 2
        /// stays alive, so it can hit again on later calls.
        /// </summary>
        public bool hitEnemy(enemy theBad, int lev)
        {

            hitThem = false;

            //calculate rectangles - 
            theRect = new Rectangle((int)position.X, (int)position.Y, sprite.Width, sprite.Height);
            enemRect = theBad.getHitRectangle();

            if (theBad.specialDetection == true)
                enemRect = theBad.SpecialHitRectangle(lev);


            // check for intersection
            if (theRect.Intersects(enemRect))
            {
                if (specialEffect != 2)
                    alive = false;
                theBad.health = theBad.health - damage;
                theBad.beenHit = 5;
                hitThem = true;
                if (theBad.health < 1)
                {
                    theBad.Destroy();
                    return true;
                }
            }

            // If another is above 0, the enemy gets a second test against its special rectangle
            // using the same bullet rectangle. When both tests intersect, one call deals damage
            // twice, so 10 damage becomes 20.
            if (theBad.another > 0)
            {

            enemRect = theBad.SpecialHitRectangle(lev);


            // check for intersection
            if (theRect.Intersects(enemRect))
            {
                if (specialEffect != 2)
                    alive = false;
                theBad.health = theBad.health - damage;
                theBad.beenHit = 5;
                
                hitThem = true;
                if (theBad.health < 1)
                {
                    theBad.Destroy();
                    return true;
                }
            }

            } // end another
            return false;
        }



    }
}
