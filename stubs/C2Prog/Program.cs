// Stand-in for C2Prog.exe, the programmer that loads new firmware into the controller (an
// outside program that can't be had here). It programs nothing: it prints what it was asked to
// do, with its arguments.
using System;

namespace C2Prog
{
    class Program
    {
        static void Main(string[] args)
        {
            Console.WriteLine("C2Prog (Stand-in): Firmware-Update gestartet, Argumente: " + (args.Length == 0 ? "(keine)" : string.Join(" ", args)));
        }
    }
}
