// Stand-in for the relay board library: no hardware, each call writes a line to the console.
using System;

namespace RelayLib
{
    public static class RelayManager
    {
        public static void Init()
        {
            Console.WriteLine("Relay init");
        }

        public static void Open(int board, int relay)
        {
            Console.WriteLine("Relay open board=" + board + " relay=" + relay);
        }

        public static void Close(int board, int relay)
        {
            Console.WriteLine("Relay close board=" + board + " relay=" + relay);
        }
    }
}
