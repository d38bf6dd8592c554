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

        [Fact]
        public void GreyHasNoHueAndNoSaturation()
        {
            HSV hsv = new HSV(Color.FromArgb(90, 90, 90));
            Assert.Equal(new HSV(0, 0, 90), hsv);
            Assert.Equal(Color.FromArgb(90, 90, 90).ToArgb(), hsv.ToColor().ToArgb());
        }

        [Theory]
        [InlineData(255, 0, 0)]
        [InlineData(255, 255, 0)]
        [InlineData(0, 255, 0)]
        [InlineData(0, 255, 255)]
        [InlineData(0, 0, 255)]
        [InlineData(255, 0, 255)]
        public void EachHueSectorGoesBackToTheSameRgb(int r, int g, int b)
        {
            HSV hsv = new HSV(Color.FromArgb(r, g, b));
            Assert.InRange(hsv.H, 0, 359);
            Assert.Equal(Color.FromArgb(r, g, b).ToArgb(), hsv.ToColor().ToArgb());
        }

        [Fact]
        public void Hue360IsRed()
        {
            Assert.Equal(Color.Red.ToArgb(), HSV.FromRgb(360, 255, 255).ToArgb());
        }
    }
}
