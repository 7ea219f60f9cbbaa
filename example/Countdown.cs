/*
 * Counts down from the number in the first argument, printing clock time and count at each change.
 */
#:project ../src/MrMix.csproj
using System;
using System.Threading;
using MrMix;

var timer = new secondtimer { dyntimer = int.Parse(args[0]) };
timer.initialize();
Console.WriteLine($"{DateTime.Now:HH:mm:ss} {timer.dyntimer}");
while (timer.dyntimer != 0)
{
    int before = timer.dyntimer;
    timer.start();
    if (timer.dyntimer != before)
    {
        Console.WriteLine($"{DateTime.Now:HH:mm:ss} {timer.dyntimer}");
    }
    // Polling every 10 ms keeps each printed time within the second of the change.
    Thread.Sleep(10);
}
