/*
 * Holds data for one level: ten-slot parallel arrays describing enemy types (movement, health,
 * sprite, hit and shoot types, shoot rate, frequency, spawn, appearance, active flag, points,
 * speed and collision damage), plus scalar settings. The constructor only allocates the arrays and
 * sets defaults.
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
    public class level
    {
        public int[] enemyMove;
        public int[] enemyHealth;
        public int[] enemySprite;
        public int[] enemyHitType;
        public int[] enemyShootType;
        public int[] enemyShootRate;
        public int enemyTypes;
        public int[] enemyFrequency;

        public int[] enemySpawn;
        public int[] enemyAppear;
        public bool[] enemyActive;
        public int[] enemyPoints;

        public int levelLength;

        public float[] enemySpeed;
        public int[] enemyColDam;

        public int bossEnemy;

        public bool emergency;

        public float levelspeed;
        public level()
        {
            enemyMove = new int[10];
            enemyHealth = new int[10];
            enemySprite = new int[10];
            enemyHitType = new int[10];
            enemyShootType = new int[10];
            enemyFrequency = new int[10];
            enemySpawn = new int[10];
            enemyAppear = new int[10];
            enemyActive = new bool[10];
            enemyPoints = new int[10];
            enemySpeed = new float[10];
            enemyColDam = new int[10];
            enemyShootRate = new int[10];


            // The type count starts at 0. Every per-type array holds ten entries, so at most
            // indices 0 to 9 fit.
            enemyTypes = 0;

            // levelLength starts at 999, bossEnemy at 99 and emergency at false; levelspeed is not
            // assigned and stays 0.
            levelLength = 999;

            bossEnemy = 99;

            emergency = false;

        }



    }
}
