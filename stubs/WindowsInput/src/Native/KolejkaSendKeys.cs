// Stand-in for Windows' delivery of SendKeys' keystrokes to the foreground window of another process. Mono's SendKeys
// puts the keys it parses in its queue and hands them to this process's active window only; while the foreground
// window (Okna.NaPierwszyPlan) is another process's, this queue holds them back from that hand-over and gives them
// to the foreground window when SendKeys clears it.
using System.Collections;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace WindowsInput.Native
{
    internal class KolejkaSendKeys : Queue
    {
        private static readonly object sync = new object();
        private static bool zainstalowana;
        private static readonly System.Type msgType = typeof(Control).Assembly.GetType("System.Windows.Forms.MSG");
        private static readonly FieldInfo message = msgType?.GetField("message", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
        private static readonly FieldInfo wParam = msgType?.GetField("wParam", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);

        public static void Zainstaluj()
        {
            lock (sync)
            {
                if (zainstalowana)
                    return;
                var keys = typeof(SendKeys).GetField("keys", BindingFlags.Static | BindingFlags.NonPublic);
                if (keys == null || message == null || wParam == null)
                    return;
                RuntimeHelpers.RunClassConstructor(typeof(SendKeys).TypeHandle);
                keys.SetValue(null, new KolejkaSendKeys());
                zainstalowana = true;
            }
        }

        /// <summary>
        /// Okno tego procesu nie dostaje klawiszy, gdy pierwszy plan należy do innego procesu.
        /// </summary>
        public override int Count
        {
            get { return Okna.PierwszyPlanZdalny ? 0 : base.Count; }
        }

        public override void Clear()
        {
            if (Okna.PierwszyPlanZdalny && base.Count > 0)
            {
                var klawisze = base.ToArray().Select(m => new Klawisz(System.Convert.ToInt32(message.GetValue(m)), ((System.IntPtr)wParam.GetValue(m)).ToInt32())).ToList();
                Okna.Klawisze(klawisze);
            }
            base.Clear();
        }
    }
}
