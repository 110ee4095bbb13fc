using EasyStorage;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace ETMD_NEW
{
	/// <summary>
	/// This is the main type for your game.
	/// </summary>
	public partial class Game1 : Microsoft.Xna.Framework.Game
	{
		// Collision detection code to be used by all stages to detect collisions between ships
		// and bullets.
		
		public void updateEnemyCollisions()
		{
			
			bool cCheck;
			
			int l, m, n;
			
			bool cCheck2;
			
			int l1, m1, n1;
			
			Rectangle shipRect;
			Rectangle enemyRect;
			Rectangle shieldRect;
			
			int lbomb, mbomb;
			
			// For each enemy alive Check each player Bullet
			
			foreach (enemy enemy1 in baddy)
			{
				// Nothing is tested while dying is set, so enemies, shots and the ship stop
				// interacting during that sequence.
				if ( enemy1.alive == true && dying == false)
				{ 
					foreach (PlayerBullet bullets in pBullets)
					{
						if (bullets.alive == true)
						{
							cCheck = bullets.hitEnemy(enemy1, levelNumber);

							// Special effect 1 heals the ship by the bullet's damage whenever
							// hitThem is set, even if hitEnemy reported no kill; health is clamped
							// to maxHealth.
							if (bullets.hitThem == true && bullets.specialEffect == 1)
							{
								ship1.health = ship1.health + bullets.damage;
							
								if (ship1.health > ship1.maxHealth)
									ship1.health = ship1.maxHealth;
							}

							// bullets hitting enemies
							
							// if hit, play sound, create explosion animation and blood burst animation.
							// generate a power up if one should spawn.  Next do the complex
							// code to produce blood or bone animations based on the enemies blood type
							// and the position of the enemy killed.
							
							if (cCheck == true)
							{
								// Attack types above 79 are not killed by a hit: the enemy is kept
								// alive with its hit counter reset and the shared dying flag is
								// set, which stops collision checks for every enemy until it is
								// cleared.
								if (enemy1.attackType > 79)
								{
									enemy1.alive = true;
									enemy1.beenHit = 0;
									dying = true;
								}
								// bangbang is a ring of 50 slots: the index wraps from 49 back to
								// 0, so the oldest explosion is overwritten.
								bangbang[bangCount] = new Explosion(enemy1.position, enemy1.sprite.Width, enemy1.sprite.Height);
								
								// random.Next(POWCHANCE) returns 0 to POWCHANCE-1, so a power-up
								// drops about once in POWCHANCE kills, and never on level 5.
								if (random.Next(POWCHANCE) == 1 && levelNumber != 5)
									makePowerUp(enemy1.position, 1);
								
								bangCount++;
								if (bangCount > 49)
									bangCount = 0;
								
								SFPlayer(2);
								
								// Each kill spawns 30 gore particles.
								for (l = 0; l < 30; l++) {
									
									// blood is a ring of 300 blits; blitCount is advanced and
									// wrapped before use, so slot 0 is written after slot 299.
									blitCount++;
									
									if (blitCount > 299)
										blitCount = 0;
										
									// Each speed component is 6 to 16 with a random sign, so
									// particles never move slower than 6 on either axis, e.g. m =
									// -9, n = 14.
									m = random.Next(11) + 6;
									n = random.Next(11) + 6;
									
									if (random.Next(2) == 0)
										m = -m;
									
									if (random.Next(2) == 0)
										n = -n;
									
									// Special effect 3 replaces the gore with reaper bullets fired
									// along the same random vectors, using the ship's weapon
									// damage.
									if (bullets.specialEffect != 3) {
									
									// Blood types other than 0 and 1 spawn nothing, but blitCount
									// still advances.
									if (enemy1.bloodType == 0)
									
										blood[blitCount].Generate(new Vector2(enemy1.position.X + enemy1.sprite.Width / 2, enemy1.position.Y + enemy1.sprite.Height + 10f), m, n, Color.Red);
									
									if (enemy1.bloodType == 1)
										blood[blitCount].Generate(new Vector2(enemy1.position.X + enemy1.sprite.Width / 2, enemy1.position.Y + enemy1.sprite.Height + 10f), m, n, Color.White);
									}
									
									if (bullets.specialEffect == 3) {
										makeReaperBullet((enemy1.position.X + enemy1.sprite.Width / 2), (enemy1.position.Y + enemy1.sprite.Height + 10f), new Vector2(m, n), reaperSpecial[0].sprite, ship1.wepDamage, 0);
									}
									
								}
								
							}

						}
					}
					
					// Reaper Special Bullets Hitting Enemies
					
					foreach (PlayerBullet bullets in reaperSpecial)
					{
						if (bullets.alive == true)
						{
							// Reaper bullets go through the same kill handling but always produce
							// gore, so they never spawn further reaper bullets.
							cCheck2 = bullets.hitEnemy(enemy1, levelNumber);
							
							if (bullets.hitThem == true && bullets.specialEffect == 1)
							{
								ship1.health = ship1.health + bullets.damage;
							
								if (ship1.health > ship1.maxHealth)
									ship1.health = ship1.maxHealth;
							}
							
							// if hit, play sound, create explosion animation and blood burst animation.
							// generate a power up if one should spawn.  Next do the complex
							// code to produce blood or bone animations based on the enemies blood type
							// and the position of the enemy killed.
							
							if (cCheck2 == true)
							{
								if (enemy1.attackType > 79)
								{
									enemy1.alive = true;
									enemy1.beenHit = 0;
									dying = true;
								}
								
								bangbang[bangCount] = new Explosion(enemy1.position, enemy1.sprite.Width, enemy1.sprite.Height);
								
								if (random.Next(POWCHANCE) == 1 && levelNumber != 5)
									makePowerUp(enemy1.position, 1);
								
								bangCount++;
								if (bangCount > 49)
									bangCount = 0;
								
								SFPlayer(2);
								
								for (l1 = 0; l1 < 30; l1++) {
									
									blitCount++;
									
									if (blitCount > 299)
										blitCount = 0;
									
									m1 = random.Next(11) + 6;
									n1 = random.Next(11) + 6;
									
									if (random.Next(2) == 0)
										m1 = -m1;
									
									if (random.Next(2) == 0)
										n1 = -n1;
									
										if (enemy1.bloodType == 0)
											blood[blitCount].Generate(new Vector2(enemy1.position.X + enemy1.sprite.Width / 2, enemy1.position.Y + enemy1.sprite.Height + 10f), m1, n1, Color.Red);
										
										if (enemy1.bloodType == 1)
											blood[blitCount].Generate(new Vector2(enemy1.position.X + enemy1.sprite.Width / 2, enemy1.position.Y + enemy1.sprite.Height + 10f), m1, n1, Color.White);
								}
							}

						}
					}
					
					// Enemy collision with the player ship.
					
					shipRect = ship1.getHitRectangle();
					// The shield box is 90 by 90 starting 20 pixels up and left of the ship
					// position, larger than the ship's own hit box.
					shieldRect = new Rectangle((int)ship1.position.X - 20, (int)ship1.position.Y - 20, 90, 90);
					
					enemyRect = enemy1.getHitRectangle();
					
					// Code for when the shield is activated to protect against collisions.
					
					if (shieldActive == true && enemy1.alive == true && shieldRect.Intersects(enemyRect) == true && enemy1.hitBoxType < 20)
					{
						enemy1.Destroy();
						bangbang[bangCount] = new Explosion(enemy1.position, enemy1.sprite.Width, enemy1.sprite.Height);
						bangCount++;
							if (bangCount > 49)
								bangCount = 0;
						SFPlayer(2);
						for (lbomb = 0; lbomb < 30; lbomb++)
									{
									blitCount++;
									
									if (blitCount > 299)
										blitCount = 0;
									
									mbomb = random.Next(11) + 6;
									int nbomb = random.Next(11) + 6;
									
									if (random.Next(2) == 0)
										mbomb = -mbomb;
									
									if (random.Next(2) == 0)
										nbomb = -nbomb;
									
										if (enemy1.bloodType == 0)
											blood[blitCount].Generate(new Vector2(enemy1.position.X + enemy1.sprite.Width / 2, enemy1.position.Y + enemy1.sprite.Height + 10f), mbomb, nbomb, Color.Red);
										
										if (enemy1.bloodType == 1)
											blood[blitCount].Generate(new Vector2(enemy1.position.X + enemy1.sprite.Width / 2, enemy1.position.Y + enemy1.sprite.Height + 10f), mbomb, nbomb, Color.White);
									}
					}
					
					// For Malleria the Ice Queen Special Attack a bigger collision box is needed.
					// Here we create a bigger one just for her...
					
					if ( enemy1.attackType == 110)
						enemyRect = enemy1.SpecialHitRectangle(18);
					
					// The ice queen check uses the enlarged rectangle for ship contact only; the
					// shield test above has already used the normal one.
					if (enemy1.alive == true && shipRect.Intersects(enemyRect) == true && enemy1.collisionDamage > 0 && playerDying == false)
					{
						if (enemy1.hitBoxType < 20)
						{
						enemy1.Destroy();
						}
						ship1.health -= enemy1.collisionDamage;
						
						// Sets the HUD display timer and a 20-frame rumble after contact damage.
						hudCount = 300;
						pRumble1 = 20;
						
						// Large enemies push the ship 20 pixels down, away from them, instead of
						// being destroyed.
						if (enemy1.hitBoxType > 19)
							ship1.position.Y = ship1.position.Y + 20;
						
						SFPlayer(2);
						bangbang[bangCount] = new Explosion(enemy1.position, enemy1.sprite.Width, enemy1.sprite.Height);
						bangCount++;
						if (bangCount > 49)
							bangCount = 0;
						
						for (int l2 = 0; l2 < 30; l2++) {
									
									blitCount++;
									
									if (blitCount > 299)
										blitCount = 0;
									
									int m2 = random.Next(11) + 6;
									int n2 = random.Next(11) + 6;
									
									if (random.Next(2) == 0)
										m2 = -m2;
									
									if (random.Next(2) == 0)
										n2 = -n2;
									
										if (enemy1.bloodType == 0)
											blood[blitCount].Generate(new Vector2(enemy1.position.X + enemy1.sprite.Width / 2, enemy1.position.Y + enemy1.sprite.Height + 10f), m2, n2, Color.Red);
										
										if (enemy1.bloodType == 1)
											blood[blitCount].Generate(new Vector2(enemy1.position.X + enemy1.sprite.Width / 2, enemy1.position.Y + enemy1.sprite.Height + 10f), m2, n2, Color.White);
									}
						
					}
				}
			}
		}
		
		// Update for the Blits that make up the various animations
		
		public void updateBlits()
		{
			foreach (Blit bloodBlits in blood)
			{
				if (bloodBlits.alive == true)
					bloodBlits.Update();
			}
		}
		
		// Animation update for the background cloud or animation over it.
		
		public void updateBackAnim()
		{
			// Clamping first keeps the index valid if bgAnimFrames shrank since the last frame.
			if (bgAnimCount > (bgAnimFrames - 1)) {
									bgAnimCount = 0;
								}
								
				bgAnimTimer++;
							// The frame advances once every bgAnimPer updates; with 4 frames and a
							// period of 5, a full cycle takes 20 updates.
							if (bgAnimTimer >= bgAnimPer) {
								bgAnimTimer = 0;
								bgAnimCount++;
								if (bgAnimCount > (bgAnimFrames - 1)) {
									bgAnimCount = 0;
								}
							}
		}

		// Update for count down to next enemy spawn per stage/level.
		// Note also that this checks if the level is a boss and or if it
		// is over.  If not it moves on to the next level where it repeats.
		
		public void updateStageCount()
		{
			CDstage--;
			// Only stages whose bossEnemy is 99 advance on the timer; a boss stage waits for
			// vanquished.
			if (CDstage < 1 && theLevels[currentStage].bossEnemy == 99)
			{
				currentStage = currentStage + 1;
				
				// Passing lastStage resets the prize state and switches to game state 4.
				if (currentStage > lastStage)
				{
					currentStage = 0;
					
					prizeGiven = false;
					
					prizeType = 0;
					numPrizes = 3;

					gameState = GS_LEVELCOMPLETENOPRIZE;
				}
				
				// The new stage's length is loaded after any wrap, so it always reads a valid
				// stage.
				CDstage = theLevels[currentStage].levelLength;
				
				// Emergency stages refill bombs and power uses to 10 each.
				if (theLevels[currentStage].emergency == true)
				{
					musicController.playEmergencyMusic();
					bombCount = 10;
					usePowerCount = 10;
				}

			}
			
			// The counter is held at -2 so it cannot keep falling while a boss stage waits.
			if (CDstage < -2)
				CDstage = -2;
			
			if (CDstage < 1 && theLevels[currentStage].bossEnemy < 99 && vanquished == true)
			{
				currentStage = 0;
				
				prizeGiven = false;
				
				prizeType = 0;
				numPrizes = 3;

				gameState = GS_LEVELCOMPLETENOPRIZE;
				
			}
		}
		
		// Update for Malleria the Ice Queen's death beams that can damage
		// the player ship.  However the player can move through the beams
		// without getting hit.
		
		public void updateBossBeams()
		{
			// beamFlash alternates 0 and 1, so beams damage only every other frame; while dying it
			// is held at 1 and they do no damage.
			beamFlash++;
			if (beamFlash > 1)
				beamFlash = 0;
			
			if (dying == true)
				beamFlash = 1;
			
			if (beamFlash == 0)
			{
				Rectangle shipRect = ship1.getHitRectangle();
				// Both beams are 31 wide and 720 tall, starting 300 below the enemy in slot 90, at
				// X offsets 27 and 297; the gap between them lets the ship pass.
				Rectangle beamRect = new Rectangle((int)baddy[90].position.X + 27, (int)baddy[90].position.Y + 300, 31, 720);
				if (shipRect.Intersects(beamRect) == true)
				{
					// Damage scales with skill: at skill 3 each beam removes 24 health per
					// damaging frame, and the ship is pushed 5 pixels down.
					ship1.health -= 8 * skillLevel;
					pRumble1 = 20;
					ship1.position.Y = ship1.position.Y + 5;
				}
				
				beamRect = new Rectangle((int)baddy[90].position.X + 297, (int)baddy[90].position.Y + 300, 31, 720);
				if (shipRect.Intersects(beamRect) == true)
				{
					ship1.health -= 8 * skillLevel;
					pRumble1 = 20;
					ship1.position.Y = ship1.position.Y + 5;
				}
			}	
		}
	}
}
