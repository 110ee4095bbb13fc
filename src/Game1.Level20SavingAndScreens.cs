/*
 * Sets up the game's stage table and holds helpers for power-up drops, pooled sound playback,
 * centred text, module-level maths, the boss-stage barrier, the splash and game-complete screens,
 * and saving and loading. makeLev20 fills theLevels, and lastStage marks its final entry.
 * STOsaveGame and STOloadGame both depend on the EasyStorage device that PromptMe selects and
 * stores in Global.SaveDevice. SaveGame writes the player's ship state one value per line, and
 * STOloadGame reads it back in exactly the same order. The update methods share lastGPState and
 * nowGPState to detect fresh button presses, and the screens move between each other through
 * gameState, subScreen and the menu option counters.
 */
using System;
using System.IO;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;

using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Input;
using EasyStorage;

namespace ETMD_NEW
{
	public partial class Game1 : Microsoft.Xna.Framework.Game
	{
		#region NEW GAME MAKER STUFF INCLUDED IN GAME1
		
		/// <summary>
		/// Builds stages 0 to 17. For each enemy stage, every Spawn call takes the stage index and
		/// a slot number. The enemySprite entry with that same slot number picks the texture from
		/// baddySprites. enemyTypes counts the slots used, so slots must run from 0 to enemyTypes-1
		/// with no gaps.
		/// </summary>
		public void makeLev20()//the actual level code per game is stored in the 'level' class, instanced in Game1
		{
			// The array has 20 entries, but only indices 0 to 17 are filled below, so entries 18
			// and 19 stay null.
			theLevels = new level[20];
			
			//sprites for these levels:
			baddySprites[0] = Content.Load<Texture2D>("Sprites//speeders");
			baddySprites[1] = Content.Load<Texture2D>("Sprites//spiker");
			baddySprites[2] = Content.Load<Texture2D>("Sprites//mini18");
			baddySprites[3] = Content.Load<Texture2D>("Sprites//lightShip");
			baddySprites[4] = Content.Load<Texture2D>("Sprites//metalKam");
			baddySprites[5] = Content.Load<Texture2D>("Sprites//floorBall");
			baddySprites[6] = Content.Load<Texture2D>("Sprites//brainy");
			baddySprites[7] = Content.Load<Texture2D>("Sprites//swoop");
			baddySprites[8] = Content.Load<Texture2D>("Sprites//alien1");
			baddySprites[9] = Content.Load<Texture2D>("Sprites//fireShip");

			// Stage 0 has no enemy types and only its length set.
			theLevels[0] = new level();
			theLevels[0].levelLength = 150;
			theLevels[0].enemyTypes = 0;
			
			// Stages 1 to 5 use six enemy types, stages 6 to 10 use seven, and stages 11 to 15 use
			// eight.
			theLevels[1] = new level();
			SpawnMini18(1, 0);
			SpawnFloorBall(1, 1);
			SpawnKamikaze(1, 2);
			SpawnSpeeder(1, 3);
			SpawnMetalKam(1, 4);
			SpawnSwoop(1, 5);
			theLevels[1].enemySprite[0] = 2;//mini 18
			theLevels[1].enemySprite[1] = 5;//floor ball
			theLevels[1].enemySprite[2] = 8;//alien1

			theLevels[1].enemySprite[3] = 0;//speeders
			theLevels[1].enemySprite[4] = 4;//metal kam
			theLevels[1].enemySprite[5] = 7;//swoop
			theLevels[1].levelLength = 500;
			theLevels[1].enemyTypes = 6;

			theLevels[2] = new level();
			SpawnFloorBall(2, 0);
			SpawnMini18(2, 1);
			SpawnBrain(2, 2);
			SpawnSwoop(2, 3);
			SpawnFireShip(2, 4);
			SpawnSpeeder(2, 5);
			theLevels[2].enemySprite[0] = 5;//floor ball
			theLevels[2].enemySprite[1] = 2;//mini 18
			theLevels[2].enemySprite[2] = 6;//brainy
			theLevels[2].enemySprite[3] = 7;//swoop
			theLevels[2].enemySprite[4] = 9;//fir” ship
			theLevels[2].enemySprite[5] = 0;//speeders
			theLevels[2].levelLength = 500;
			theLevels[2].enemyTypes = 6;

			theLevels[3] = new level();
			SpawnBrain(3, 0);
			SpawnSwoop(3, 1);
			SpawnMini18(3, 2);
			SpawnMetalKam(3, 3);
			SpawnFireShip(3, 4);
			SpawnFloorBall(3, 5);
			theLevels[3].enemySprite[0] = 6;//brainy
			theLevels[3].enemySprite[1] = 7;//swoop
			theLevels[3].enemySprite[2] = 2;//mini 18
			theLevels[3].enemySprite[3] = 4;//metalkam
			theLevels[3].enemySprite[4] = 9;//firring ship
			theLevels[3].enemySprite[5] = 5;//floor ball
			theLevels[3].levelLength = 500;
			theLevels[3].enemyTypes = 6;

			theLevels[4] = new level();
			SpawnSwoop(4, 0);
			SpawnKamikaze(4, 1);
			SpawnBrain(4, 2);
			SpawnMetalKam(4, 3);
			SpawnLightShip(4, 4);
			SpawnSpeeder(4, 5);
			theLevels[4].enemySprite[0] = 7;//Swoop
			theLevels[4].enemySprite[1] = 8;//Alien1
			theLevels[4].enemySprite[2] = 6;//Brain
			theLevels[4].enemySprite[3] = 4;//Metal Kam
			theLevels[4].enemySprite[4] = 3;//Light
			theLevels[4].enemySprite[5] = 0;//speeders
			theLevels[4].levelLength = 500;
			theLevels[4].enemyTypes = 6;

			theLevels[5] = new level();
			SpawnMetalKam(5, 0);
			SpawnSpeeder(5, 1);
			SpawnMini18(5, 2);
			SpawnFireShip(5, 3);
			SpawnLightShip(5, 4);
			SpawnBrain(5, 5);
			theLevels[5].enemySprite[0] = 4;//Metal Kam
			theLevels[5].enemySprite[1] = 0;//Speeders
			theLevels[5].enemySprite[2] = 2;//Mini 18
			theLevels[5].enemySprite[3] = 9;//Fire Ship
			theLevels[5].enemySprite[4] = 3;//Light
			theLevels[5].enemySprite[5] = 6;//Brain Sucker
			theLevels[5].levelLength = 500;
			theLevels[5].enemyTypes = 6;

			theLevels[6] = new level();
			SpawnMini18(6, 0);
			SpawnSwoop(6, 1);
			SpawnFireShip(6, 2);
			SpawnSpeeder(6, 3);
			SpawnLightShip(6, 4);
			SpawnFloorBall(6, 5);
			SpawnSpiker(6, 6);
			theLevels[6].enemySprite[0] = 2;//M18
			theLevels[6].enemySprite[1] = 7;//Swoop
			theLevels[6].enemySprite[2] = 9;//Fire
			theLevels[6].enemySprite[3] = 0;//Speeders
			theLevels[6].enemySprite[4] = 3;//Light
			theLevels[6].enemySprite[5] = 5;//Floor Ball
			theLevels[6].enemySprite[6] = 1;//Spiker
			theLevels[6].levelLength = 500;
			theLevels[6].enemyTypes = 7;

			theLevels[7] = new level();
			SpawnLightShip(7, 0);
			SpawnMini18(7, 1);
			SpawnSpiker(7, 2);
			SpawnSwoop(7, 3);
			SpawnFireShip(7, 4);
			SpawnSpeeder(7, 5);
			SpawnKamikaze(7, 6);
			theLevels[7].enemySprite[0] = 3;//Light
			theLevels[7].enemySprite[1] = 2;//M18
			theLevels[7].enemySprite[2] = 1;//Spiker
			theLevels[7].enemySprite[3] = 7;//Swoop
			theLevels[7].enemySprite[4] = 9;//Fire Ship
			theLevels[7].enemySprite[5] = 0;//Speeders
			theLevels[7].enemySprite[6] = 8;//Kamikaze
			theLevels[7].levelLength = 500;
			theLevels[7].enemyTypes = 7;

			theLevels[8] = new level();
			SpawnLightShip(8, 0);
			SpawnSpiker(8, 1);
			SpawnMetalKam(8, 2);
			SpawnFloorBall(8, 3);
			SpawnFireShip(8, 4);
			SpawnSwoop(8, 5);
			SpawnBrain(8, 6);
			theLevels[8].enemySprite[0] = 3;//Light
			theLevels[8].enemySprite[1] = 1;//Spiker
			theLevels[8].enemySprite[2] = 4;//Metal
			theLevels[8].enemySprite[3] = 5;//Floor Ball
			theLevels[8].enemySprite[4] = 9;//Fire Ship
			theLevels[8].enemySprite[5] = 7;//Swoop
			theLevels[8].enemySprite[6] = 6;//Brainy
			theLevels[8].levelLength = 500;
			theLevels[8].enemyTypes = 7;

			theLevels[9] = new level();
			SpawnMini18(9, 0);
			SpawnMetalKam(9, 1);
			SpawnSwoop(9, 2);
			SpawnLightShip(9, 3);
			SpawnKamikaze(9, 4);
			SpawnFireShip(9, 5);
			SpawnSpeeder(9, 6);
			theLevels[9].enemySprite[0] = 2;//M18
			theLevels[9].enemySprite[1] = 4;//Metal Kam
			theLevels[9].enemySprite[2] = 7;//Swoop
			theLevels[9].enemySprite[3] = 3;//Light
			theLevels[9].enemySprite[4] = 8;//Kamikaze
			theLevels[9].enemySprite[5] = 9;//Fire Ship
			theLevels[9].enemySprite[6] = 0;//Speeders
			theLevels[9].levelLength = 500;
			theLevels[9].enemyTypes = 7;

			theLevels[10] = new level();
			SpawnFireShip(10, 0);
			SpawnSpiker(10, 1);
			SpawnSwoop(10, 2);
			SpawnSpeeder(10, 3);
			SpawnBrain(10, 4);
			SpawnLightShip(10, 5);
			SpawnMetalKam(10, 6);
			theLevels[10].enemySprite[0] = 9;//Fire Ship
			theLevels[10].enemySprite[1] = 1;//Spiker
			theLevels[10].enemySprite[2] = 7;//Swoop
			theLevels[10].enemySprite[3] = 0;//Speeders
			theLevels[10].enemySprite[4] = 6;//Brainy
			theLevels[10].enemySprite[5] = 3;//Light
			theLevels[10].enemySprite[6] = 4;//Metal Kam
			theLevels[10].levelLength = 500;
			theLevels[10].enemyTypes = 7;

			theLevels[11] = new level();
			SpawnSpiker(11, 0);
			SpawnFloorBall(11, 1);
			SpawnSwoop(11, 2);
			SpawnMetalKam(11, 3);
			SpawnMini18(11, 4);
			SpawnFireShip(11, 5);
			SpawnBrain(11, 6);
			SpawnKamikaze(11, 7);
			theLevels[11].enemySprite[0] = 1;//Spiker
			theLevels[11].enemySprite[1] = 5;//Floor Ball
			theLevels[11].enemySprite[2] = 7;//Swoop
			theLevels[11].enemySprite[3] = 4;//Metal Kam
			theLevels[11].enemySprite[4] = 2;//M18
			theLevels[11].enemySprite[5] = 9;//Fire Ship
			theLevels[11].enemySprite[6] = 6;//Brainy
			theLevels[11].enemySprite[7] = 8;//Kamikaze
			theLevels[11].levelLength = 500;
			theLevels[11].enemyTypes = 8;

			theLevels[12] = new level();
			SpawnMetalKam(12, 0);
			SpawnBrain(12, 1);
			SpawnSpeeder(12, 2);
			SpawnLightShip(12, 3);
			SpawnFloorBall(12, 4);
			SpawnSpiker(12, 5);
			SpawnFireShip(12, 6);
			SpawnSwoop(12, 7);
			theLevels[12].enemySprite[0] = 4;//Metal Kam
			theLevels[12].enemySprite[1] = 6;//Brainy
			theLevels[12].enemySprite[2] = 0;//Speeders
			theLevels[12].enemySprite[3] = 3;//Light
			theLevels[12].enemySprite[4] = 5;//Floor Bal
			theLevels[12].enemySprite[5] = 1;//Spiker
			theLevels[12].enemySprite[6] = 9;//Fire Ship
			theLevels[12].enemySprite[7] = 7;//Swoop
			theLevels[12].levelLength = 500;
			theLevels[12].enemyTypes = 8;

			theLevels[13] = new level();
			SpawnSwoop(13, 0);
			SpawnLightShip(13, 1);
			SpawnMetalKam(13, 2);
			SpawnBrain(13, 3);
			SpawnFloorBall(13, 4);
			SpawnKamikaze(13, 5);
			SpawnSpeeder(13, 6);
			SpawnFireShip(13, 7);
			theLevels[13].enemySprite[0] = 7;//Swoop
			theLevels[13].enemySprite[1] = 3;//Light
			theLevels[13].enemySprite[2] = 4;//Metal
			theLevels[13].enemySprite[3] = 6;//Brainy
			theLevels[13].enemySprite[4] = 5;//Floor Ball
			theLevels[13].enemySprite[5] = 8;//Kamikaze
			theLevels[13].enemySprite[6] = 0;//Speeders
			theLevels[13].enemySprite[7] = 9;//Fire Ship
			theLevels[13].levelLength = 500;
			theLevels[13].enemyTypes = 8;

			theLevels[14] = new level();
			SpawnMini18(14, 0);
			SpawnSwoop(14, 1);
			SpawnBrain(14, 2);
			SpawnMetalKam(14, 3);
			SpawnFloorBall(14, 4);
			SpawnSpeeder(14, 5);
			SpawnKamikaze(14, 6);
			SpawnFireShip(14, 7);
			theLevels[14].enemySprite[0] = 2;//M18
			theLevels[14].enemySprite[1] = 7;//Swoop
			theLevels[14].enemySprite[2] = 6;//Brainy
			theLevels[14].enemySprite[3] = 4;//Metal
			theLevels[14].enemySprite[4] = 5;//Floor Ball
			theLevels[14].enemySprite[5] = 0;//Speeders
			theLevels[14].enemySprite[6] = 8;//Kamikaze
			theLevels[14].enemySprite[7] = 9;//Fire Ship
			theLevels[14].levelLength = 500;
			theLevels[14].enemyTypes = 8;

			theLevels[15] = new level();
			SpawnFloorBall(15, 0);
			SpawnSpiker(15, 1);
			SpawnLightShip(15, 2);
			SpawnMetalKam(15, 3);
			SpawnBrain(15, 4);
			SpawnMini18(15, 5);
			SpawnKamikaze(15, 6);
			SpawnSwoop(15, 7);
			theLevels[15].enemySprite[0] = 5;//Floor Ball
			theLevels[15].enemySprite[1] = 1;//Spiker
			theLevels[15].enemySprite[2] = 3;//Light
			theLevels[15].enemySprite[3] = 4;//Metal
			theLevels[15].enemySprite[4] = 6;//Brainy
			theLevels[15].enemySprite[5] = 2;//M18
			theLevels[15].enemySprite[6] = 8;//Kamikaze
			theLevels[15].enemySprite[7] = 7;//Swoop
			theLevels[15].levelLength = 500;
			theLevels[15].enemyTypes = 8;

			// Stage 16 has no enemy types and is the only stage here with emergency set.
			theLevels[16] = new level();
			theLevels[16].levelLength = 250;
			theLevels[16].enemyTypes = 0;
			theLevels[16].emergency = true;

			theLevels[17] = new level();
			// The boss texture goes into slot 11. Slot 10 is not loaded by this method.
			baddySprites[11] = Content.Load<Texture2D>("Boss//boss20");
			SpawnBoss20(17, 0);
			theLevels[17].enemySprite[0] = 11;
			// bossEnemy refers to slot 0, which holds the single boss type spawned just above.
			theLevels[17].bossEnemy = 0;
			theLevels[17].levelLength = 60;
			theLevels[17].enemyTypes = 1;
			
			// Marks stage 17, the boss stage, as the final stage.
			lastStage = 17;
		}

		/// <summary>
		/// Revives the first dead entry in pow at powPos. code selects the kind of drop. If every
		/// entry is alive, nothing is placed.
		/// </summary>
		public void makePowerUp(Vector2 powPos, int code)
		{
			int newPowType = 0;
			int xCheck;

			if (code == 1)
			{
				// xCheck is 1 to 6. Values 1 to 4 give type 1 and values 5 or 6 give type 2, so
				// the odds are four in six against two in six.
				xCheck = random.Next(6) + 1;
				if (xCheck < 5)newPowType = 1;
				if (xCheck > 4) newPowType = 2;
			}
			if (code == 0)
			{
				newPowType = 3;
			}

			// The placed flag makes sure only the first free slot is used, even though the loop
			// runs over the whole array.
			bool placed = false;
			for (int i = 0; i < pow.Length; i++) { 
				if(placed==false){ 
					// For a code other than 0 or 1, newPowType stays 0. The slot is still made
					// alive and moved, but it keeps whatever type and sprite it had before.
					if (pow[i].alive == false) { 
						if (newPowType == 1) { 
							pow[i].type = 1;
							pow[i].sprite = puHealth;
							} 
						if (newPowType == 2) { 
							pow[i].type = 2;
							pow[i].sprite = puPower;
							} 
						if (newPowType == 3) { 
							pow[i].type = 3;
							pow[i].sprite = puSalv10;
							} 
						pow[i].alive = true;
						pow[i].position = powPos;
						placed = true;
						}
				}


			}
		}
		
		/// <summary>
		/// Plays sound effects from pools of instances, which lets the same effect overlap itself.
		/// Each call plays the current instance, then advances that pool's index and wraps it.
		/// Sound codes outside 1 to 6 do nothing.
		/// </summary>
		public void SFPlayer(int theSound)
		{
			if (theSound == 1) {
				sfx_laser[sfInd_laser].Play ();
				sfInd_laser++;
				// Laser, explosion and enemy-fire pools wrap after 50 entries, so their arrays
				// need at least 50 instances. For example, index 49 plays and then resets to 0.
				if (sfInd_laser >= 50) sfInd_laser = 0;
			}
			if (theSound == 2) {
				sfx_explode[sfInd_explode].Play ();
				sfInd_explode++;
				if (sfInd_explode >= 50) sfInd_explode = 0;
			}
			if (theSound == 3) {
				sfx_badFire[sfInd_badFire].Play ();
				sfInd_badFire++;
				if (sfInd_badFire >= 50) sfInd_badFire = 0;
			}
			if (theSound == 4){
				// The codes 4, 5 and 6 pools wrap after 10 entries.
				sfx_off[sfInd_off].Play ();
				sfInd_off++;
				if (sfInd_off >= 10) sfInd_off = 0;
			}
			if (theSound == 5) {
				sfx_def[sfInd_def].Play ();
				sfInd_def++;
				if (sfInd_def >= 10)sfInd_def = 0;
			}
			if (theSound == 6){
				sfx_pow[sfInd_pow].Play ();
				sfInd_pow++;
				if (sfInd_pow >= 10)sfInd_pow = 0;
			}
		}
		
		/// <summary>
		/// Creates an EasyStorage save device for player up1. It is added to Components so the game
		/// updates it, and it is kept in saveDevice.
		/// </summary>
		void PromptMe()
		{
			EasyStorageSettings.SetSupportedLanguages(EasyStorage.Language.English);
			PlayerSaveDevice device = new PlayerSaveDevice(up1);
			Components.Add(device);
			saveDevice = device;
			// Setting Response to Prompt makes the device ask for storage again. A disconnect is
			// handled the same way.
			device.DeviceSelectorCanceled += delegate(object s, SaveDeviceEventArgs e)
			{ e.Response = SaveDeviceEventResponse.Prompt; };
			
			// Handle the device disconnecting
			device.DeviceDisconnected += delegate(object s, SaveDeviceEventArgs e)
			{ e.Response = SaveDeviceEventResponse.Prompt; };
			// The DeviceSelected handler below is attached after this call returns.
			device.PromptForDevice();

			// On selection, the device is stored globally for save and load, saving is enabled,
			// and the screen moves to subScreen 4.
			device.DeviceSelected += delegate(object s, EventArgs e)
			{     
				Global.SaveDevice = (SaveDevice)s;
				subScreen = 4;
				canISave = true;};

			// This is a second handler on the same cancel event, so a cancel both sets the
			// re-prompt response and disables saving.
			device.DeviceSelectorCanceled += delegate(object s, SaveDeviceEventArgs e)
			{ 
				canISave = false; 
				subScreen = 4;};
			
		}

		/// <summary>
		/// Saves in the background through SaveGame. If the device is not ready, the call does
		/// nothing.
		/// </summary>
		public void STOsaveGame()
		{
			if (Global.SaveDevice.IsReady)
			{
				Global.SaveDevice.SaveAsync(Global.containerName, Global.fileName_options, SaveGame);
			}
		}
		
		/// <summary>
		/// Reads the file written by SaveGame. If the file is missing, the screen goes to subScreen
		/// 1 instead.
		/// </summary>
		public void STOloadGame ()
		{
			if (Global.SaveDevice.FileExists(Global.containerName, Global.fileName_options))
			{  
				Global.SaveDevice.Load(Global.containerName, Global.fileName_options, stream =>
				{
					using(StreamReader reader = new StreamReader(stream))
					{						

						// Each value is one line, read in the same order SaveGame writes it. A
						// line that does not parse makes int.Parse or bool.Parse throw.
						ship1.chosenWeapon = int.Parse(reader.ReadLine());
						ship1.chosenOff = int.Parse(reader.ReadLine()); 
						ship1.chosenOff2 = int.Parse(reader.ReadLine()); 
						ship1.chosenDef = int.Parse(reader.ReadLine()); 
						ship1.chosenDef2 = int.Parse(reader.ReadLine()); 
						ship1.chosenSid = int.Parse(reader.ReadLine()); 
						ship1.speed = int.Parse(reader.ReadLine()); 
						ship1.maxSpeed = int.Parse(reader.ReadLine()); 						
						ship1.powerMax = int.Parse(reader.ReadLine()); 
						ship1.powerGain = int.Parse(reader.ReadLine()); 					
						// Only weapon damage indices 1 to 18 are stored. Index 0 is not read.
						for(int i = 1; i < 19; i++) ship1.zWeaponDamage[i] = int.Parse(reader.ReadLine());
						for(int i = 0; i < 6; i++) ship1.zOffenseLevel[i] = int.Parse(reader.ReadLine());
						for(int i = 0; i < 6; i++) ship1.zDefenseLevel[i] = int.Parse(reader.ReadLine());
						for(int i = 0; i < 13; i++) ship1.zSideDam[i] = int.Parse(reader.ReadLine());
						ship1.maxHealth = int.Parse(reader.ReadLine());
						ship1.salvage = int.Parse(reader.ReadLine()); 						
						hudType = int.Parse(reader.ReadLine()); 
						// The five unlock and skill flags are interleaved for each i, matching the
						// writer's loop.
						for(int i = 0; i < 6; i++) 
						{
							ship1.unlockSector2[i] = bool.Parse(reader.ReadLine());
							ship1.unlockSector3[i] = bool.Parse(reader.ReadLine());
							ship1.unlockSector4[i] = bool.Parse(reader.ReadLine());
							ship1.unlockSector5[i] = bool.Parse(reader.ReadLine());
							ship1.skillBeaten[i] = bool.Parse(reader.ReadLine());
						}
						// In total the file holds 187 lines: 10 + 18 + 6 + 6 + 13 + 3 integers, 30
						// flags and 101 level flags.
						for(int i = 0; i < 101; i++) ship1.levelCompleted[i] = bool.Parse(reader.ReadLine());
						// After a successful load the screen moves to subScreen 5 with a
						// three-option menu.
						subScreen = 5;
						selectedOption = 1;
						numberOfOptions = 3;
					}	
				});
			} else {
				subScreen = 1;
			}
		}

		public void CentreText(string theText, float Y, float X)
		{
			Vector2 textSize;			
			float textWidth, newX;
			textSize = font.MeasureString(theText);
			// Halving the width on the next line centres the text on X. Note the arguments are
			// passed Y first, then X.
			textWidth = textSize.X;
			newX = X - (textWidth / 2);

			spriteBatch.DrawString(font, theText, new Vector2(newX, Y), Color.Green);
		}

		/// <summary>
		/// Works like CentreText but draws in white. For example, text 200 pixels wide centred on X
		/// 640 starts at 540.
		/// </summary>
		public void CentreTextWhite(string theText, float Y, float X)
		{
			Vector2 textSize;			
			float textWidth, newX;
			textSize = font.MeasureString(theText);
			textWidth = textSize.X;
			newX = X - (textWidth / 2);
			
			spriteBatch.DrawString(font, theText, new Vector2(newX, Y), Color.White);
		}
		
		/// <summary>
		/// Turns a stat level mLev into a module level by integer division. The divisor depends on
		/// the group (1 offense, 2 defense, 3 sidearm) and the type. Unknown groups or types return
		/// 0.
		/// </summary>
		public int GetModLevel(int mGroup, int mType, int mLev)
		{
			int modLevel = 0;
			if(mGroup ==1)//offense
			{
				if (mType == 1)//energy type
				{
					modLevel = mLev/10;
				}	
				if (mType == 2)//missile type
				{
					modLevel = mLev/20;
				}	
				if (mType == 3)//laser type
				{
					// Laser offense subtracts 4 after dividing. For example, 300 gives 6 - 4 = 2,
					// while 150 gives 3 - 4 = -1.
					modLevel = mLev/50 - 4;
				}
				if (mType == 4)//plasma type
				{
					modLevel = mLev/10;
				}	
				if (mType == 5)//bullets type
				{
					modLevel = mLev/10;
				}	
			}
			if(mGroup ==2)//defense
			{
			
				if (mType == 1)//energy type
				{
					// Defense energy and bullets divide by 1, so they return mLev unchanged.
					modLevel = mLev/1;
				}	
				if (mType == 2)//missile type
				{
					modLevel = mLev/5;
				}	
				if (mType == 3)//laser type
				{
					modLevel = mLev/5;
				}
				if (mType == 4)//plasma type
				{
					modLevel = mLev/5;
				}	
				if (mType == 5)//bullets type
				{
					modLevel = mLev/1;
				}	
			}
			// For sidearms, only missiles keep mLev as it is. Every other type, including unlisted
			// ones, divides by 10.
			if(mGroup ==3)//sidearm
			{
				if (mType == 2)//missile type
				{
					modLevel= mLev / 1;
				}
				else
				{
					modLevel= mLev / 10;
				}	
			}
			return modLevel;
		}
		
		/// <summary>
		/// Runs once per update. barrierShow counts down the frames the barrier stays visible, and
		/// barrierCount alternates 0 and 1.
		/// </summary>
		public void updateBarrierLogic()
		{
			if (barrierShow > 0)barrierShow--;
			barrierCount++;
			// drawBarrier draws only when barrierCount is 1, so the barrier flickers, appearing
			// every other frame.
			if (barrierCount == 2)barrierCount=0;
			
			if(barrierInUse == true)
			if (currentStage == 17)
			{
				if(dying==false)
				{
				// The barrier line is 20 pixels below the bottom edge of baddy[90]. For example, Y
				// 100 with a sprite 200 tall gives 320.
				barrierHeight = (int)baddy[90].position.Y + baddy[90].sprite.Height + 20;
				if(ship1.position.Y <= barrierHeight)
				{
					// A ship at or above the line is pushed down by speed + 5 each frame, and the
					// barrier is shown for the next 10 frames.
					ship1.position.Y+=(ship1.speed+5);
					barrierShow=10;
				}			
			
				}
			}
			
		}
		
		/// <summary>
		/// Uses the barrierHeight last computed in updateBarrierLogic and draws the texture 500
		/// pixels above that line.
		/// </summary>
		public void drawBarrier()
		{
			if(barrierInUse == true)
			if (currentStage == 17 && barrierShow > 0)
			{
				if(barrierCount==1)
				{
					spriteBatch.Draw(barrier, new Vector2(0, barrierHeight - 500), Color.White);
				}
			}
		}
		

		/// <summary>
		/// Chooses whether the splash screen is skipped. Without a profile, or without purchase
		/// privileges, it goes straight to weapon select with six options.
		/// </summary>
		public void updateSplash()
		{
			if(playerName=="NO PROFILE LOADED")
			{
				numberOfOptions = 6;
				selectedOption = 1;
				gameState = GS_WEAPONSELECT;
				subScreen = 1;
			}
			if(playerName!="NO PROFILE LOADED")
			{
				// This is the profile signed in on pad up1.
				var gamer = SignedInGamer.SignedInGamers[up1];
				if (gamer.Privileges.AllowPurchaseContent == false)
				{
					numberOfOptions = 6;
					selectedOption = 1;
					subScreen = 1;
					gameState = GS_WEAPONSELECT;
				}
			}

			// Input is ignored while the Guide overlay is open.
			if(Guide.IsVisible == false)
			if(playerName!="NO PROFILE LOADED")
			{
				// Storing the previous state before polling lets a press count only on the frame
				// the button goes from released to pressed.
				lastGPState = nowGPState;
        		nowGPState = GamePad.GetState(up1);
        		if (nowGPState.Buttons.A == ButtonState.Pressed)
				if (lastGPState.Buttons.A == ButtonState.Released)
				{
					numberOfOptions = 6;
					selectedOption = 1;
					gameState = GS_WEAPONSELECT;
					subScreen = 1;
				}
            	if (nowGPState.Buttons.Y == ButtonState.Pressed){
                	if (lastGPState.Buttons.Y == ButtonState.Released){
						// Any exception from opening the marketplace is swallowed, so the splash
						// screen stays up.
						try{
							Guide.ShowMarketplace(up1);
						}
						catch
						{}
						
					}
				}
			}
		}
		
		/// <summary>
		/// Skill levels 1 to 5 have labels. Any other value leaves the label empty.
		/// </summary>
		public void drawGameComplete()
		{
			spriteBatch.Draw(gComplete, new Vector2(0,0), Color.White);

			CentreTextWhite("CONGRATULATIONS!!!", 300, 640);
			string lvlstr = "";
			if (skillLevel == 1)lvlstr = "EASY";
			if (skillLevel == 2)lvlstr = "NORMAL";
			if (skillLevel == 3)lvlstr = "HARD";
			if (skillLevel == 4)lvlstr = "HARDER";
			if (skillLevel == 5)lvlstr = "THIS IS MADNESS";
			CentreTextWhite("YOU HAVE COMPLETED ALL STAGES ON " + lvlstr + " LEVEL", 350, 640);
			CentreTextWhite("AND ALL YOU GET IS THIS LOUSY CONGRATULATIONS SCREEN!", 375, 640);
			// The amount shown here matches what updateGameComplete adds. For example, skill 3
			// gives 6000.
			CentreTextWhite("YOU CAN ALSO HAVE " + (skillLevel * 2000) + " SALVAGE POINTS FOR YOUR TROUBLE", 400, 640);
		}
		
		/// <summary>
		/// On a fresh A press, grants the reward shown on screen, resets state and returns to
		/// weapon select with the title music.
		/// </summary>
		public void updateGameComplete()
		{
			lastGPState = nowGPState;
        	nowGPState = GamePad.GetState(up1);
        	if (nowGPState.Buttons.A == ButtonState.Pressed)
			if (lastGPState.Buttons.A == ButtonState.Released)
			{
				ship1.salvage += skillLevel * 2000;
				gameState = GS_WEAPONSELECT;
				resetState();
				subScreen = 1;
				numberOfOptions = 6;
				selectedOption = 1;
				musicController.playTitleMusic();
			}
		}
		#endregion

		/// <summary>
		/// Callback for SaveAsync. It writes each value on its own line, in the exact order
		/// STOloadGame reads them back, so any change must be made in both methods.
		/// </summary>
		private void SaveGame(Stream stream)
		{

			using (StreamWriter writer = new StreamWriter(stream))
			{		
            	writer.WriteLine(ship1.chosenWeapon);
				writer.WriteLine(ship1.chosenOff);
				writer.WriteLine(ship1.chosenOff2);
				writer.WriteLine(ship1.chosenDef);
				writer.WriteLine(ship1.chosenDef2);
				writer.WriteLine(ship1.chosenSid);
				writer.WriteLine(ship1.speed);
				writer.WriteLine(ship1.maxSpeed);				
				writer.WriteLine(ship1.powerMax);
				writer.WriteLine(ship1.powerGain);
				// Weapon damage indices 1 to 18 are written, matching the reader's loop.
				for(int i = 1; i < 19; i++) writer.WriteLine(ship1.zWeaponDamage[i]);
				for(int i = 0; i < 6; i++) writer.WriteLine(ship1.zOffenseLevel[i]);
				for(int i = 0; i < 6; i++) writer.WriteLine(ship1.zDefenseLevel[i]);
				for(int i = 0; i < 13; i++) writer.WriteLine(ship1.zSideDam[i]);
				writer.WriteLine(ship1.maxHealth);
				writer.WriteLine(ship1.salvage);
				writer.WriteLine(hudType);
				for(int i = 0; i < 6; i++) 
				{
					writer.WriteLine(ship1.unlockSector2[i]);
					writer.WriteLine(ship1.unlockSector3[i]);
					writer.WriteLine(ship1.unlockSector4[i]);
					writer.WriteLine(ship1.unlockSector5[i]);
					writer.WriteLine(ship1.skillBeaten[i]);
				}
				for(int i = 0; i < 101; i++) writer.WriteLine(ship1.levelCompleted[i]);
				// autoSaved is set once all lines are written, before the writer is disposed.
				autoSaved = true;
			}
		}
	}
}
