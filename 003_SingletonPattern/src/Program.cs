/*
 * Sets values through one GetState result and reads them back through a second call, showing that
 * both calls return the same object.
 */
using System;

namespace SingletonPattern
{
    class Program
    {
        static void Main()
        {
           var state1 = Singleton.ApplicationState.GetState();

           state1.LoginId = "sampleuser";
           state1.MaxSize = 1024;

           var state2 = Singleton.ApplicationState.GetState();

           Console.WriteLine(state2.LoginId);
           Console.WriteLine(state2.MaxSize);
           Console.WriteLine(state1 == state2);
        }
    }
}
