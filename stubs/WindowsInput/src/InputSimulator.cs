// Stand-in for InputSimulator (WindowsInput): Windows' SendInput does not exist under Mono, so the keystrokes go, as
// key down and key up messages in order, to the foreground window of whichever process (WindowsInput.Native.Okna).
using System.Collections.Generic;
using System.Threading;
using WindowsInput.Native;

namespace WindowsInput
{
    public interface IKeyboardSimulator
    {
        IKeyboardSimulator KeyPress(VirtualKeyCode keyCode);
        IKeyboardSimulator ModifiedKeyStroke(VirtualKeyCode modifierKeyCode, VirtualKeyCode keyCode);
        IKeyboardSimulator Sleep(int millsecondsTimeout);
    }

    public class InputSimulator
    {
        public IKeyboardSimulator Keyboard { get; } = new KeyboardSimulator();
    }

    public class KeyboardSimulator : IKeyboardSimulator
    {
        public IKeyboardSimulator KeyPress(VirtualKeyCode keyCode)
        {
            Okna.Klawisze(new List<Klawisz>
            {
                new Klawisz(Klawisz.WM_KEYDOWN, (int)keyCode),
                new Klawisz(Klawisz.WM_KEYUP, (int)keyCode)
            });
            return this;
        }

        public IKeyboardSimulator ModifiedKeyStroke(VirtualKeyCode modifierKeyCode, VirtualKeyCode keyCode)
        {
            Okna.Klawisze(new List<Klawisz>
            {
                new Klawisz(Klawisz.WM_KEYDOWN, (int)modifierKeyCode),
                new Klawisz(Klawisz.WM_KEYDOWN, (int)keyCode),
                new Klawisz(Klawisz.WM_KEYUP, (int)keyCode),
                new Klawisz(Klawisz.WM_KEYUP, (int)modifierKeyCode)
            });
            return this;
        }

        public IKeyboardSimulator Sleep(int millsecondsTimeout)
        {
            Thread.Sleep(millsecondsTimeout);
            return this;
        }
    }
}

namespace WindowsInput.Native
{
    public enum VirtualKeyCode
    {
        CONTROL = 0x11,
        VK_A = 0x41,
        VK_L = 0x4C,
        VK_N = 0x4E,
        VK_P = 0x50,
        VK_W = 0x57,
        LMENU = 0xA4
    }
}
