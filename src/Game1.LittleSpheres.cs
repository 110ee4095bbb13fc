/*
 * Each frame this builds a capped charge for the boss in baddy[90], spends 30 of it to spawn one
 * sphere beside the boss when nothing blocks that spot, then moves every living sphere using the
 * boss's velocity.
 */
using Microsoft.Xna.Framework;

namespace ETMD_NEW
{
	public partial class Game1 : Microsoft.Xna.Framework.Game
	{
		public void updateLittleSpheres()
		{
			if (bossCharge8 < 600)
			{
				bossCharge8++;
			}
			// For example, a boss at (500,300) gives a 90-by-90 blocking box from (610,195) to
			// (700,285).
			Rectangle spawnArea = new Rectangle((int)baddy[90].position.X + 110, (int)baddy[90].position.Y - 105, 90, 90);
			bool spawnNew = true;
			// Slots 0-89 are checked for blocking spheres, so baddy[90] itself never counts.
			for (int i = 0; i < 90; i++)
			{
				if (baddy[i].alive && baddy[i].attackType == -1)
				{
					if (baddy[i].getHitRectangle().Intersects(spawnArea))
					{
						spawnNew = false;
					}
				}
			}
			if (spawnNew && bossCharge8 > 29)
			{
				foreach (enemy em in baddy)
				{
					if (!em.alive)
					{
						// This guard limits spawning to one sphere per call, reusing the first
						// dead slot.
						if (spawnNew)
						{
							em.Spawn(new Vector2(baddy[90].position.X + 100, baddy[90].position.Y - 105), new Vector2(11, 0), 2, baddySprites[12], skillLevel * 10, -1, 1, 10 * skillLevel, 1, 90 - (skillLevel * 10), 10);
							spawnNew = false;
							bossCharge8 -= 30;
						}
					}
				}
			}
			if (bossCharge8 < 2 && baddy[90].specialCount == 0)
			{
				baddy[90].specialCount = 1;
			}
			// Once specialCount reaches 2 and the boss is below Y 720, the charge refills to its
			// 600 cap.
			if (baddy[90].specialCount == 2 && baddy[90].position.Y > 720)
			{
				bossCharge8 = 600;
			}
			foreach (enemy eye in baddy)
			{
				if (eye.alive && eye.attackType == -1)
				{
					eye.SphereUpdate(baddy[90].velocity);
				}
			}
		}
	}
}
