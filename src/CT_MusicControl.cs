/*
 * Wraps MediaPlayer to start one of four songs, each looping at volume 0.6; the song fields are
 * set from outside, since nothing here loads them. playTitleMusic plays only while musicActivated
 * is false and then sets it, so repeated calls do not restart the title track. The other three
 * restart their song on every call and never touch the flag.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;


namespace ETMD_NEW
{
    class CT_MusicControl
    {
        public Song titleMusic;
        public Song levelMusic;
        public Song bossMusic;
        public Song emergencyMusic;
        public bool musicActivated;

        public CT_MusicControl()
        {
            }

        public void playTitleMusic()
        {
            if (musicActivated == false)
            {
                MediaPlayer.IsRepeating = true;
                MediaPlayer.Play(titleMusic);
                MediaPlayer.Volume = .6f;

                musicActivated = true;
            }
        }

        public void playInGameMusic()
        {
            MediaPlayer.IsRepeating = true;
            MediaPlayer.Play(levelMusic);
            MediaPlayer.Volume = .6f;
        }

        public void playBossMusic()
        {
            MediaPlayer.IsRepeating = true;
            MediaPlayer.Play(bossMusic);
            MediaPlayer.Volume = .6f;
        }

        public void playEmergencyMusic()
        {
            MediaPlayer.IsRepeating = true;
            MediaPlayer.Play(emergencyMusic);
            MediaPlayer.Volume = .6f;
        }
    }
}
