/*
 * Draws the gameplay layers and runs the pause menu and the title-screen flow for the game. Each
 * draw method adds one layer to the shared spriteBatch but never calls Begin or End, so the caller
 * must wrap them in one Begin/End pair, and the order of the calls decides which layer lies on
 * top. The update methods read the shared nowGPState and lastGPState and count a button as pressed
 * only when it goes from released to pressed. The title screen is a state machine over subScreen,
 * selectedOption and numberOfOptions. It runs from a Start press on any pad, through profile
 * lookup, the storage prompt and the save choice, to the main menu, difficulty select and
 * instruction book, and then hands control on through gameState. The pause menu uses the same
 * option fields and can leave gameplay for the hangar.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Input.Touch;
using Microsoft.Xna.Framework.Media;
using EasyStorage;


namespace ETMD_NEW
{
    /// <summary>
    /// This is the main type for your game
    /// </summary>
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        /// <summary>
        /// Draws the ship only while it is alive and not dying, so the ship disappears as soon as
        /// playerDying is set, even if alive is still true.
        /// </summary>
        public void drawPlayers()
        {
            if (ship1.alive)
            {
                if (playerDying == false)
                {
                    spriteBatch.Draw(ship1.sprite, ship1.position, Color.White);
                }
            }
        }

		/// <summary>
		/// Only live power-ups are drawn; dead entries stay in pow and are skipped.
		/// </summary>
		public void drawPowerUps()
		{
			foreach (PowerUp bP in pow)
			{
				if (bP.alive)
				{
					spriteBatch.Draw(bP.sprite, bP.position, Color.White);
				}
			}
		}

		/// <summary>
		/// The shield overlay is drawn 20 pixels up and left of the ship's position so that it
		/// surrounds the sprite. shieldframe picks one of three textures; any value other than 1, 2
		/// or 3 draws nothing, even while shieldActive is true.
		/// </summary>
		public void drawShield()
		{
			if (shieldActive)
			{
				float xD = ship1.position.X - 20;
				float yD = ship1.position.Y - 20;
				
				if (shieldframe == 1)
				{
					spriteBatch.Draw(shield1, new Vector2(xD, yD), Color.White);
				}
				if (shieldframe == 2)
				{
					spriteBatch.Draw(shield2, new Vector2(xD, yD), Color.White);
				}
				if (shieldframe == 3)
				{
					spriteBatch.Draw(shield3, new Vector2(xD, yD), Color.White);
				}
			}
		}

        /// <summary>
        /// Regular shots and reaperSpecial shots share the PlayerBullet type and the same alive
        /// check. The special shots are added after the regular ones in draw order.
        /// </summary>
        public void drawPlayerBullets()
        {
            foreach (PlayerBullet bP in pBullets)
            {
                if (bP.alive)
                {
                    spriteBatch.Draw(bP.sprite, bP.position, Color.White);
                }
            }
            foreach (PlayerBullet bR in reaperSpecial)
            {
                if (bR.alive)
                {
                    spriteBatch.Draw(bR.sprite, bR.position, Color.White);
                }
            }
        }

        /// <summary>
        /// Each level number has its own rule for which tile lists are drawn and whether inUse is
        /// honoured. Levels 2 to 7 and 9 draw every back tile regardless of inUse, level 10 draws
        /// only fore tiles, and levels 11 to 14, 16, 17, 19 and 20 draw only back tiles. A
        /// levelNumber outside 1 to 20 draws no tiles. In every level that draws both lists, back
        /// tiles come before fore tiles.
        /// </summary>
        public void drawBackgroundTiles()
        {
            if (levelNumber == 1)
            {
                foreach (OBJ_BackGround baTile in backTiles)
                {

                    if (baTile.inUse == true)
                    {
                        spriteBatch.Draw(baTile.sprite, baTile.position, Color.White);
                    }
                }
                foreach (OBJ_BackGround baTile in foreTiles)
                {

                    if (baTile.inUse == true)
                    {
                        spriteBatch.Draw(baTile.sprite, baTile.position, Color.White);
                    }
                }
            }
            if (levelNumber == 2)
            {
                foreach (OBJ_BackGround baTile in backTiles)
                {
                    spriteBatch.Draw(baTile.sprite, baTile.position, Color.White);

                }
                foreach (OBJ_BackGround baTile in foreTiles)
                {

                    if (baTile.inUse == true)
                    {
                        spriteBatch.Draw(baTile.sprite, baTile.position, Color.White);
                    }
                }
            }
            if (levelNumber == 3)
            {

                foreach (OBJ_BackGround baTile in backTiles)
                {

                        spriteBatch.Draw(baTile.sprite, baTile.position, Color.White);

                }

                foreach (OBJ_BackGround baTile in foreTiles)
                {

                    if (baTile.inUse == true)
                    {
                        spriteBatch.Draw(baTile.sprite, baTile.position, Color.White);
                    }
                }
            }
            if (levelNumber == 4)
            {

                foreach (OBJ_BackGround baTile in backTiles)
                {

                        spriteBatch.Draw(baTile.sprite, baTile.position, Color.White);

                }

                foreach (OBJ_BackGround baTile in foreTiles)
                {

                    if (baTile.inUse == true)
                    {
                        spriteBatch.Draw(baTile.sprite, baTile.position, Color.White);
                    }
                }
            }
            if (levelNumber == 5)
            {
                foreach (OBJ_BackGround baTile in backTiles)
                {

                    spriteBatch.Draw(baTile.sprite, baTile.position, Color.White);

                }
                foreach (OBJ_BackGround baTile in foreTiles)
                {

                    if (baTile.inUse == true)
                    {
                        spriteBatch.Draw(baTile.sprite, baTile.position, Color.White);
                    }
                }
            }
            if (levelNumber == 6)
            {
                foreach (OBJ_BackGround baTile in backTiles)
                {

                   spriteBatch.Draw(baTile.sprite, baTile.position, Color.White);

                }
                foreach (OBJ_BackGround baTile in foreTiles)
                {

                    if (baTile.inUse == true)
                    {
                        // flipHor chooses between a plain draw and a mirrored one; the two checks
                        // are separate ifs, but only one can be true for a bool.
                        if (baTile.flipHor == false)
                        {
                            spriteBatch.Draw(baTile.sprite, new Vector2(baTile.position.X, baTile.position.Y), Color.White);
                        }
                        if (baTile.flipHor == true)
                        {
                            // The destination rectangle is exactly the texture's size and the
                            // source rectangle is the whole texture, so the tile is drawn unscaled
                            // and only SpriteEffects.FlipHorizontally differs from the plain draw.
                            // The float position is cut to int here, so 10.7 becomes 10.
                            Rectangle destRect = new Rectangle((int)baTile.position.X, (int)baTile.position.Y, baTile.sprite.Width, baTile.sprite.Height);
                            spriteBatch.Draw(baTile.sprite, destRect, new Rectangle (0, 0, baTile.sprite.Width, baTile.sprite.Height), Color.White, 0f, new Vector2(0, 0), SpriteEffects.FlipHorizontally, 0f);
                        }
                    }
                }
            }
            if (levelNumber == 7)
            {
                foreach (OBJ_BackGround baTile in backTiles)
                {

                    spriteBatch.Draw(baTile.sprite, baTile.position, Color.White);

                }
                foreach (OBJ_BackGround baTile in foreTiles)
                {

                    if (baTile.inUse == true)
                    {
                        // Each fore tile is drawn four times, 512 pixels apart, from 512 to the
                        // left to 1024 to the right. A tile at x = 100 lands at -412, 100, 612 and
                        // 1124, so one scrolling tile covers a 2048-pixel strip.
                        spriteBatch.Draw(baTile.sprite, baTile.position, Color.White);
                        spriteBatch.Draw(baTile.sprite, new Vector2(baTile.position.X - 512, baTile.position.Y), Color.White);
                        spriteBatch.Draw(baTile.sprite, new Vector2(baTile.position.X + 512, baTile.position.Y), Color.White);
                        spriteBatch.Draw(baTile.sprite, new Vector2(baTile.position.X + 1024, baTile.position.Y), Color.White);
                    }
                }
               
            }
            if (levelNumber == 8)
            {
                foreach (OBJ_BackGround baTile in backTiles)
                {

                    if (baTile.inUse == true)
                    {
                        // Level 8 ignores each back tile's own sprite and draws the current frame
                        // animBacks[bgAnimCount] at the tile's position, so all back tiles show
                        // the same frame at once. bgAnimCount must be a valid index into
                        // animBacks.
                        spriteBatch.Draw(animBacks[bgAnimCount], baTile.position, Color.White);
                    }
                }
                foreach (OBJ_BackGround baTile in foreTiles)
                {

                    if (baTile.inUse == true)
                    {
                        spriteBatch.Draw(baTile.sprite, baTile.position, Color.White);
                    }
                }  
            }
            if (levelNumber == 9)
            {
                foreach (OBJ_BackGround baTile in backTiles)
                {

                    spriteBatch.Draw(baTile.sprite, baTile.position, Color.White);

                }
                foreach (OBJ_BackGround baTile in foreTiles)
                {

                    if (baTile.inUse == true)
                    {
                        spriteBatch.Draw(baTile.sprite, baTile.position, Color.White);
                    }
                }
            }
            if (levelNumber == 10)
            {
                foreach (OBJ_BackGround baTile in foreTiles)
                {

                    if (baTile.inUse == true)
                    {
                        spriteBatch.Draw(baTile.sprite, baTile.position, Color.White);
                    }
                }
            }
            if (levelNumber == 11)
            {
                foreach (OBJ_BackGround baTile in backTiles)
                {

                    if (baTile.inUse == true)
                    {
                        spriteBatch.Draw(baTile.sprite, baTile.position, Color.White);
                    }
                }
            }
            if (levelNumber == 12)
            {
                foreach (OBJ_BackGround baTile in backTiles)
                {

                    if (baTile.inUse == true)
                    {
                        spriteBatch.Draw(baTile.sprite, baTile.position, Color.White);
                    }
                }
            }
            if (levelNumber == 13)
            {
                foreach (OBJ_BackGround baTile in backTiles)
                {

                    if (baTile.inUse == true)
                    {
                        spriteBatch.Draw(baTile.sprite, baTile.position, Color.White);
                    }
                }
            }
            if (levelNumber == 14)
            {
                foreach (OBJ_BackGround baTile in backTiles)
                {

                    if (baTile.inUse == true)
                    {
                        spriteBatch.Draw(baTile.sprite, baTile.position, Color.White);
                    }

                }

            }
            if (levelNumber == 15)
            {
                foreach (OBJ_BackGround baTile in backTiles)
                {

                    if (baTile.inUse == true)
                    {
                        spriteBatch.Draw(baTile.sprite, baTile.position, Color.White);
                    }
                }
                foreach (OBJ_BackGround baTile in foreTiles)
                {

                    if (baTile.inUse == true)
                    {
                        spriteBatch.Draw(baTile.sprite, baTile.position, Color.White);
                    }
                }
            }
            if (levelNumber == 16)
            {
                foreach (OBJ_BackGround baTile in backTiles)
                {

                    if (baTile.inUse == true)
                    {
                        spriteBatch.Draw(baTile.sprite, baTile.position, Color.White);
                    }
                }
            }
            if (levelNumber == 17)
            {
                foreach (OBJ_BackGround baTile in backTiles)
                {

                    if (baTile.inUse == true)
                    {
                        spriteBatch.Draw(baTile.sprite, baTile.position, Color.White);
                    }
                }
            }
            if (levelNumber == 18)
            {
                foreach (OBJ_BackGround baTile in backTiles)
                {

                    if (baTile.inUse == true)
                    {
                        spriteBatch.Draw(baTile.sprite, baTile.position, Color.White);
                    }
                }
                foreach (OBJ_BackGround baTile in foreTiles)
                {

                    if (baTile.inUse == true)
                    {
                        // Same four-copy spread as level 7: the tile itself plus copies at -512,
                        // +512 and +1024 on x.
                        spriteBatch.Draw(baTile.sprite, baTile.position, Color.White);
                        spriteBatch.Draw(baTile.sprite, new Vector2(baTile.position.X - 512, baTile.position.Y), Color.White);
                        spriteBatch.Draw(baTile.sprite, new Vector2(baTile.position.X + 512, baTile.position.Y), Color.White);
                        spriteBatch.Draw(baTile.sprite, new Vector2(baTile.position.X + 1024, baTile.position.Y), Color.White);
                    }
                }
            }
            if (levelNumber == 19)
            {
                foreach (OBJ_BackGround baTile in backTiles)
                {

                    if (baTile.inUse == true)
                    {
                        spriteBatch.Draw(baTile.sprite, baTile.position, Color.White);
                    }
                }
            }
            if (levelNumber == 20)
            {
                foreach (OBJ_BackGround baTile in backTiles)
                {

                    if (baTile.inUse == true)
                    {
                        spriteBatch.Draw(baTile.sprite, baTile.position, Color.White);
                    }
                }
            }

            // The usePower overlay follows all tiles in draw order, at the screen origin, for as
            // long as usePowerCount is positive.
            if (usePowerCount > 0)
            {
                spriteBatch.Draw(usePower, new Vector2(0, 0), Color.White);
            }
        }

        /// <summary>
        /// While bombCount is positive, each call draws ten copies of sBomb along the top edge at
        /// fresh random x positions. random.Next(1050) yields 0 to 1049, so x runs from 64 to 1113,
        /// and the positions change on every call.
        /// </summary>
        public void drawSmartBomb()
        {
            if (bombCount > 0)
            {
                for (int i = 0; i < 10; i++)
                {
                    int rand =((random.Next(1050)) + 64);
                    spriteBatch.Draw(sBomb, new Vector2(rand, 0), Color.White);
                }
            }
        }

        /// <summary>
        /// Draws fixed text at (590, 403) with the shared font; the string is not measured, so the
        /// position does not adjust to its width.
        /// </summary>
        public void drawLoadingScreen()
        {
            spriteBatch.DrawString(font, "LOADING!!!", new Vector2(590, 403), Color.White);
        }

        /// <summary>
        /// Makes two passes over baddy. Enemies with a collisionDamage of zero are added first and
        /// those with a positive collisionDamage second, so the second group follows in draw order.
        /// An enemy with a negative collisionDamage matches neither pass and is not drawn.
        /// </summary>
        public void drawEnemies()
        {
            foreach (enemy bE in baddy)
            {
                if (bE.alive == true && bE.collisionDamage == 0)
                {
                    // The four cases pair the sprite choice (altSprite when spriteAlter is true)
                    // with a tint: a positive beenHit draws in Color.Red, otherwise the sprite is
                    // drawn in Color.White.
                    if (bE.beenHit < 1 && bE.spriteAlter == false)
                    {
                        spriteBatch.Draw(bE.sprite, bE.position, Color.White);
                    }
                    if (bE.beenHit > 0 && bE.spriteAlter == false)
                    {
                        spriteBatch.Draw(bE.sprite, bE.position, Color.Red);
                    }
                    if (bE.beenHit < 1 && bE.spriteAlter == true)
                    {
                        spriteBatch.Draw(bE.altSprite, bE.position, Color.White);
                    }
                    if (bE.beenHit > 0 && bE.spriteAlter == true)
                    {
                        spriteBatch.Draw(bE.altSprite, bE.position, Color.Red);
                    }
                    
                }
            }

            foreach (enemy nbE in baddy)
            {
                if (nbE.alive == true && nbE.collisionDamage > 0)
                {
                    if (nbE.beenHit < 1 && nbE.spriteAlter == false)
                    {
                        spriteBatch.Draw(nbE.sprite, nbE.position, Color.White);
                    }
                    if (nbE.beenHit > 0 && nbE.spriteAlter == false)
                    {
                        spriteBatch.Draw(nbE.sprite, nbE.position, Color.Red);
                    }
                    if (nbE.beenHit < 1 && nbE.spriteAlter == true)
                    {
                        spriteBatch.Draw(nbE.altSprite, nbE.position, Color.White);
                    }
                    if (nbE.beenHit > 0 && nbE.spriteAlter == true)
                    {
                        spriteBatch.Draw(nbE.altSprite, nbE.position, Color.Red);
                    }
                }
            }
        }

        /// <summary>
        /// Every live Blit uses the one shared blitSprite texture; only its position and its own
        /// colour col differ.
        /// </summary>
        public void drawBlits()
        {
            foreach (Blit bB in blood)
            {
                if (bB.alive == true)
                {
                    spriteBatch.Draw(blitSprite, bB.position, bB.col);
                }
            }
        }

		/// <summary>
		/// The same sideBar texture is drawn at the left edge and at x = 1215, framing the play
		/// area.
		/// </summary>
		public void drawSideBars()
        {
            spriteBatch.Draw(sideBar, new Vector2(0, 0), Color.White);
            spriteBatch.Draw(sideBar, new Vector2(1215, 0), Color.White);
        }

        /// <summary>
        /// Side-arm pods show only when sideType is positive and the player is not dying. One sits
        /// 35 pixels left of the ship and the other 20 pixels past the right edge of the ship
        /// sprite, both 20 pixels below the ship's top. For a ship at x 600 with width 64, the pods
        /// land at 565 and 684.
        /// </summary>
        public void drawSideArm()
		{
			
			if (ship1.sideType > 0 && playerDying == false)
			{
				spriteBatch.Draw(ship1.sidearmSprite, new Vector2((ship1.position.X - 35), (ship1.position.Y + 20)), Color.White);
				spriteBatch.Draw(ship1.sidearmSprite, new Vector2((ship1.position.X + ship1.sprite.Width + 20), (ship1.position.Y + 20)), Color.White);
			}
        }

        /// <summary>
        /// The HUD panel shows while hudCount is positive, or all the time when hudType is 1; the
        /// pause screen holds hudCount at 300. The boss bar and the purchase prompt are checked on
        /// their own, whatever the HUD condition is.
        /// </summary>
        public void drawStatus()
        {
            if (hudCount > 0 || hudType == 1)
            {
                // The panel is anchored at x 128 (written as 320 - 192) and y 72, and the bars and
                // ability indicators are placed at fixed offsets from it.
                spriteBatch.Draw(status1, new Vector2((320 - 192), 72), Color.White);

                // Integer division snaps the bar width to whole pixels. For example, health 37 of
                // max 50 gives 200*37/50 = 148. If maxHealth is zero this throws.
                int healthLen = 200 * ship1.health / ship1.maxHealth;
                spriteBatch.Draw(status2, new Rectangle(153, 77, healthLen, 20), Color.White);

                // Uses the same 200-pixel scaling as the health bar, with powerMax as the divisor.
                int powerLen = 200 * ship1.powerCharge / ship1.powerMax;
                spriteBatch.Draw(status3, new Rectangle(153, 102, powerLen, 20), Color.White);

                // Each of the four ability slots lights its indicator only when a type is equipped
                // (greater than zero) and the current charge covers that slot's cost. For example,
                // a charge of 30 against an offenseCost of 40 leaves indX hidden.
                if (ship1.offenseType > 0)
                {
                    if (ship1.powerCharge >= ship1.offenseCost)
                    {
                        spriteBatch.Draw(indX, new Vector2((320 - 192) + 50, 72 + 55), Color.White);
                    }
                }
                if (ship1.defenseType > 0)
                {
                    if (ship1.powerCharge >= ship1.defenseCost)
                    {
                        spriteBatch.Draw(indB, new Vector2((320 - 192) + 130, 72 + 55), Color.White);
                    }
                }
                if (ship1.offenseType2 > 0)
                {
                    if (ship1.powerCharge >= ship1.offenseCost2)
                    {
                        spriteBatch.Draw(indLB, new Vector2((320 - 192), 72 + 55), Color.White);
                    }
                }
                if (ship1.defenseType2 > 0)
                {
                    if (ship1.powerCharge >= ship1.defenseCost2)
                    {
                        spriteBatch.Draw(indRB, new Vector2((320 - 192) + 180, 72 + 55), Color.White);
                    }
                }
            }

            // A bossEnemy of 99 marks a stage with no boss. bossMaxHealth must be positive, which
            // also keeps the division below from dividing by zero. The boss's health is read from
            // baddy[90], and the bar scales to 500 pixels, so health 250 of 1000 gives
            // 500*250/1000 = 125.
            if (theLevels[(currentStage)].bossEnemy != 99 && bossMaxHealth > 0)
            {
                spriteBatch.Draw(bossbar1, new Vector2(385, 72), Color.White);
                int bosslen = 500 * baddy[90].health / bossMaxHealth;
                
                spriteBatch.Draw(bossbar2, new Rectangle(390, 77, bosslen, 20), Color.White);
            }

			// The purchase prompt needs a loaded profile, trial mode and a game that is not
			// paused. The signed-in gamer is looked up on up1, the controller chosen on the title
			// screen.
			if (playerName != "NO PROFILE LOADED" && Guide.IsTrialMode == true && gameState != GS_PAUSED)
			{
				SignedInGamer gamerIn = Gamer.SignedInGamers[up1];
				if (gamerIn.Privileges.AllowPurchaseContent == true)
				{
                    // purchCount goes up once per call and wraps from 100 back to 1. The text is
                    // hidden for counts 2 to 50 and shown for 51 to 100, about 49 calls off and 50
                    // on, so it blinks at a rate that follows the draw rate.
                    purchCount++;
                    if (purchCount > 50)
                    {
                        spriteBatch.DrawString(font, "Press Y to Purchase!", new Vector2(800, 72), Color.White);
                    }
                    if (purchCount >= 100)
                    {
                        purchCount = 1;
                    }

				}
			}
			
		}

        /// <summary>
        /// Live enemy bullets are drawn with their own sprites; dead ones are skipped.
        /// </summary>
        public void drawEnemyBullets()
        {
            foreach (BadBullet bB in enemyBullets)
            {
                if (bB.alive == true)
                {
                    spriteBatch.Draw(bB.sprite, bB.position, Color.White);
                }
            }
        }

        /// <summary>
        /// Only the hangar background is drawn here, at the origin.
        /// </summary>
        public void drawWepSelectionScreen()
        {
            spriteBatch.Draw(wepSelBack.sprite, new Vector2(0, 0), Color.White);
        }

        #region Update Functions

        /// <summary>
        /// Runs each frame while the game is paused. It reads nowGPState and lastGPState without
        /// polling them here and acts only when A goes from released to pressed. Option 1 resumes
        /// play, option 2 cycles hudType between 1 and 2, and option 3 leaves for the hangar.
        /// </summary>
        public void updatePauseScreen()
        {
            optionScreenMove();
            // Holding hudCount at 300 keeps the HUD panel in drawStatus visible for the whole
            // pause, whatever hudType is.
            hudCount = 300;

            if (nowGPState.Buttons.A == ButtonState.Pressed)
            {
                if (lastGPState.Buttons.A == ButtonState.Released)
                {
                    // Resuming only switches gameState back; no gameplay values are reset.
                    if (selectedOption == 1)
                    {
                        
                        gameState = GS_GAMEPLAYING;
                    }
                    if (selectedOption == 2)
                    {
                        // hudType goes from 1 to 2 and wraps back to 1; a value of 0 would step to
                        // 1.
                        hudType++;
                        if (hudType > 2)
                        {
                            hudType = 1;
                        }
                    }
                    if (selectedOption == 3)
                    {
                        selectedOption = 1;
                        numberOfOptions = 6;
                        subScreen = 1;
                        // currentStage goes back to 0, so the next run starts from index 0 of
                        // theLevels, which drawStatus also indexes.
                        currentStage = 0;
                        // These fields are set before the state switch, so the hangar starts
                        // at its first sub-screen with six options, and the title music is forced
                        // to restart. Vibration is cleared because it would otherwise carry on
                        // outside gameplay.
                        resetState();
                        gameState = GS_WEAPONSELECT;
                        musicController.musicActivated = false;
                        musicController.playTitleMusic();
                        GamePad.SetVibration(up1, 0, 0);
                    }
                }
            }
        }

        /// <summary>
        /// A state machine keyed on subScreen. The blocks are separate ifs tested in the order 1,
        /// 2, 3, 4, 11, 12, 5, 6, 7, 21. So when a block moves subScreen to a value tested later,
        /// that block also runs in the same call with the same pad states; for example, 2 goes to 3
        /// and, in trial mode, straight on into 5. playTitleMusic is called on every frame of the
        /// title screen.
        /// </summary>
        public void updateTitleScreen()
        {
            musicController.playTitleMusic();
            if (subScreen == 1)
            {
				// Sign-in monitoring is off while waiting for Start and is turned back on in
				// sub-screen 2, once a controller has been chosen.
				MonitorSignings = false;
                numberOfOptions = 1;

                trialModeOn = Guide.IsTrialMode;

                // All four pads are polled, and each fresh reading is compared with the single
                // shared lastGPState. The pads are checked in order One to Four, so if several
                // press Start in the same frame, the last one checked becomes up1. After these
                // checks, nowGPState holds pad Four's reading.
                nowGPState = GamePad.GetState(PlayerIndex.One);
                if (nowGPState.Buttons.Start == ButtonState.Pressed)
                {
                    if (lastGPState.Buttons.Start == ButtonState.Released)
                    {
                        ship1.reset();
                        up1 = PlayerIndex.One;
                        subScreen = 2;
                    }
                }

                nowGPState = GamePad.GetState(PlayerIndex.Two);
                if (nowGPState.Buttons.Start == ButtonState.Pressed)
                {
                    if (lastGPState.Buttons.Start == ButtonState.Released)
                    {
                        ship1.reset();
                        up1 = PlayerIndex.Two;
                        subScreen = 2;
                    }
                }

                nowGPState = GamePad.GetState(PlayerIndex.Three);
                if (nowGPState.Buttons.Start == ButtonState.Pressed)
                {
                    if (lastGPState.Buttons.Start == ButtonState.Released)
                    {
                        ship1.reset();
                        up1 = PlayerIndex.Three;
                        subScreen = 2;
                    }
                }

                nowGPState = GamePad.GetState(PlayerIndex.Four);
                if (nowGPState.Buttons.Start == ButtonState.Pressed)
                {
                    if (lastGPState.Buttons.Start == ButtonState.Released)
                    {
                        ship1.reset();
                        up1 = PlayerIndex.Four;
                        subScreen = 2;
                    }
                }

            }

            if (subScreen == 2)
            {
                // Looks up the gamer signed in on the chosen pad. With a profile, the flow moves
                // on to sub-screen 3. Without one, playerName gets the marker string that
                // drawStatus tests, and the game leaves the title flow for GS_NOPROFILE.
                SignedInGamer gamerIn = Gamer.SignedInGamers[up1];
                if (gamerIn != null)
                {
                    playerName = gamerIn.Gamertag;
                    numberOfOptions = 3;
                    selectedOption = 1;
                    subScreen = 3;
                    trialModeOn = Guide.IsTrialMode;
					MonitorSignings = true;
                }
                else
                {
                    playerName = "NO PROFILE LOADED";
                    gameState = GS_NOPROFILE;
					MonitorSignings = true;
                }
            }

			

            if (subScreen == 3)
            {
                trialModeOn = Guide.IsTrialMode;
                
                // Trial mode skips storage completely: canISave is cleared and the flow jumps to
                // the three-option main menu, sub-screen 5.
                if (trialModeOn == true)
                {
                    canISave = false;
                    subScreen = 5;
                    selectedOption = 1;
                    numberOfOptions = 3;
                    
                }

                // PromptMe is tried once. beenPrompted is set only after it returns, so if it
                // throws, the exception is swallowed and the prompt is tried again on the next
                // call. When not in trial mode, this block does not itself leave sub-screen 3.
                if (beenPrompted == false && trialModeOn == false)
                {
                    try
                    {
                        PromptMe(); 
                        beenPrompted = true;
                    }
                    catch (Exception)
                    {

                    }
                }
            }

            if (subScreen == 4)
            {
                // Clearing beenPrompted lets a later return to sub-screen 3 prompt again.
                beenPrompted = false;
                // Without storage, the flow shows the one-option notice, sub-screen 11.
                if (canISave == false)
                {
                    
                    selectedOption = 1;
                    numberOfOptions = 1;
                    subScreen = 11;
                }

                if (canISave == true)
                {
                    try
                    {
                        // The options file is loaded only if it exists and the save device is
                        // ready. A missing file and a failed load both lead to sub-screen 12,
                        // where the player chooses between saving and going on without saving.
                        if (Global.SaveDevice.FileExists(Global.containerName, Global.fileName_options) == true && Global.SaveDevice.IsReady == true)
                        {
                            try
                            {
                                STOloadGame();
                            }
                            catch (Exception)
                            {
                                selectedOption = 1;
                                numberOfOptions = 2;
                                subScreen = 12;
                            }
                        }
                        else
                        {
                            selectedOption = 1;
                            numberOfOptions = 2;
                            subScreen = 12;
                        }
                    }
                    catch (Exception)
                    {
                        // If the storage checks themselves throw, saving is turned off and the
                        // flow stays on sub-screen 4; the next call then takes the canISave false
                        // path to sub-screen 11.
                        canISave = false;
                    }

                }
            }

            if (subScreen == 11)
            {
                optionScreenMove();
                if (nowGPState.Buttons.A == ButtonState.Pressed)
                {
                    if (lastGPState.Buttons.A == ButtonState.Released)
                    {
                        // selectedOption is not reset here; it is still 1 from sub-screen 4.
                        subScreen = 5;
                        numberOfOptions = 3;
                    }
                }
            }

            if (subScreen == 12)
            {
                optionScreenMove();
                if (nowGPState.Buttons.A == ButtonState.Pressed)
                {
                    if (lastGPState.Buttons.A == ButtonState.Released)
                    {
                        // Option 1 tries to write the save and turns saving on only if that works;
                        // option 2 turns saving off. Either way, the flow then goes to the main
                        // menu.
                        if (selectedOption == 1)
                        {
                            try
                            {
                                STOsaveGame();
                                canISave = true;
                            }
                            catch (Exception)
                            {
                                canISave = false;
                            }

                        }
                        if (selectedOption == 2)
                        {
                            canISave = false;
                        }

                        subScreen = 5;
                        numberOfOptions = 3;
                    }
                }
            }

            if (subScreen == 5)
            {
                optionScreenMove();
                if (nowGPState.Buttons.A == ButtonState.Pressed)
                {
                    if (lastGPState.Buttons.A == ButtonState.Released)
                    {
                        // Main menu. Option 1 opens the five-entry difficulty list (sub-screen 7)
                        // and keeps the highlight at 1, option 2 goes to the instruction book
                        // through sub-screen 6, and option 3 exits the game. B returns to the
                        // Start prompt on sub-screen 1.
                        if (selectedOption == 1)
                        {
                            subScreen = 7;
                            numberOfOptions = 5;
                        }
                        if (selectedOption == 2)
                        {
                            subScreen = 6;
                            selectedOption = 1;
                            numberOfOptions = 1;
                        }
                        if (selectedOption == 3)
                        {
                            this.Exit();
                        }
                    }
                }
                if (nowGPState.Buttons.B == ButtonState.Pressed)
                {
                    if (lastGPState.Buttons.B == ButtonState.Released)
                    {
                        subScreen = 1;
                    }
                }
            }

            // Sub-screen 6 only prepares the book: it opens at page 1 and hands over to sub-screen
            // 21 within this same call.
            if (subScreen == 6)
            {
                subScreen = 21;
                pages = 1;
            }

            if (subScreen == 7)
            {
                optionScreenMove();
                if (nowGPState.Buttons.A == ButtonState.Pressed)
                {
                    if (lastGPState.Buttons.A == ButtonState.Released)
                    {
                        subScreen = 1;
                        // The ship is marked alive before the hangar, so gameplay starts with a
                        // ship that drawPlayers will show.
                        ship1.alive = true;
                        // The difficulty menu has five entries, and the 1-based option index
                        // becomes skillLevel directly. gameState is set to GS_WEAPONSELECT, so the
                        // hangar comes next.
                        skillLevel = selectedOption;
                        selectedOption = 1;
                        numberOfOptions = 6;
                        subScreen = 1;
                        gameState = GS_WEAPONSELECT;
                    }
                }
                // B backs out of difficulty select to the main menu with the first entry
                // highlighted.
                if (nowGPState.Buttons.B == ButtonState.Pressed)
                {
                    if (lastGPState.Buttons.B == ButtonState.Released)
                    {
                        selectedOption = 1;
                        numberOfOptions = 3;
                        subScreen = 5;
                    }
                }
            }

            if (subScreen == 21)
            {
                instructionBookUpdate();
            }
        }

        /// <summary>
        /// Unlike the other menu handlers, this method polls up1 itself, moving nowGPState into
        /// lastGPState first, so it finds edges from its own readings. A page turn needs the left
        /// stick to cross 0.10 in a direction, or a D-pad edge; holding either one turns only one
        /// page.
        /// </summary>
        public void instructionBookUpdate()
        {
            lastGPState = nowGPState;
            nowGPState = GamePad.GetState(up1);
            maxPages = 7;
            if ((nowGPState.ThumbSticks.Left.X >= 0.10f && lastGPState.ThumbSticks.Left.X < 0.10f) || (nowGPState.DPad.Right == ButtonState.Pressed && lastGPState.DPad.Right == ButtonState.Released))
            {
                pages++;
            }
            if ((nowGPState.ThumbSticks.Left.X <= -0.10f && lastGPState.ThumbSticks.Left.X > -0.10f) || (nowGPState.DPad.Left == ButtonState.Pressed && lastGPState.DPad.Left == ButtonState.Released))
            {
                pages--;
            }
            // Pages wrap within 1 to maxPages (7): turning right on page 7 gives 8, which becomes
            // 1, and turning left on page 1 gives 0, which becomes 7.
            if (pages < 1)
            {
                pages = maxPages;
            }
            if (pages > maxPages)
            {
                pages = 1;
            }
            

            // B closes the book and returns to the main menu with option 2, the entry that opened
            // it, highlighted.
            if (nowGPState.Buttons.B == ButtonState.Pressed)
            {
                if (lastGPState.Buttons.B == ButtonState.Released)
                {
                    numberOfOptions = 3;
                    selectedOption = 2;
                    subScreen = 5;
                }
            }
        }

        #endregion


    }
}
