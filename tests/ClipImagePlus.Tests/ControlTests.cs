using System;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace ClipImagePlus.Tests
{
    public class ControlTests
    {
        static void Paste(CheckTextbox box, string text)
        {
            Clipboard.SetText(text);
            object[] args = { Message.Create(box.Handle, 0x302, IntPtr.Zero, IntPtr.Zero) };
            Drive.Call(box, "WndProc", args);
        }

        [Fact]
        public void PasteDropsTheDisabledWordAndSaysSo()
        {
            CheckTextbox box = new CheckTextbox();
            int raised = 0;
            box.InputDisabledWord += (s, e) => raised++;

            Paste(box, "a@b@c");
            Assert.Equal("abc", box.Text);
            Assert.Equal(1, raised);

            // Other text is left to the default paste (which Mono's TextBox does not do on
            // WM_PASTE), so nothing is raised.
            Paste(box, "xy");
            Assert.Equal(1, raised);
        }

        [Fact]
        public void ButtonPaintsStateAndTextAndReturnClicks()
        {
            Form host = new Form();
            CustomButtonEx button = new CustomButtonEx { Size = new Size(80, 30) };
            host.Controls.Add(button);
            host.Show();
            Bitmap empty = Drive.Paint(button);
            button.Text = "WWWW";
            Bitmap normal = Drive.Paint(button);
            Assert.True(Drive.Differ(empty, normal));

            int clicks = 0;
            button.Click += (s, e) => clicks++;
            Drive.Call(button, "OnKeyDown", new KeyEventArgs(Keys.Return));
            Bitmap pressed = Drive.Paint(button);
            Assert.True(Drive.Differ(normal, pressed));
            Drive.Call(button, "OnKeyUp", new KeyEventArgs(Keys.Return));
            Assert.Equal(1, clicks);
            Assert.True(Drive.Differ(pressed, Drive.Paint(button)));

            const int WM_LBUTTONDOWN = 0x201, WM_LBUTTONUP = 0x202;
            IntPtr at = (IntPtr)((10 << 16) | 10);
            foreach (int msg in new[] { WM_LBUTTONDOWN, WM_LBUTTONUP })
            {
                Drive.Call(button, "WndProc", new object[] { Message.Create(button.Handle, msg, (IntPtr)1, at) });
            }
            Assert.Equal(2, clicks);
            host.Dispose();
        }
    }
}
