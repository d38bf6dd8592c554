using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace ClipImagePlus.Tests
{
    /// <summary>
    /// Delivers input to the controls as Windows Forms would: it calls their protected On* and
    /// WndProc methods.
    /// </summary>
    static class Drive
    {
        public static object Call(object target, string name, params object[] args)
        {
            for (Type t = target.GetType(); t != null; t = t.BaseType)
            {
                MethodInfo m = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                    .FirstOrDefault(x => x.Name == name && x.GetParameters().Length == args.Length);
                if (m != null)
                {
                    return m.Invoke(target, args);
                }
            }
            throw new MissingMethodException(target.GetType().Name, name);
        }

        public static void Mouse(Control c, string what, MouseButtons button, int x, int y)
        {
            Call(c, "OnMouse" + what, new MouseEventArgs(button, 1, x, y, 0));
        }

        /// <summary>Hovers over (x, y), then clicks there.</summary>
        public static void Click(Control c, int x, int y)
        {
            Mouse(c, "Move", MouseButtons.None, x, y);
            Mouse(c, "Click", MouseButtons.Left, x, y);
        }

        public static Bitmap Paint(Control c)
        {
            Bitmap bmp = new Bitmap(c.Width, c.Height);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.Gray);
                Call(c, "OnPaint", new PaintEventArgs(g, c.ClientRectangle));
            }
            return bmp;
        }

        public static bool Differ(Bitmap a, Bitmap b)
        {
            for (int x = 0; x < a.Width; x++)
            {
                for (int y = 0; y < a.Height; y++)
                {
                    if (a.GetPixel(x, y) != b.GetPixel(x, y))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        public static Bitmap Filled(int width, int height, Color color)
        {
            Bitmap bmp = new Bitmap(width, height);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.Clear(color);
            }
            return bmp;
        }
    }
}
