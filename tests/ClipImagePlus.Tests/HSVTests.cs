using System.Drawing;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ClipImagePlus.Tests
{
    public class HSVTests
    {
        [Fact]
        public void ColourGoesToHsvAndBack()
        {
            HSV hsv = new HSV(Color.FromArgb(0, 128, 255));
            Assert.Equal("HSV [H=209, S=255, V=255]", hsv.ToString());
            Color back = hsv.ToColor();
            Assert.Equal(Color.FromArgb(0, 131, 255).ToArgb(), back.ToArgb());
            Assert.Equal(back, HSV.FromRgb(hsv));
        }
    }
}
