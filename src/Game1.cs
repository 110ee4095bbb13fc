/*
 * Sets up the game's main class for 1280x720 rendering and builds the shared state that the other
 * parts of the partial class work on. The constructor creates the graphics manager and sets the
 * content root. Initialize then reads the trial flag, preallocates fixed-size pools of enemies,
 * bullets, power-ups, explosions and debris blits, loads a first set of textures, and creates
 * pools of sound instances before the base call. LoadContent runs after that: it creates the
 * SpriteBatch, loads the remaining textures and title music, and builds both player ships at the
 * same start position. Most fields are plain counters and flags whose meaning comes from how the
 * update and draw code uses them.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using EasyStorage;




namespace ETMD_NEW
{
    /// <summary>
    /// This is the main type for your game.
    /// </summary>
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {



        /// <summary>
        /// Must be created in the constructor, because the framework looks for a graphics device
        /// manager before Initialize runs.
        /// </summary>
        GraphicsDeviceManager graphics;
        SpriteBatch spriteBatch;

        /// <summary>
        /// One generator shared by the whole class, so every random choice draws from the same
        /// sequence.
        /// </summary>
        Random random = new Random();

        int powCount = 0;

        /// <summary>
        /// Game-state codes for gameState. All seventeen values are distinct, so only equality
        /// counts and the gaps between the numbers carry no order.
        /// </summary>
        const int GS_LOGO = 0;
        const int GS_TITLESCREEN = 1;
        const int GS_WEAPONSELECT = 2;
        const int GS_LEVELLOADING = 3;
        const int GS_GAMEPLAYING = 20;
        const int GS_TIERSELECT = 6;
        const int GS_LEVELSELECT = 7;
            

        const int GS_LEVELCOMPLETENOPRIZE = 4;
        const int GS_LEVELCOMPLETEPRIZE = 5;

        const int GS_GETTINGDEVICE = 101;
        const int GS_LOADINGGAME = 102;
        const int GS_NODEVICESELECTED = 103;
        const int GS_GAMELOADED = 104; 

        const int GS_PAUSED = 50;
        const int GS_SPLASH = 60;
        const int GS_COMPLETE = 70;
        const int GS_NOPROFILE = 80;

        const int POWCHANCE = 30;
        const int MAXLEVEL = 20;

        /// <summary>
        /// Six distinct codes from 1 to 6, one for each of the six sound-effect pools declared
        /// further down.
        /// </summary>
        const int PS_LASER = 1;
        const int PS_EXPLODE = 2;
        const int PS_BADLASER = 3;
        const int PS_OFF = 4;
        const int PS_DEF = 5;
        const int PS_POWER = 6;

        OBJ_BackGround titleBack;
        OBJ_BackGround wepSelBack;

        OBJ_BackGround optionButton;

        OBJ_BackGround[] backTiles;
        OBJ_BackGround[] foreTiles;



        //Save Device, saving and loading
        IAsyncSaveDevice saveDevice;
        bool beenPrompted = false;

        //Trial Model Stuff
        bool trialModeOn;
        int opflash = 1;

        //Options Menu

        int purchCount = 1;
        
       

        int shieldframe = 1;

        int bgAnimFrames = 1;
        int bgAnimPer = 3;


        int pages = 1;
        int numPrizes = 0;
        int maxPages = 0;
        int cashCount = 0;
        int prizeLevel;

        

        int hudType = 1;
        int hudCount = 300;

        //Main menu sprites
        Texture2D sideBar;

        Texture2D anSprite;
        Texture2D shield1;
        Texture2D shield2;
        Texture2D shield3;
        Texture2D sBomb;
        Texture2D bossbar1;
        Texture2D bossbar2;
        Texture2D splash;
        Texture2D status1;
        Texture2D status2;
        Texture2D status3;
        Texture2D gComplete;
        Texture2D indLB;
        Texture2D indX;
        Texture2D indB;
        Texture2D indRB;
        Texture2D bodLogo;
        Texture2D puHealth;
        Texture2D puPower;
        Texture2D puSalv10;
        Texture2D buPaused;
        Texture2D buGameOver;
        Texture2D ghost;
        Vector2 ghostPos;
        int ghostCount;
        Texture2D barrier;
        int barrierHeight;
        int barrierCount;

        int barrierShow;
        bool barrierInUse;



        Texture2D[] randomBacks;
        int bombCount;
        int beamFlash;

        Texture2D[] animBacks;

        int subScreen = 1;

        int numberOfOptions = 1;
        int selectedOption = 1;

        int shieldanim = 0;
        int shieldCount;
        int shieldDuration;
        bool shieldActive;
        int bossMaxHealth;

        int bgAnimCount;
        int bgAnimTimer;
        int powCoolDown;
        bool firespec;

        int bossCharge8;

        /// <summary>
        /// Fixed pool of 50 explosions built in Initialize; all start not alive at (-90, -90), up
        /// and left of the 1280x720 screen, until reused.
        /// </summary>
        Explosion[] bangbang;
        PowerUp[] pow;
        Texture2D texExplode;
        Texture2D energyBeam;
        Texture2D discActive;
        Texture2D usePower;

        int usePowerCount;
        /// <summary>
        /// Set back to 0 in Initialize alongside the explosion pool it goes with.
        /// </summary>
        int bangCount;
        int playerDieCount = 240;
        int badByeCount;

        int prizeSalvage;
        bool playerDying;
        string playerName;

        SpriteFont font;

        bool MonitorSignings;
        CT_MusicControl musicController;

        /// <summary>
        /// Holds one of the GS_ codes; it starts at 0, the same value as GS_LOGO, because no
        /// assignment here sets it.
        /// </summary>
        int gameState;
        int currentStage;
        /// <summary>
        /// Sized to 10 entries in Initialize.
        /// </summary>
        int[] enemyCountdowns;
        int CDstage;

        bool prizeGiven;
        int prizeType;
        int logoCount = 120;

        int levelNumber = 1;
        int lastStage = 1;
        int skillLevel = 1;

        string zWepName;
        string zEngineName;
        int zEngineSpeed;
        string zOffenseName;
        string zDefenseName;
        string zSidearmName;
        int sidearmCount;
        

        bool bossGenerated;
        bool dying;
        bool vanquished;

        //Settings
        bool canISave = false;
        bool autoSaved = true;

        GamePadState lastGPState;
        GamePadState nowGPState;

        //EXTRA–
        int pRumble1;

        // For when gamePad is playing, which player controls the game.
        PlayerIndex up1;

        //ACTORS–
        //Players
        PlayerShip ship1;
        /// <summary>
        /// Both ships get 100 of 100 health, fire readiness 0 and the start position (400, 580) in
        /// LoadContent.
        /// </summary>
        PlayerShip ship2;

        //Player Bullets
        PlayerBullet[] pBullets;

        //Reaper special weapon
        PlayerBullet[] reaperSpecial;

        //Enemy Bullets
        BadBullet[] enemyBullets;

        //Enemies
        enemy[] baddy;

        //Texture2D that holds the sprite for enemies.
        Texture2D[] baddySprites;

        //Utility Blits when something explodes
        Blit[] blood;
        Texture2D blitSprite;
        Texture2D enBulNormal;
        Texture2D enBulFireBall;
        Texture2D enBulPurple;
        Texture2D enBulLaser;
        Texture2D offMis1;
        int blitCount;
        //Audio

        SoundEffect sfxlaser;
        SoundEffect sfxExplode;
        SoundEffect sfxBadFire;
        SoundEffect sfxOff;
        SoundEffect sfxDef;
        SoundEffect sfxPow;

        /// <summary>
        /// Each sound has its own pool of instances created up front, so overlapping plays can use
        /// separate instances instead of restarting one.
        /// </summary>
        SoundEffectInstance[] sfx_laser;
        SoundEffectInstance[] sfx_explode;
        SoundEffectInstance[] sfx_badFire;
        SoundEffectInstance[] sfx_off;
        SoundEffectInstance[] sfx_def;
        SoundEffectInstance[] sfx_pow;

        /// <summary>
        /// Slot indices into the matching instance pools; as int fields they start at 0, the first
        /// slot.
        /// </summary>
        int sfInd_laser;
        int sfInd_explode;
        int sfInd_badFire;
        int sfInd_off;
        int sfInd_def;
        int sfInd_pow;

        //Game Objects
        Texture2D deltawave;


        //Level Management stuff
        level[] theLevels;

        /// <summary>
        /// Only the graphics manager and content root are set here; the framework calls Initialize
        /// and LoadContent later.
        /// </summary>
        public Game1()
        {

            graphics = new GraphicsDeviceManager(this);

            // Every asset name passed to Content.Load below is resolved under this folder.
            Content.RootDirectory = "Content";
        }

        /// <summary>
        /// Allows the game to perform any initialization it needs to before starting to run.
        /// This is where it can query for any required services and load any non-graphic
        /// related content.  Calling base.Initialize will enumerate through any components
        /// and initialize them as well.
        /// </summary>
        protected override void Initialize()
        {



            // 1280x720 is the back buffer size; ApplyChanges makes it take effect now, not when
            // the device is next reset.
            graphics.PreferredBackBufferWidth = 1280;
            graphics.PreferredBackBufferHeight = 720;
            graphics.ApplyChanges();

            trialModeOn = Guide.IsTrialMode;

            // Ten texture slots, left empty here.
            randomBacks = new Texture2D[10];
               

            titleBack = new OBJ_BackGround();

            //Prepare Parallax backdrop arrays
            backTiles = new OBJ_BackGround[24];
            foreTiles = new OBJ_BackGround[24];

            //Sprite Setups
            baddy = new enemy[100];
            // All 100 enemy slots are filled with instances up front, so code that indexes baddy
            // never meets a null entry.
            for (int i = 0; i < 100; i++)
            {
                baddy[i] = new enemy();
            }
            baddySprites = new Texture2D[20];

            enemyCountdowns = new int[10];


            sBomb = this.Content.Load<Texture2D>("Sprites//sbwave");

            // Fifty player bullets, all starting not alive. The content manager caches by asset
            // name, so all fifty share one pbullet1 texture rather than loading it fifty times.
            pBullets = new PlayerBullet[50];
            for (int i = 0; i < 50; i++)
            {
                pBullets[i] = new PlayerBullet();
                pBullets[i].alive = false;
                pBullets[i].sprite = this.Content.Load<Texture2D>("Sprites//pbullet1");
            }

            // Forty power-up slots, each filled with a new instance.
            pow = new PowerUp[40];
            for (int i = 0; i < 40; i++)
            {
                pow[i] = new PowerUp();
            }

            // A separate pool of 300 bullets for the Reaper special, all starting not alive and
            // sharing the cached rBlit texture.
            reaperSpecial = new PlayerBullet[300];
            for (int i = 0; i < 300; i++)
            {
                reaperSpecial[i] = new PlayerBullet();
                reaperSpecial[i].alive = false;
                reaperSpecial[i].sprite = this.Content.Load<Texture2D>("Sprites//rBlit");



            }

            // Fifty enemy bullets, each created and marked not alive so they stay idle until
            // fired.
            enemyBullets = new BadBullet[50];
            for (int i = 0; i < 50; i++)
            {
                enemyBullets[i] = new BadBullet();
                enemyBullets[i].alive = false;
                enemyBullets[i].sprite = enBulNormal;
            }

            // Five animation slots, all holding the same cached star texture.
            animBacks = new Texture2D[5];

            for (int i = 0; i < 5; i++)
            {
                animBacks[i] = this.Content.Load<Texture2D>("BG//star");
            }

            texExplode = this.Content.Load<Texture2D>("Sprites//explode1");
            // Each explosion is built at (-90, -90) with the values 5 and 5, then flagged not
            // alive.
            bangbang = new Explosion[50];
            for (int i = 0; i < 50; i++)
            {
                bangbang[i] = new Explosion(new Vector2(-90, -90), 5, 5);
                bangbang[i].alive = false;
            }

            bangCount = 0;

            blitSprite = this.Content.Load<Texture2D>("Sprites//blit");

            // The sidebar and the four enemy-bullet textures are loaded after the pools above have
            // been built.
            sideBar = this.Content.Load<Texture2D>("BG//sidebar");
            enBulNormal = this.Content.Load<Texture2D>("Sprites//ufobul");
            enBulFireBall = this.Content.Load<Texture2D>("Sprites//fireball");
            enBulPurple = this.Content.Load<Texture2D>("Sprites//badbul3");
            enBulLaser = this.Content.Load<Texture2D>("Sprites//badLaser");

            energyBeam = this.Content.Load<Texture2D>("Boss//frostbeam");
            offMis1 = this.Content.Load<Texture2D>("Sprites//pbullet3");

            // Three hundred debris blits, each filled with a new instance.
            blood = new Blit[300];
            for (int i = 0; i < 300; i++)
            {
                blood[i] = new Blit();
            }



            optionButton = new OBJ_BackGround();


            // One sprite font, loaded from the Fonts folder.
            font = Content.Load<SpriteFont>("Fonts\\SpriteFont1");


            // The gamer services component is added after the loads above. Guide.IsTrialMode is
            // read earlier, before this component exists.
            base.Components.Add(new GamerServicesComponent(this));




            // Each SoundEffect is loaded once, and every pooled instance below is created from it.
            sfxlaser = Content.Load<SoundEffect>("SFX//laserfire");
            sfxExplode = Content.Load<SoundEffect>("SFX//explode");
            sfxBadFire = Content.Load<SoundEffect>("SFX//badFire");
            sfxOff = Content.Load<SoundEffect>("SFX//off");
            sfxDef = Content.Load<SoundEffect>("SFX//def");
            sfxPow = Content.Load<SoundEffect>("SFX//powerup");

            // The first three sound pools hold 50 instances each.
            sfx_laser = new SoundEffectInstance[50];
            for (int i = 0; i < 50; i++)
            {
                sfx_laser[i] = sfxlaser.CreateInstance();
            }
            sfInd_laser = 0;

            sfx_explode = new SoundEffectInstance[50];
            for (int i = 0; i < 50; i++)
            {
                sfx_explode[i] = sfxExplode.CreateInstance();
            }
            sfInd_explode = 0;

            sfx_badFire = new SoundEffectInstance[50];
            for (int i = 0; i < 50; i++)
            {
                sfx_badFire[i] = sfxBadFire.CreateInstance();
                // The enemy-fire instances are turned down to 0.09 volume, since this sound can be
                // playing from many slots at once.
                sfx_badFire[i].Volume = 0.09f;
            }

            // The last three pools hold 10 instances each.
            sfx_off = new SoundEffectInstance[10];
            for (int i = 0; i < 10; i++)
            {
                sfx_off[i] = sfxOff.CreateInstance();
            }

            sfx_def = new SoundEffectInstance[10];
            for (int i = 0; i < 10; i++)
            {
                sfx_def[i] = sfxDef.CreateInstance();
            }

            sfx_pow = new SoundEffectInstance[10];
            for (int i = 0; i < 10; i++)
            {
                sfx_pow[i] = sfxPow.CreateInstance();
            }
           



            // Limits EasyStorage's supported languages to English, set before base.Initialize
            // runs.
            EasyStorageSettings.SetSupportedLanguages(Language.English);

            // The base call initializes the added components, including the gamer services
            // component, and leads on to LoadContent.
            base.Initialize();
        }



        /// <summary>
        /// LoadContent will be called once per game and is the place to load
        /// all of your content.
        /// </summary>
        protected override void LoadContent()
        {
            // Create a new SpriteBatch, which can be used to draw textures.
            spriteBatch = new SpriteBatch(GraphicsDevice);

         
            // titleBack is created in Initialize.
            titleBack.sprite = this.Content.Load<Texture2D>("BGT//titleback2");

            // Unlike titleBack and optionButton, the weapon-select background is both created and
            // given its sprite here.
            wepSelBack = new OBJ_BackGround();
            wepSelBack.sprite = this.Content.Load<Texture2D>("BGT//wepsel");

            // Textures for the health, power and salvage power-ups.
            puHealth = this.Content.Load<Texture2D>("Sprites//puHealth");
            puPower = this.Content.Load<Texture2D>("Sprites//puPower");
            puSalv10 = this.Content.Load<Texture2D>("Sprites//puSalv10");

            // optionButton is created near the end of the Initialize try block.
            optionButton.sprite = this.Content.Load<Texture2D>("BGT//optionBar");

            // Two textures for the boss bar.
            bossbar1 = this.Content.Load<Texture2D>("BOSS//bossBar1");
            bossbar2 = this.Content.Load<Texture2D>("BOSS//bossBar2");

            status1 = this.Content.Load<Texture2D>("BG//status1");
            status2 = this.Content.Load<Texture2D>("BG//status2");
            status3 = this.Content.Load<Texture2D>("BG//status3");

            // Indicator textures for the LB, X, B and RB buttons.
            indLB = this.Content.Load<Texture2D>("BG//indLB");
            indX = this.Content.Load<Texture2D>("BG//indX");
            indB = this.Content.Load<Texture2D>("BG//indB");
            indRB = this.Content.Load<Texture2D>("BG//indRB");

            gComplete = this.Content.Load<Texture2D>("BGT//complete");

            barrier = this.Content.Load<Texture2D>("Boss//barrier");
            usePower = this.Content.Load<Texture2D>("BG//usingPower");

            ghost = this.Content.Load<Texture2D>("Sprites//ghost");
            // The ghost image starts at the origin with its counter at 0.
            ghostPos = new Vector2(0, 0);
            ghostCount = 0;

            bodLogo = this.Content.Load<Texture2D>("BGT//bodLogo");
            splash = this.Content.Load<Texture2D>("BGT//splash");

            buPaused = this.Content.Load<Texture2D>("BG//Paused");
            buGameOver = this.Content.Load<Texture2D>("BG//mFail");

            // The music controller is created here and gets only the title song.
            musicController = new CT_MusicControl();
            musicController.titleMusic = this.Content.Load<Song>("MUSIC//titleMusic");


            // Player one starts at (400, 580) on the 1280x720 screen with full health and a fire
            // readiness of 0. Its sprite starts as the middle image, with separate left and right
            // images beside it.
            ship1 = new PlayerShip();
            ship1.health = 100;
            ship1.maxHealth = 100;
            ship1.readyToFire = 0;
            ship1.position = new Vector2(400, 580);
            ship1.leftSprite = this.Content.Load<Texture2D>("Sprites//ashipl");
            ship1.midSprite = this.Content.Load<Texture2D>("Sprites//aships");
            ship1.rightSprite = this.Content.Load<Texture2D>("Sprites//ashipr");
            ship1.sprite = ship1.midSprite;

            // Player two gets the same values and the same three asset names as player one.
            ship2 = new PlayerShip();
            ship2.health = 100;
            ship2.maxHealth = 100;
            ship2.readyToFire = 0;
            ship2.position = new Vector2(400, 580);
            ship2.leftSprite = this.Content.Load<Texture2D>("Sprites//ashipl");
            ship2.midSprite = this.Content.Load<Texture2D>("Sprites//aships");
            ship2.rightSprite = this.Content.Load<Texture2D>("Sprites//ashipr");
            // The content manager hands back the cached texture for a repeated asset name, so
            // ship1.midSprite and ship2.midSprite are one texture and this gives ship2 its own
            // middle image.
            ship2.sprite = ship1.midSprite;

            // Three shield textures, one per shield image.
            shield1 = this.Content.Load<Texture2D>("Sprites//shield1");
            shield2 = this.Content.Load<Texture2D>("Sprites//shield2");
            shield3 = this.Content.Load<Texture2D>("Sprites//shield3");

            deltawave = this.Content.Load<Texture2D>("Sprites//deltawave");
            discActive = this.Content.Load<Texture2D>("BGT//discActive");

        }

        /// <summary>
        /// UnloadContent will be called once per game and is the place to unload
        /// all content.
        /// </summary>
        protected override void UnloadContent()
        {

        }



    }
}
