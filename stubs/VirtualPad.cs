// Stand-in for the Xbox 360 pad, which this machine does not have. It attaches an SDL virtual
// game controller, which MonoGame then reports as GamePad PlayerIndex.One, and sets it from the
// keyboard each frame: arrows = d-pad and left stick, Enter = Start, Z = A, X = B, C = X, V = Y,
// Q = LB, E = RB, A = left trigger, D = right trigger. Tests may hold buttons through Held.
using System;
using System.Runtime.InteropServices;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;

namespace ETMD_NEW
{
    public class VirtualPad : GameComponent
    {
        const string SDL = "libSDL2-2.0.so.0";

        [DllImport(SDL)]
        static extern int SDL_JoystickAttachVirtual(int type, int naxes, int nbuttons, int nhats);
        [DllImport(SDL)]
        static extern IntPtr SDL_JoystickOpen(int deviceIndex);
        [DllImport(SDL)]
        static extern int SDL_JoystickSetVirtualAxis(IntPtr joystick, int axis, short value);
        [DllImport(SDL)]
        static extern int SDL_JoystickSetVirtualButton(IntPtr joystick, int button, byte value);

        // SDL's virtual game controller: buttons by index, then axes 0/1 left stick, 4/5 triggers.
        static readonly Buttons[] sdlButtons = { Buttons.A, Buttons.B, Buttons.X, Buttons.Y,
            Buttons.Back, Buttons.BigButton, Buttons.Start, Buttons.LeftStick, Buttons.RightStick,
            Buttons.LeftShoulder, Buttons.RightShoulder, Buttons.DPadUp, Buttons.DPadDown,
            Buttons.DPadLeft, Buttons.DPadRight };

        static readonly Keys[] keys = { Keys.Up, Keys.Down, Keys.Left, Keys.Right, Keys.Enter,
            Keys.Z, Keys.X, Keys.C, Keys.V, Keys.Q, Keys.E, Keys.A, Keys.D };
        static readonly Buttons[] keyButtons = { Buttons.DPadUp, Buttons.DPadDown, Buttons.DPadLeft,
            Buttons.DPadRight, Buttons.Start, Buttons.A, Buttons.B, Buttons.X, Buttons.Y,
            Buttons.LeftShoulder, Buttons.RightShoulder, Buttons.LeftTrigger, Buttons.RightTrigger };

        // One virtual controller serves every game of the process.
        static IntPtr joystick;

        /// <summary>Buttons held down besides the keyboard's.</summary>
        public Buttons Held;

        public VirtualPad(Game game)
            : base(game)
        {
            if (joystick == IntPtr.Zero)
            {
                joystick = SDL_JoystickOpen(SDL_JoystickAttachVirtual(1, 6, 15, 0));
            }
        }

        public override void Update(GameTime gameTime)
        {
            Buttons down = Held;
            KeyboardState keyboard = Keyboard.GetState();
            for (int i = 0; i < keys.Length; i++)
            {
                if (keyboard.IsKeyDown(keys[i]))
                {
                    down |= keyButtons[i];
                }
            }

            for (int i = 0; i < sdlButtons.Length; i++)
            {
                SDL_JoystickSetVirtualButton(joystick, i, (byte)((down & sdlButtons[i]) != 0 ? 1 : 0));
            }
            SDL_JoystickSetVirtualAxis(joystick, 0, Axis(down, Buttons.DPadLeft, Buttons.DPadRight));
            SDL_JoystickSetVirtualAxis(joystick, 1, Axis(down, Buttons.DPadUp, Buttons.DPadDown));
            SDL_JoystickSetVirtualAxis(joystick, 4, (short)((down & Buttons.LeftTrigger) != 0 ? 32767 : -32768));
            SDL_JoystickSetVirtualAxis(joystick, 5, (short)((down & Buttons.RightTrigger) != 0 ? 32767 : -32768));
        }

        static short Axis(Buttons down, Buttons negative, Buttons positive)
        {
            return (short)((down & negative) != 0 ? -32767 : (down & positive) != 0 ? 32767 : 0);
        }
    }
}
