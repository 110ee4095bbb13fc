/*
 * Runs one firing tick for every enemy in baddy. Each living enemy with a positive shootType
 * counts up fireCD, and once that passes fireRate the cooldown is reset to a random negative value
 * and shootType picks a volley. Every shot goes through updateMakeBadBullet with a spawn point, a
 * velocity, a bullet texture and a damage that mostly scales with skillLevel. Some volleys read
 * shared state: ship1, or ghostPos while ghostCount is positive, the current stage's levelspeed,
 * and the per-type tables in theLevels. One volley writes back into baddy by respawning its slots,
 * and all timing is counted in calls to this method.
 */
using Microsoft.Xna.Framework.Media;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input.Touch;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Audio;


namespace ETMD_NEW
{
    /// <summary>
    /// This is the main type for your game.
    /// </summary>
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        /// <summary>
        /// Its effects are the shots passed to updateMakeBadBullet, the fireCD of each enemy, the
        /// firespec field and, for shootType 95, the respawned slots of baddy and that enemy's
        /// specialCount.
        /// </summary>
        public void updateEnemyShootCount()
        {
            // Scratch values shared by all branches. Each branch assigns what it reads before
            // using it, so no value carries over from one enemy or volley to the next.
            int damage;
            int bulletX;
            int bulletY;
            int spread;
            float muzzleX;
            float muzzleY;
            float drift;
            float targetX;
            float enemyCentre;
            int diagonal;
            int pattern;
            int enemyType;
            float aimX;
            float aimDistance;
            foreach (enemy aPerson in baddy)
            {
                // Enemies that are not alive, or whose shootType is 0 or below, are skipped
                // entirely. Their fireCD does not advance, so a dead enemy's cooldown stays frozen
                // where it was.
                if (aPerson.alive && aPerson.shootType > 0)
                {
                    // The cooldown counts calls to this method, one step per living shooter per
                    // call.
                    aPerson.fireCD = (aPerson.fireCD + 1);
                    // The test is strictly greater, so from 0 with fireRate 30 the enemy fires on
                    // its 31st call, when fireCD reaches 31.
                    if (aPerson.fireCD > aPerson.fireRate)
                    {
                        // firespec is cleared before every volley. The only place that sets it
                        // true is the extra pair of shootType 88, which clears it again straight
                        // after those two calls.
                        firespec = false;
                        // Random.Next(fireRate) gives 0 to fireRate-1, so the reset lands between
                        // -(fireRate-1) and 0 and the next shot waits fireRate+1 to 2*fireRate
                        // calls. With fireRate 30 a reset to -12 means 43 calls until fireCD
                        // passes 30 again. fireRate must not be negative, since Random.Next throws
                        // on a negative bound. With fireRate 0 the enemy fires on every call.
                        aPerson.fireCD = (0 - random.Next(aPerson.fireRate));
                        // The muzzle sits at the horizontal centre of the bottom edge. Texture2D
                        // sizes are int, so Width / 2 truncates: a 45-pixel-wide sprite puts the
                        // muzzle 22 pixels in.
                        if (aPerson.shootType == 1)
                        {
                            // Normal shots do 5 per skill level, so skillLevel 3 gives 15. The 10
                            // and 15 multipliers further down make fireballs and purple shots hit
                            // harder at every level.
                            damage = (5 * skillLevel);
                            // An attackType of -1 gives the slower speed 5. Any value of 0 or more
                            // gives speed 6. A value below -1 matches neither test, so that volley
                            // fires nothing although the cooldown has already been reset.
                            if (aPerson.attackType == -1)
                            {
                                updateMakeBadBullet(new Vector2((aPerson.position.X + aPerson.sprite.Width / 2), (aPerson.position.Y + aPerson.sprite.Height)), new Vector2(0, 5), enBulNormal, damage);
                            }
                            if (aPerson.attackType > -1)
                            {
                                updateMakeBadBullet(new Vector2((aPerson.position.X + aPerson.sprite.Width / 2), (aPerson.position.Y + aPerson.sprite.Height)), new Vector2(0, 6), enBulNormal, damage);
                            }
                        }
                        if (aPerson.shootType == 2)
                        {
                            damage = (5 * skillLevel);
                            // The two muzzles sit at fixed offsets of 20 and 104 pixels from the
                            // left edge and do not follow the sprite's width.
                            updateMakeBadBullet(new Vector2((aPerson.position.X + 20), (aPerson.position.Y + aPerson.sprite.Height)), new Vector2(0, 6), enBulNormal, damage);
                            updateMakeBadBullet(new Vector2((aPerson.position.X + 104), (aPerson.position.Y + aPerson.sprite.Height)), new Vector2(0, 6), enBulNormal, damage);
                        }
                        if (aPerson.shootType == 3)
                        {
                            damage = (5 * skillLevel);
                            // All three shots start 4 pixels left of centre. The x velocities -3,
                            // 0 and 3 fan them evenly around straight down.
                            muzzleX = (aPerson.position.X + aPerson.sprite.Width / 2) - 4;
                            muzzleY = aPerson.position.Y + aPerson.sprite.Height;
                            updateMakeBadBullet(new Vector2(muzzleX, muzzleY), new Vector2(-3, 6), enBulNormal, damage);
                            updateMakeBadBullet(new Vector2(muzzleX, muzzleY), new Vector2(0, 6), enBulNormal, damage);
                            updateMakeBadBullet(new Vector2(muzzleX, muzzleY), new Vector2(3, 6), enBulNormal, damage);
                        }
                        if (aPerson.shootType == 4)
                        {
                            damage = (5 * skillLevel);
                            // The int casts truncate the float position toward zero, so a spawn
                            // point at 100.7 becomes 100.
                            bulletX = (int)((aPerson.position.X + aPerson.sprite.Width / 2) - 4);
                            bulletY = (int)(aPerson.position.Y + aPerson.sprite.Height);
                            // Random.Next(7) returns 0 to 6, so spread is -3 to 3 inclusive. The
                            // origin is moved a further 10 pixels left, which puts it 14 pixels
                            // left of centre in all.
                            spread = (random.Next(7)) - 3;
                            updateMakeBadBullet(new Vector2((bulletX - 10), bulletY), new Vector2(spread, 6), enBulNormal, damage);
                        }
                        if (aPerson.shootType == 5)
                        {
                            damage = (5 * skillLevel);
                            // Fires sideways to the right from the right edge at mid-height. The
                            // vertical speed is the random spread plus the stage's levelspeed, so
                            // levelspeed 2 gives a range of -1 to 5.
                            bulletX = (int)(aPerson.position.X + aPerson.sprite.Width);
                            bulletY = (int)(aPerson.position.Y + aPerson.sprite.Height / 2);
                            spread = (random.Next(7)) - 3;
                            updateMakeBadBullet(new Vector2(bulletX, bulletY), new Vector2(6, (spread + theLevels[currentStage].levelspeed)), enBulNormal, damage);
                        }
                        if (aPerson.shootType == 6)
                        {
                            damage = (5 * skillLevel);
                            // Mirror of shootType 5. The shot starts 9 pixels left of the left
                            // edge and moves left at 6, with the same levelspeed-shifted vertical
                            // range.
                            bulletX = (int)(aPerson.position.X - 9);
                            bulletY = (int)(aPerson.position.Y + aPerson.sprite.Height / 2);
                            spread = (random.Next(7)) - 3;
                            updateMakeBadBullet(new Vector2(bulletX, bulletY), new Vector2(-6, (spread + theLevels[currentStage].levelspeed)), enBulNormal, damage);
                        }
                        if (aPerson.shootType == 7)
                        {
                            damage = (5 * skillLevel);
                            bulletX = (int)(aPerson.position.X + aPerson.sprite.Width / 2 - 4);
                            bulletY = (int)(aPerson.position.Y + aPerson.sprite.Height);
                            // Random.Next(9) - 4 widens the sideways range to -4 to 4, against -3
                            // to 3 for shootType 4.
                            spread = (random.Next(9)) - 4;
                            updateMakeBadBullet(new Vector2(bulletX, bulletY), new Vector2(spread, 6), enBulNormal, damage);
                        }
                        if (aPerson.shootType == 8)
                        {
                            damage = (5 * skillLevel);
                            // Drift stays 0, so all four shots fall straight, unless the target is
                            // more than 40 pixels off the enemy's centre.
                            drift = (0);
                            // The target is the ship's horizontal centre. While ghostCount is
                            // positive, ghostPos plus 25 is used instead.
                            targetX = ship1.position.X + ship1.sprite.Width / 2;
                            if (ghostCount > 0)
                            {
                                targetX = ghostPos.X + 25;
                            }
                            enemyCentre = aPerson.position.X + aPerson.sprite.Width / 2;
                            // The 40-pixel dead zone on each side keeps the shots straight when
                            // the target is nearly below. With enemyCentre 300 and targetX 200,
                            // 200 is below 260, so drift becomes -1 to -5. A target at 330 stays
                            // inside the zone and drift remains 0.
                            if (targetX < enemyCentre - 40)
                            {
                                drift = 0 - (random.Next(5) + 1);
                            }
                            if (targetX > enemyCentre + 40)
                            {
                                drift = (random.Next(5) + 1);
                            }
                            // Four shots share one drift: the lower pair at speed 8 from the inner
                            // muzzles, the upper pair at speed 6 from the outer ones.
                            updateMakeBadBullet(new Vector2((aPerson.position.X + 20), (aPerson.position.Y + aPerson.sprite.Height - 10)), new Vector2(drift, 8), enBulNormal, damage);
                            updateMakeBadBullet(new Vector2((aPerson.position.X + 104), (aPerson.position.Y + aPerson.sprite.Height - 10)), new Vector2(drift, 8), enBulNormal, damage);
                            updateMakeBadBullet(new Vector2((aPerson.position.X + 10), (aPerson.position.Y + aPerson.sprite.Height - 30)), new Vector2(drift, 6), enBulNormal, damage);
                            updateMakeBadBullet(new Vector2((aPerson.position.X + 114), (aPerson.position.Y + aPerson.sprite.Height - 30)), new Vector2(drift, 6), enBulNormal, damage);
                        }
                        if (aPerson.shootType == 9)
                        {
                            damage = (5 * skillLevel);
                            bulletX = (int)((aPerson.position.X + aPerson.sprite.Width / 2) - 4);
                            bulletY = (int)(aPerson.position.Y + aPerson.sprite.Height);
                            // The widest single-shot scatter, with Random.Next(17) - 8 giving -8
                            // to 8 sideways.
                            spread = (random.Next(17)) - 8;
                            updateMakeBadBullet(new Vector2(bulletX, bulletY), new Vector2(spread, 6), enBulNormal, damage);
                        }
                        if (aPerson.shootType == 10)
                        {
                            // One shot leaves from each corner of the sprite, moving away from the
                            // enemy at 6 pixels per step on both axes.
                            diagonal = 6;
                            damage = (5 * skillLevel);
                            updateMakeBadBullet(new Vector2(aPerson.position.X, aPerson.position.Y), new Vector2(0 - diagonal, 0 - diagonal), enBulNormal, damage);
                            updateMakeBadBullet(new Vector2((aPerson.position.X + aPerson.sprite.Width), aPerson.position.Y), new Vector2(diagonal, 0 - diagonal), enBulNormal, damage);
                            updateMakeBadBullet(new Vector2(aPerson.position.X, (aPerson.position.Y + aPerson.sprite.Height)), new Vector2(0 - diagonal, diagonal), enBulNormal, damage);
                            updateMakeBadBullet(new Vector2((aPerson.position.X + aPerson.sprite.Width), (aPerson.position.Y + aPerson.sprite.Height)), new Vector2(diagonal, diagonal), enBulNormal, damage);
                        }
                        if (aPerson.shootType == 11)
                        {
                            damage = (5 * skillLevel);
                            // Shoots only while the enemy is moving down. The cooldown was already
                            // reset above, so a shot missed while it moves up or stands still is
                            // lost rather than held back.
                            if (aPerson.velocity.Y > 0)
                            {
                                updateMakeBadBullet(new Vector2((aPerson.position.X + aPerson.sprite.Width / 2), (aPerson.position.Y + aPerson.sprite.Height)), new Vector2(0, 6), enBulNormal, damage);
                            }
                        }
                        if (aPerson.shootType == 12)
                        {
                            // Same straight drop as shootType 1, but it uses the fireball texture
                            // and 10 per skill level.
                            damage = (10 * skillLevel);
                            updateMakeBadBullet(new Vector2((aPerson.position.X + aPerson.sprite.Width / 2), (aPerson.position.Y + aPerson.sprite.Height)), new Vector2(0, 6), enBulFireBall, damage);
                        }
                        if (aPerson.shootType == 81)
                        {
                            damage = (5 * skillLevel);
                            // Random.Next(Width) puts the origin anywhere from the left edge to
                            // one pixel short of the right edge, at mid-height.
                            bulletX = (int)(random.Next(aPerson.sprite.Width) + aPerson.position.X);
                            bulletY = (int)(aPerson.position.Y + aPerson.sprite.Height / 2);
                            spread = (random.Next(7)) - 3;
                            updateMakeBadBullet(new Vector2(bulletX, bulletY), new Vector2(spread, 6), enBulNormal, damage);
                        }
                        if (aPerson.shootType == 82)
                        {
                            damage = (5 * skillLevel);
                            // Each of the two muzzles draws its own spread of -4 to 4, so the pair
                            // usually diverge.
                            spread = (random.Next(9)) - 4;
                            updateMakeBadBullet(new Vector2((aPerson.position.X + 50), (aPerson.position.Y + 200)), new Vector2(spread, 6), enBulNormal, damage);
                            spread = (random.Next(9)) - 4;
                            updateMakeBadBullet(new Vector2((aPerson.position.X + 330), (aPerson.position.Y + 200)), new Vector2(spread, 6), enBulNormal, damage);
                        }
                        if (aPerson.shootType == 83)
                        {
                            damage = (5 * skillLevel);
                            // A straight pair at speed 11, faster than the usual 6 or 7.
                            updateMakeBadBullet(new Vector2((aPerson.position.X + 50), (aPerson.position.Y + 320)), new Vector2(0, 11), enBulNormal, damage);
                            updateMakeBadBullet(new Vector2((aPerson.position.X + 330), (aPerson.position.Y + 320)), new Vector2(0, 11), enBulNormal, damage);
                        }
                        if (aPerson.shootType == 84)
                        {
                            damage = (5 * skillLevel);
                            // These two shots start on the top edge with a y velocity of -10, so
                            // they travel upward.
                            updateMakeBadBullet(new Vector2((aPerson.position.X + 79), aPerson.position.Y), new Vector2(0, -10), enBulNormal, damage);
                            updateMakeBadBullet(new Vector2((aPerson.position.X + 307), aPerson.position.Y), new Vector2(0, -10), enBulNormal, damage);
                        }
                        if (aPerson.shootType == 85)
                        {
                            damage = (5 * skillLevel);
                            // One spread of 1 to 4 is shared by all nine shots. Because it is
                            // never 0, each of the three muzzles always fires a real three-way
                            // fan.
                            spread = random.Next(4) + 1;
                            updateMakeBadBullet(new Vector2((aPerson.position.X + 307), (aPerson.position.Y + 254)), new Vector2(0 - spread, 6), enBulNormal, damage);
                            updateMakeBadBullet(new Vector2((aPerson.position.X + 307), (aPerson.position.Y + 254)), new Vector2(0, 6), enBulNormal, damage);
                            updateMakeBadBullet(new Vector2((aPerson.position.X + 307), (aPerson.position.Y + 254)), new Vector2(spread, 6), enBulNormal, damage);
                            updateMakeBadBullet(new Vector2((aPerson.position.X + 188), (aPerson.position.Y + 254)), new Vector2(0 - spread, 6), enBulNormal, damage);
                            updateMakeBadBullet(new Vector2((aPerson.position.X + 188), (aPerson.position.Y + 254)), new Vector2(0, 6), enBulNormal, damage);
                            updateMakeBadBullet(new Vector2((aPerson.position.X + 188), (aPerson.position.Y + 254)), new Vector2(spread, 6), enBulNormal, damage);
                            updateMakeBadBullet(new Vector2((aPerson.position.X + 79), (aPerson.position.Y + 254)), new Vector2(0 - spread, 6), enBulNormal, damage);
                            updateMakeBadBullet(new Vector2((aPerson.position.X + 79), (aPerson.position.Y + 254)), new Vector2(0, 6), enBulNormal, damage);
                            updateMakeBadBullet(new Vector2((aPerson.position.X + 79), (aPerson.position.Y + 254)), new Vector2(spread, 6), enBulNormal, damage);
                        }
                        if (aPerson.shootType == 86)
                        {
                            damage = (10 * skillLevel);
                            // pattern is 1 to 3 with equal odds. Pattern 1 gives four fireballs at
                            // ±2 and ±6, pattern 2 gives two at ±2, and pattern 3 gives three at
                            // -4, 0 and 4. All start 12 pixels left of centre and 10 above the
                            // bottom edge.
                            pattern = random.Next(3) + 1;
                            if (pattern == 1)
                            {
                                updateMakeBadBullet(new Vector2((aPerson.position.X + aPerson.sprite.Width / 2 - 12), (aPerson.position.Y - 10 + aPerson.sprite.Height)), new Vector2(-2, 7), enBulFireBall, damage);
                                updateMakeBadBullet(new Vector2((aPerson.position.X + aPerson.sprite.Width / 2 - 12), (aPerson.position.Y - 10 + aPerson.sprite.Height)), new Vector2(2, 7), enBulFireBall, damage);
                                updateMakeBadBullet(new Vector2((aPerson.position.X + aPerson.sprite.Width / 2 - 12), (aPerson.position.Y - 10 + aPerson.sprite.Height)), new Vector2(-6, 7), enBulFireBall, damage);
                                updateMakeBadBullet(new Vector2((aPerson.position.X + aPerson.sprite.Width / 2 - 12), (aPerson.position.Y - 10 + aPerson.sprite.Height)), new Vector2(6, 7), enBulFireBall, damage);
                            }
                            if (pattern == 2)
                            {
                                updateMakeBadBullet(new Vector2((aPerson.position.X + aPerson.sprite.Width / 2 - 12), (aPerson.position.Y - 10 + aPerson.sprite.Height)), new Vector2(-2, 7), enBulFireBall, damage);
                                updateMakeBadBullet(new Vector2((aPerson.position.X + aPerson.sprite.Width / 2 - 12), (aPerson.position.Y - 10 + aPerson.sprite.Height)), new Vector2(2, 7), enBulFireBall, damage);
                            }
                            if (pattern == 3)
                            {
                                updateMakeBadBullet(new Vector2((aPerson.position.X + aPerson.sprite.Width / 2 - 12), (aPerson.position.Y - 10 + aPerson.sprite.Height)), new Vector2(-4, 7), enBulFireBall, damage);
                                updateMakeBadBullet(new Vector2((aPerson.position.X + aPerson.sprite.Width / 2 - 12), (aPerson.position.Y - 10 + aPerson.sprite.Height)), new Vector2(4, 7), enBulFireBall, damage);
                                updateMakeBadBullet(new Vector2((aPerson.position.X + aPerson.sprite.Width / 2 - 12), (aPerson.position.Y - 10 + aPerson.sprite.Height)), new Vector2(0, 7), enBulFireBall, damage);
                            }
                        }
                        if (aPerson.shootType == 87)
                        {
                            damage = (5 * skillLevel);
                            // The left muzzle's spread is 0 to 4 and the right's is -4 to 0, so
                            // the two shots can only lean toward each other or fall straight.
                            spread = random.Next(5);
                            updateMakeBadBullet(new Vector2((aPerson.position.X + 38), (aPerson.position.Y + 297)), new Vector2(spread, 7), enBulNormal, damage);
                            spread = (random.Next(5)) - 4;
                            updateMakeBadBullet(new Vector2((aPerson.position.X + 308), (aPerson.position.Y + 297)), new Vector2(spread, 7), enBulNormal, damage);
                        }
                        if (aPerson.shootType == 88)
                        {
                            damage = (10 * skillLevel);
                            updateMakeBadBullet(new Vector2((aPerson.position.X + 6), (aPerson.position.Y + 158)), new Vector2(0, 7), enBulFireBall, damage);
                            updateMakeBadBullet(new Vector2((aPerson.position.X + 232), (aPerson.position.Y + 158)), new Vector2(0, 7), enBulFireBall, damage);
                            // The extra pair fires with odds of 1 in (9 - skillLevel), so
                            // skillLevel 3 gives Random.Next(6) and 1 in 6. At skillLevel 9 the
                            // bound is 0, Next returns 0 and the pair fires every time. Above 9
                            // the bound is negative and Random.Next throws.
                            pattern = (random.Next(9 - skillLevel)) + 1;
                            // The extra pair also needs the enemy below y 30. Its velocities of ±7
                            // across and -5 send the fireballs up and outward.
                            if (pattern == 1 && aPerson.position.Y > 30)
                            {
                                firespec = true;
                                updateMakeBadBullet(new Vector2((aPerson.position.X + 6), (aPerson.position.Y + 158)), new Vector2(-7, -5), enBulFireBall, damage);
                                updateMakeBadBullet(new Vector2((aPerson.position.X + 232), (aPerson.position.Y + 158)), new Vector2(7, -5), enBulFireBall, damage);
                                firespec = false;
                            }
                        }
                        if (aPerson.shootType == 89)
                        {
                            damage = (10 * skillLevel);
                            updateMakeBadBullet(new Vector2((aPerson.position.X + 22), (aPerson.position.Y + 183)), new Vector2(0, 7), enBulFireBall, damage);
                            updateMakeBadBullet(new Vector2((aPerson.position.X + 72), (aPerson.position.Y + 183)), new Vector2(0, 7), enBulFireBall, damage);
                            updateMakeBadBullet(new Vector2((aPerson.position.X + 252), (aPerson.position.Y + 183)), new Vector2(0, 7), enBulFireBall, damage);
                            updateMakeBadBullet(new Vector2((aPerson.position.X + 302), (aPerson.position.Y + 183)), new Vector2(0, 7), enBulFireBall, damage);
                        }
                        if (aPerson.shootType == 90)
                        {
                            damage = (10 * skillLevel);
                            // Three fireballs, each with its own random origin across the width
                            // and its own spread of -3 to 3.
                            bulletX = (int)(random.Next(aPerson.sprite.Width) + aPerson.position.X);
                            bulletY = (int)(aPerson.position.Y + aPerson.sprite.Height / 2);
                            spread = (random.Next(7)) - 3;
                            updateMakeBadBullet(new Vector2(bulletX, bulletY), new Vector2(spread, 6), enBulFireBall, damage);
                            bulletX = (int)(random.Next(aPerson.sprite.Width) + aPerson.position.X);
                            bulletY = (int)(aPerson.position.Y + aPerson.sprite.Height / 2);
                            spread = (random.Next(7)) - 3;
                            updateMakeBadBullet(new Vector2(bulletX, bulletY), new Vector2(spread, 6), enBulFireBall, damage);
                            bulletX = (int)(random.Next(aPerson.sprite.Width) + aPerson.position.X);
                            bulletY = (int)(aPerson.position.Y + aPerson.sprite.Height / 2);
                            spread = (random.Next(7)) - 3;
                            updateMakeBadBullet(new Vector2(bulletX, bulletY), new Vector2(spread, 6), enBulFireBall, damage);
                        }
                        if (aPerson.shootType == 91)
                        {
                            damage = (5 * skillLevel);
                            updateMakeBadBullet(new Vector2((aPerson.position.X + 90), (aPerson.position.Y + 277)), new Vector2(0, 7), enBulNormal, damage);
                            updateMakeBadBullet(new Vector2((aPerson.position.X + 175), (aPerson.position.Y + 277)), new Vector2(0, 7), enBulNormal, damage);
                            // damage is raised after the two normal shots have been made, so only
                            // the four purple shots carry 15 per skill level.
                            damage = (15 * skillLevel);
                            spread = (random.Next(9)) - 4;
                            // The purple shots fall at only 2 or 3 per step, each with an
                            // independent sideways spread of -4 to 4. Two leave from each of the
                            // two muzzles.
                            updateMakeBadBullet(new Vector2((aPerson.position.X + 52), (aPerson.position.Y + 205)), new Vector2(spread, 2), enBulPurple, damage);
                            spread = (random.Next(9)) - 4;
                            updateMakeBadBullet(new Vector2((aPerson.position.X + 52), (aPerson.position.Y + 205)), new Vector2(spread, 3), enBulPurple, damage);
                            spread = (random.Next(9)) - 4;
                            updateMakeBadBullet(new Vector2((aPerson.position.X + 200), (aPerson.position.Y + 205)), new Vector2(spread, 2), enBulPurple, damage);
                            spread = (random.Next(9)) - 4;
                            updateMakeBadBullet(new Vector2((aPerson.position.X + 200), (aPerson.position.Y + 205)), new Vector2(spread, 3), enBulPurple, damage);
                        }
                        if (aPerson.shootType == 92)
                        {
                            damage = (10 * skillLevel);
                            updateMakeBadBullet(new Vector2((aPerson.position.X + 3), (aPerson.position.Y + 115)), new Vector2(0, 8), enBulFireBall, damage);
                            updateMakeBadBullet(new Vector2((aPerson.position.X + 370), (aPerson.position.Y + 115)), new Vector2(0, 8), enBulFireBall, damage);
                        }
                        if (aPerson.shootType == 93)
                        {
                            damage = (10 * skillLevel);
                            // A five-way fan from one point, with x velocities -6 to 6 in steps of
                            // 3.
                            updateMakeBadBullet(new Vector2((aPerson.position.X + 171), (aPerson.position.Y + 572)), new Vector2(-6, 6), enBulFireBall, damage);
                            updateMakeBadBullet(new Vector2((aPerson.position.X + 171), (aPerson.position.Y + 572)), new Vector2(-3, 6), enBulFireBall, damage);
                            updateMakeBadBullet(new Vector2((aPerson.position.X + 171), (aPerson.position.Y + 572)), new Vector2(0, 6), enBulFireBall, damage);
                            updateMakeBadBullet(new Vector2((aPerson.position.X + 171), (aPerson.position.Y + 572)), new Vector2(3, 6), enBulFireBall, damage);
                            updateMakeBadBullet(new Vector2((aPerson.position.X + 171), (aPerson.position.Y + 572)), new Vector2(6, 6), enBulFireBall, damage);
                        }
                        if (aPerson.shootType == 94)
                        {
                            damage = (10 * skillLevel);
                            // Two five-way fans, with x velocities -4 to 4 in steps of 2, from
                            // muzzles 44 and 332 pixels in.
                            updateMakeBadBullet(new Vector2((aPerson.position.X + 44), (aPerson.position.Y + 248)), new Vector2(-4, 6), enBulFireBall, damage);
                            updateMakeBadBullet(new Vector2((aPerson.position.X + 44), (aPerson.position.Y + 248)), new Vector2(-2, 6), enBulFireBall, damage);
                            updateMakeBadBullet(new Vector2((aPerson.position.X + 44), (aPerson.position.Y + 248)), new Vector2(0, 6), enBulFireBall, damage);
                            updateMakeBadBullet(new Vector2((aPerson.position.X + 44), (aPerson.position.Y + 248)), new Vector2(2, 6), enBulFireBall, damage);
                            updateMakeBadBullet(new Vector2((aPerson.position.X + 44), (aPerson.position.Y + 248)), new Vector2(4, 6), enBulFireBall, damage);
                            updateMakeBadBullet(new Vector2((aPerson.position.X + 332), (aPerson.position.Y + 248)), new Vector2(-4, 6), enBulFireBall, damage);
                            updateMakeBadBullet(new Vector2((aPerson.position.X + 332), (aPerson.position.Y + 248)), new Vector2(-2, 6), enBulFireBall, damage);
                            updateMakeBadBullet(new Vector2((aPerson.position.X + 332), (aPerson.position.Y + 248)), new Vector2(0, 6), enBulFireBall, damage);
                            updateMakeBadBullet(new Vector2((aPerson.position.X + 332), (aPerson.position.Y + 248)), new Vector2(2, 6), enBulFireBall, damage);
                            updateMakeBadBullet(new Vector2((aPerson.position.X + 332), (aPerson.position.Y + 248)), new Vector2(4, 6), enBulFireBall, damage);
                        }
                        if (aPerson.shootType == 95)
                        {
                            // This boss spawns helpers by reusing slots of baddy itself, starting
                            // from its own specialCount. The count wraps back to slot 0 once it
                            // passes 80. Any enemy already in the chosen slot is overwritten by
                            // Spawn, so its state is lost.
                            if (aPerson.specialCount > 80)
                            {
                                // The check runs before the slots are used, so with specialCount
                                // at 80 the slots used are 80 and 81. baddy therefore needs at
                                // least 82 entries when the count starts at 0 and steps by 2.
                                aPerson.specialCount = 0;
                            }
                            // enemyType is 1 to 3, so index 0 of the stage's per-type tables is
                            // never picked here. Each helper draws its own type.
                            enemyType = random.Next(3) + 1;
                            // Spawn gets a start point 20 pixels in and 146 down from the boss, a
                            // velocity of (0, 1), and every other setting from the current stage's
                            // tables for enemyType, with the sprite taken from baddySprites.
                            baddy[aPerson.specialCount].Spawn(new Vector2((aPerson.position.X + 20), (aPerson.position.Y + 146)), new Vector2(0, 1), theLevels[currentStage].enemySpeed[enemyType], baddySprites[theLevels[currentStage].enemySprite[enemyType]], theLevels[currentStage].enemyHealth[enemyType], theLevels[currentStage].enemyMove[enemyType], theLevels[currentStage].enemyHitType[enemyType], theLevels[currentStage].enemyColDam[enemyType], theLevels[currentStage].enemyShootType[enemyType], theLevels[currentStage].enemyShootRate[enemyType], theLevels[currentStage].enemyPoints[enemyType]);
                            aPerson.specialCount++;
                            enemyType = random.Next(3) + 1;
                            baddy[aPerson.specialCount].Spawn(new Vector2((aPerson.position.X + 515), (aPerson.position.Y + 146)), new Vector2(0, 1), theLevels[currentStage].enemySpeed[enemyType], baddySprites[theLevels[currentStage].enemySprite[enemyType]], theLevels[currentStage].enemyHealth[enemyType], theLevels[currentStage].enemyMove[enemyType], theLevels[currentStage].enemyHitType[enemyType], theLevels[currentStage].enemyColDam[enemyType], theLevels[currentStage].enemyShootType[enemyType], theLevels[currentStage].enemyShootRate[enemyType], theLevels[currentStage].enemyPoints[enemyType]);
                            // With specialCount starting at 0 it reads 2, 4 and so on up to 82
                            // after each volley. Only 52 through 82 pass the test below, so 16 of
                            // every 41 volleys also shoot before the wrap brings the count back to
                            // 2.
                            aPerson.specialCount++;
                            // The boss adds its two straight shots only once specialCount has
                            // passed 50. Until the helper index gets that far, it only spawns.
                            if (aPerson.specialCount > 50)
                            {
                                damage = (5 * skillLevel);
                                updateMakeBadBullet(new Vector2((aPerson.position.X + 229), (aPerson.position.Y + 150)), new Vector2(0, 7), enBulNormal, damage);
                                updateMakeBadBullet(new Vector2((aPerson.position.X + 357), (aPerson.position.Y + 150)), new Vector2(0, 7), enBulNormal, damage);
                            }
                        }
                        if (aPerson.shootType == 96)
                        {
                            damage = (10 * skillLevel);
                            // Two straight fireballs from muzzles 71 and 295 pixels in and 380
                            // down, the same points used by shootTypes 97 and 98.
                            updateMakeBadBullet(new Vector2((aPerson.position.X + 71), (aPerson.position.Y + 380)), new Vector2(0, 6), enBulFireBall, damage);
                            updateMakeBadBullet(new Vector2((aPerson.position.X + 295), (aPerson.position.Y + 380)), new Vector2(0, 6), enBulFireBall, damage);
                        }
                        if (aPerson.shootType == 97)
                        {
                            damage = (10 * skillLevel);
                            // Each muzzle fires four fireballs at -4, -2, 2 and 4 with no centre
                            // shot, so a gap is left straight below each muzzle.
                            updateMakeBadBullet(new Vector2((aPerson.position.X + 71), (aPerson.position.Y + 380)), new Vector2(-4, 6), enBulFireBall, damage);
                            updateMakeBadBullet(new Vector2((aPerson.position.X + 71), (aPerson.position.Y + 380)), new Vector2(-2, 6), enBulFireBall, damage);
                            updateMakeBadBullet(new Vector2((aPerson.position.X + 71), (aPerson.position.Y + 380)), new Vector2(2, 6), enBulFireBall, damage);
                            updateMakeBadBullet(new Vector2((aPerson.position.X + 71), (aPerson.position.Y + 380)), new Vector2(4, 6), enBulFireBall, damage);
                            updateMakeBadBullet(new Vector2((aPerson.position.X + 295), (aPerson.position.Y + 380)), new Vector2(-4, 6), enBulFireBall, damage);
                            updateMakeBadBullet(new Vector2((aPerson.position.X + 295), (aPerson.position.Y + 380)), new Vector2(-2, 6), enBulFireBall, damage);
                            updateMakeBadBullet(new Vector2((aPerson.position.X + 295), (aPerson.position.Y + 380)), new Vector2(2, 6), enBulFireBall, damage);
                            updateMakeBadBullet(new Vector2((aPerson.position.X + 295), (aPerson.position.Y + 380)), new Vector2(4, 6), enBulFireBall, damage);
                        }
                        if (aPerson.shootType == 98)
                        {
                            damage = (10 * skillLevel);
                            // A three-way fan at -3, 0 and 3 from each of the same two muzzles.
                            updateMakeBadBullet(new Vector2((aPerson.position.X + 71), (aPerson.position.Y + 380)), new Vector2(-3, 6), enBulFireBall, damage);
                            updateMakeBadBullet(new Vector2((aPerson.position.X + 71), (aPerson.position.Y + 380)), new Vector2(0, 6), enBulFireBall, damage);
                            updateMakeBadBullet(new Vector2((aPerson.position.X + 71), (aPerson.position.Y + 380)), new Vector2(3, 6), enBulFireBall, damage);
                            updateMakeBadBullet(new Vector2((aPerson.position.X + 295), (aPerson.position.Y + 380)), new Vector2(-3, 6), enBulFireBall, damage);
                            updateMakeBadBullet(new Vector2((aPerson.position.X + 295), (aPerson.position.Y + 380)), new Vector2(0, 6), enBulFireBall, damage);
                            updateMakeBadBullet(new Vector2((aPerson.position.X + 295), (aPerson.position.Y + 380)), new Vector2(3, 6), enBulFireBall, damage);
                        }
                        if (aPerson.shootType == 99)
                        {
                            // The laser's damage is fixed at 1 and does not scale with skillLevel.
                            // It moves at 12, the fastest shot here.
                            damage = 1;
                            updateMakeBadBullet(new Vector2((aPerson.position.X + 64), (aPerson.position.Y + 293)), new Vector2(0, 12), enBulLaser, damage);
                            updateMakeBadBullet(new Vector2((aPerson.position.X + 295), (aPerson.position.Y + 293)), new Vector2(0, 12), enBulLaser, damage);
                        }
                        if (aPerson.shootType == 100)
                        {
                            damage = (10 * skillLevel);
                            // aimX is the target's x (ship plus 25, or ghostPos plus 25 while
                            // ghostCount is positive) minus 500. That equals the gap to this
                            // muzzle only while the enemy's own X is 0.
                            aimX = ship1.position.X + 25 - 500;
                            if (ghostCount > 0)
                            {
                                aimX = ghostPos.X + 25 - 500;
                            }
                            // Random jitter of -50 to 50, so the aimed fireballs do not all land
                            // on the same spot.
                            aimX += random.Next(101) - 50;
                            // aimDistance is 460 - Y. The shot falls at 10 per step, so it needs
                            // aimDistance / 10 steps to cover that height. The aim assumes Y below
                            // 460, since at 460 the divisor is zero.
                            aimDistance = 720 - aPerson.position.Y - 260;
                            // The x speed spreads aimX over those steps. With Y at 60, aimDistance
                            // is 400, giving 40 steps. A target at 775 with no jitter gives aimX
                            // 300, so x speed is 300 / 40 = 7.5.
                            updateMakeBadBullet(new Vector2((aPerson.position.X + 500), (aPerson.position.Y + 245)), new Vector2(aimX / (aimDistance / 10), 10), enBulFireBall, damage);
                            // The second muzzle repeats the aim from x 678, with its own jitter
                            // draw.
                            aimX = ship1.position.X + 25 - 678;
                            if (ghostCount > 0)
                            {
                                aimX = ghostPos.X + 25 - 678;
                            }
                            aimX += random.Next(101) - 50;
                            aimDistance = 720 - aPerson.position.Y - 260;
                            updateMakeBadBullet(new Vector2((aPerson.position.X + 678), (aPerson.position.Y + 245)), new Vector2(aimX / (aimDistance / 10), 10), enBulFireBall, damage);
                        }
                    }
                }
            }
        }
    }
}
