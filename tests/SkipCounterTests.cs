using System;
using Xunit;

namespace Brimeto.SCS900.Testing.API.Tests
{
    public class SkipCounterTests
    {
        [Fact]
        public void CountsDownEachIndexOfTheSetting()
        {
            // With "2:0", index 0 returns false twice before true, and index 1 is true at once.
            var counter = new SkipCounter("2:0");

            Assert.False(counter.DecrementCounter());
            Assert.False(counter.DecrementCounter());
            Assert.True(counter.DecrementCounter());
            Assert.True(counter.DecrementCounter(1));
            // An index the setting does not cover skips nothing.
            Assert.True(counter.DecrementCounter(2));
        }

        [Theory]
        [InlineData(null)]
        [InlineData("")]
        public void NoSettingSkipsNothing(string setting)
        {
            Assert.True(new SkipCounter(setting).DecrementCounter());
        }

        [Fact]
        public void SettingThatIsNotNumbersThrows()
        {
            Assert.Throws<FormatException>(() => new SkipCounter("a:1"));
        }
    }
}
