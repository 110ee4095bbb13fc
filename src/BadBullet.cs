using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace ETMD_NEW
{
    /// <summary>
    /// This is a SHOT class. Different to each of the Enemy Ships.
    /// Pretty simple.
    /// </summary>
    public class BadBullet
    {
        public Vector2 position;
        public Vector2 velocity;
        public Rectangle hitBox;
        public Texture2D sprite;
        public bool bossSpecial; //this is specifically for certain shots afected by the boss.
        public int damage;
        public bool alive;
        public bool unstoppable;//used to generate certain shots that cannot be destroyed by the shields.

        public BadBullet()
        {
            unstoppable = false;
              
        }

        /// <summary>
        /// Shots leave play past the 1280x720 screen; the top edge allows 30 pixels above so shots
        /// entering from above are not killed at once.
        /// </summary>
        public void Update()
        {
            //bossSpecial is for the Gyre
            if (!bossSpecial)
            {
                position += velocity;
                if (position.X < 0 || position.X > 1280 ||
                    position.Y < -30 || position.Y > 720)
                {
                    alive = false;
                }
            }
            //uses this update for gyre
            if (bossSpecial == true)
            {
                // The Gyre shot falls under gravity, gaining 0.4 downward speed each frame, and is
                // only removed once it drops below the bottom edge.
                position += velocity;
                velocity.Y = velocity.Y + .4f;

                if (position.Y > 720)
                {
                    alive = false;
                    // Clearing bossSpecial here means a recycled bullet starts as a normal shot
                    // unless set again.
                    bossSpecial = false;
                }
            }
        }

        //checks hitbox against player.
        public bool CheckHit(PlayerShip thePlayer)
        {
            hitBox = new Rectangle((int)position.X, (int)position.Y, sprite.Width, sprite.Height);

            //Gyre gets to home in on player
            
            if (bossSpecial == true)
            {
                // Homing aims at the ghost position when its X is 1 or more, otherwise at the
                // ship; the +25 targets a point 25 pixels right of either position.
                if (thePlayer.ghost.X < 1)
                {

                    if (position.X < thePlayer.position.X + 25)
                        velocity.X = velocity.X + .5f;
                    if (position.X > thePlayer.position.X + 25)
                        velocity.X = velocity.X - .5f;

                }
                else 
                {

                    if (position.X < thePlayer.ghost.X + 25)
                        velocity.X = velocity.X + .5f;
                    if (position.X > thePlayer.ghost.X + 25)
                        velocity.X = velocity.X - .5f;
                }
            }

            // Unstoppable shots survive the hit and keep dealing damage on every later frame they
            // overlap the player.
            if (hitBox.Intersects(thePlayer.getHitRectangle()))
            {
                if (unstoppable == false)//some shots cannot be destroyed by the shields
                    alive = false;
                // Homing and gravity stop after a hit even for unstoppable shots, which then move
                // as normal shots.
                bossSpecial = false;

                thePlayer.health = thePlayer.health - damage;

                return true;
            }
            return false;
        }

        //for enemies that can be destroyed by shield
        public void CheckHitShield(Rectangle shieldRect)
        {
            // The hit box is rebuilt from the current position on every check, so sprite must be
            // set before any check.
            hitBox = new Rectangle((int)position.X,(int)position.Y, sprite.Width, sprite.Height);

            if (hitBox.Intersects(shieldRect))
            {
                if(unstoppable ==  false)
                alive = false;
            }
        }

        public void Level5Special(enemy walkway)
        {
            hitBox = new Rectangle((int)position.X,(int)position.Y,sprite.Width,sprite.Height);

            // Shots outside the 192 to 1088 column are removed, with the right limit reduced by
            // sprite width so the whole sprite stays inside.
            if (position.X < 192)
                alive = false;
            if (position.X > 1088 - sprite.Width)
                alive = false;

            // A dead walkway no longer blocks shots.
            if (walkway.alive == true)
            {
                if(walkway.getHitRectangle().Intersects(hitBox))
                    alive = false;
            }
        }

    }
}
