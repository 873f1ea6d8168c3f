// Stand-in for the WindowsInput input simulator: keeps the keys it is asked to press, as no keyboard
// is driven here.
using System.Collections.Generic;
using WindowsInput.Native;

namespace WindowsInput
{
    public class InputSimulator
    {
        public KeyboardSimulator Keyboard { get; } = new KeyboardSimulator();
    }

    public class KeyboardSimulator
    {
        public static List<VirtualKeyCode> PressedKeys { get; } = new List<VirtualKeyCode>();

        public KeyboardSimulator KeyPress(VirtualKeyCode keyCode)
        {
            PressedKeys.Add(keyCode);
            return this;
        }
    }
}

namespace WindowsInput.Native
{
    public enum VirtualKeyCode
    {
        ESCAPE = 0x1B
    }
}
