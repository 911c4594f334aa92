// Stand-in for MSPFlasher.exe, the flasher that writes the safety controller's firmware (an
// outside program that can't be had here). It flashes nothing: it prints what it was asked to
// do, with its arguments.
using System;

namespace MSPFlasher
{
    class Program
    {
        static void Main(string[] args)
        {
            Console.WriteLine("MSPFlasher (Stand-in): Safety flashen, Argumente: " + string.Join(" ", args));
            for (int i = 0; i + 1 < args.Length; i++)
                if (args[i] == "-w")
                    Console.WriteLine("Datei: " + args[i + 1]);
        }
    }
}
