/*
 * Checks that secondtimer, started at 3 just before a minute ends, drops by one at seconds 59, 0
 * and 1, ending at zero.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using Xunit;

namespace MrMix
{
    public class SecondTimerTest
    {
        [Fact]
        public void CountsDownOneEachSecondThroughTheTurnOfTheMinute()
        {
            // Starting at second 58 makes the five-second window cross the minute, where the
            // second number wraps from 59 to 0.
            while (DateTime.Now.Second != 58)
            {
                Thread.Sleep(10);
            }
            var timer = new secondtimer { dyntimer = 3 };
            timer.initialize();
            var fell = new List<int>();
            var end = DateTime.Now.AddSeconds(5);
            while (DateTime.Now < end)
            {
                int before = timer.dyntimer;
                timer.start();
                if (timer.dyntimer != before)
                {
                    // Records the clock second at which each drop is seen.
                    fell.Add(DateTime.Now.Second);
                }
                Thread.Sleep(10);
            }
            Assert.Equal(new[] { 59, 0, 1 }, fell);
            Assert.Equal(0, timer.dyntimer);
        }
    }
}
