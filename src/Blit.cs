/*
 * A coloured point moved by a fixed velocity: Generate sets its start, integer velocity and colour
 * and marks it alive, and each Update steps it once.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace ETMD_NEW
{
    public class Blit
    {
        public Vector2 position;
        public Vector2 velocity;
        public bool alive;
        public Color col; //specific colours

        public Blit()
        {
            col = Color.Red;
        }

        public void Generate(Vector2 origin, int a, int b, Color theCol)
        {
            position = origin;
            velocity.X = a;
            velocity.Y = b;
            alive = true;
            col = theCol;
        }

        public void Update()
        {
            position += velocity;

            // Only vertical bounds end its life; horizontal position is never checked.
            if (position.Y < -4 || position.Y > 720)
                alive = false;
        }
    }
}
