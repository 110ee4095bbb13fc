/*
 * Plays a one-shot explosion animation as a 64-pixel frame stepping over a 4 by 4 spritesheet
 * grid, marking itself dead after the last row.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;

namespace ETMD_NEW
{
    public class Explosion
    {
        public Texture2D sprite;
        public Vector2 position;
        public bool alive;
        public int animX;
        public int animY;
        public int fCount;

        public Explosion(Vector2 thePos, int width, int height)
        {
            float x = 0;
            float y = 0;

            x = thePos.X;
            y = thePos.Y;

            //then center it
            x = x + (width / 2);
            y = y + (height / 2);
            //and offset for detonation pos
            x = x - 32;
            y = y - 32;

            position = new Vector2(x, y);

            animX = 0;
            animY = 0;
            fCount = 0;
            alive = true;

        }

        public void Update()
        {
            fCount++;
            // The frame advances every second call, so 16 frames take 32 updates before animY
            // reaches 256.
            if (fCount > 1)
            {
                fCount = 0;
                animX = animX + 64;
                if (animX > 250)
                {
                    animX = 0;
                    animY = animY + 64;
                    if (animY > 250)
                    {
                        alive = false;
                    }
                }
            }
        }
    }

}
