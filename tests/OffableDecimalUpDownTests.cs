/*
 * Checks how OffableDecimalUpDown converts between Value and Text around the "Off" label.
 */
using System;
using Xunit;

namespace ALMETO.Controls
{
    public class OffableDecimalUpDownTests
    {
        [Fact]
        public void ShowsOffStringOnlyAtMinimumWhileOffable()
        {
            var control = new OffableDecimalUpDown { Minimum = 0, Value = 0 };
            Assert.Equal("Off", control.Text);
            control.Value = 5;
            Assert.Equal("5", control.Text);
            control.Value = 0;
            // Value stays at Minimum, so only IsOffable changes the label.
            control.IsOffable = false;
            Assert.Equal("0", control.Text);
        }

        [Fact]
        public void ReadsExactOffStringAsMinimumElseParses()
        {
            // IsOffable is false, yet "Off" still reads as Minimum.
            var control = new OffableDecimalUpDown { Minimum = 1, IsOffable = false };
            control.Text = "Off";
            Assert.Equal(1m, control.Value);
            control.Text = "7";
            Assert.Equal(7m, control.Value);
            // Matching is case-sensitive; "off" goes to decimal parsing and fails.
            Assert.Throws<FormatException>(() => control.Text = "off");
        }
    }
}
