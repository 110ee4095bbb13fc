using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using ETMD_NEW;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;

namespace Tests
{
    /// <summary>
    /// Runs a Game1 as Program.Main joins it (with the pad stand-in) through Game.Run, and steps
    /// a script one frame at a time: a script yields null to wait a frame, or a nested script.
    /// The game exits when the script ends; past the frame budget the run fails.
    /// </summary>
    public class Harness : GameComponent
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        public readonly Game1 Game1;
        public readonly VirtualPad Pad;
        public int Frame;
        public bool ScriptDone;
        readonly int budget;
        readonly Stack<IEnumerator> steps = new Stack<IEnumerator>();
        static readonly List<Game1> games = new List<Game1>();

        Harness(Game1 game, VirtualPad pad, int budget)
            : base(game)
        {
            Game1 = game;
            Pad = pad;
            this.budget = budget;
        }

        public static Harness Run(Func<Harness, IEnumerable> script, int budget = 1500)
        {
            Game1 game = new Game1();
            VirtualPad pad = new VirtualPad(game);
            game.Components.Add(pad);
            Harness h = new Harness(game, pad, budget);
            game.Components.Add(h);
            // Test-only speed: the game counts frames, not time.
            game.IsFixedTimeStep = false;
            h.steps.Push(script(h).GetEnumerator());
            // The game is neither disposed nor finalized: that shuts OpenAL and its window down
            // under the next game of the process.
            games.Add(game);
            game.Run();
            Xunit.Assert.True(h.Frame <= h.budget, "frame budget spent at frame " + h.Frame);
            return h;
        }

        public override void Update(GameTime gameTime)
        {
            Frame++;
            while (steps.Count > 0)
            {
                IEnumerator top = steps.Peek();
                if (!top.MoveNext())
                {
                    steps.Pop();
                    continue;
                }
                if (top.Current is IEnumerable nested)
                {
                    steps.Push(nested.GetEnumerator());
                    continue;
                }
                break;
            }
            if (steps.Count == 0 || Frame > budget)
            {
                ScriptDone = steps.Count == 0;
                steps.Clear();
                Game.Exit();
            }
        }

        public T Get<T>(string name)
        {
            return (T)Field(name).GetValue(Game1);
        }

        public void Set(string name, object value)
        {
            Field(name).SetValue(Game1, value);
        }

        public object Call(string name, params object[] args)
        {
            return typeof(Game1).GetMethod(name, Any).Invoke(Game1, args);
        }

        static FieldInfo Field(string name)
        {
            return typeof(Game1).GetField(name, Any);
        }

        public int State
        {
            get { return Get<int>("gameState"); }
        }

        public int SubScreen
        {
            get { return Get<int>("subScreen"); }
        }

        public PlayerShip Ship
        {
            get { return Get<PlayerShip>("ship1"); }
        }

        public enemy[] Baddy
        {
            get { return Get<enemy[]>("baddy"); }
        }

        /// <summary>From the hangar: READY TO GO, then the level starts as the quadrant list
        /// starts it.</summary>
        public IEnumerable LoadLevel(int number)
        {
            yield return Choose(6);
            Set("levelNumber", number);
            Set("gameState", 3);
            yield return Until(() => State == 20);
        }

        /// <summary>Ends the stage before the level's boss stage (its last stage if it has no
        /// boss), so the level moves on to it as its stage count runs out.</summary>
        public IEnumerable ToBossStage()
        {
            level[] stages = Get<level[]>("theLevels");
            int boss = Get<int>("lastStage");
            for (int i = 0; i <= Get<int>("lastStage"); i++)
            {
                if (stages[i].bossEnemy < 99)
                {
                    boss = i;
                    break;
                }
            }
            Set("currentStage", boss - 1);
            Set("CDstage", 1);
            yield return Until(() => Get<int>("currentStage") == boss);
        }

        public static T Member<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, Any).GetValue(o);
        }

        /// <summary>Waits until the condition holds.</summary>
        public IEnumerable Until(Func<bool> condition)
        {
            while (!condition())
            {
                yield return null;
            }
        }

        public IEnumerable Wait(int frames)
        {
            for (int i = 0; i < frames; i++)
            {
                yield return null;
            }
        }

        /// <summary>Holds the buttons long enough for the game to see them, then lets go.</summary>
        public IEnumerable Press(Buttons buttons)
        {
            Pad.Held = buttons;
            yield return Wait(3);
            Pad.Held = 0;
            yield return Wait(3);
        }

        /// <summary>From the program's start to the title's "PRESS START!".</summary>
        public IEnumerable ToTitle()
        {
            yield return Until(() => State == 1);
        }

        /// <summary>Moves the cursor to the option and presses A on it.</summary>
        public IEnumerable Choose(int option)
        {
            while (Get<int>("selectedOption") != option)
            {
                yield return Press(Buttons.DPadDown);
            }
            yield return Press(Buttons.A);
        }

        public IEnumerable ToMainMenu()
        {
            yield return ToTitle();
            yield return Press(Buttons.Start);
            yield return Until(() => State == 1 && (SubScreen == 5 || SubScreen == 12));
            if (SubScreen == 12)
            {
                // The full version with no save yet: go on without one.
                yield return Choose(2);
            }
        }

        /// <summary>Main menu, play, the difficulty, then the hangar.</summary>
        public IEnumerable ToHangar(int skill)
        {
            yield return ToMainMenu();
            yield return Choose(1);
            yield return Choose(skill);
            yield return Until(() => State == 2);
        }

        /// <summary>From the hangar: READY TO GO, the sector, the quadrant, then play.</summary>
        public IEnumerable ToLevel(int sector, int quadrant)
        {
            yield return Choose(6);
            yield return Choose(sector);
            yield return Choose(quadrant);
            yield return Until(() => State == 20);
        }
    }
}
