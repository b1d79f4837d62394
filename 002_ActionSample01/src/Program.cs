using System;

namespace ActionSample01
{
    class Program
    {
        /// <summary>
        /// Static fields start null; invoking one before assignment throws NullReferenceException.
        /// </summary>
        static Action<int, int, int, int> action;    // declare Action type delegate

        static Action<string, string, string> action2;

        static void Main(string[] args)
        {
            // declare local variable action1, which refers a lambda expression 
            Action<int, int, int, int> action1 = (n1, n2, n3, n4) =>
            {
                // Prints 110 for the call below (11 + 22 + 33 + 44); int addition wraps silently
                // on overflow.
                Console.WriteLine(n1 + n2 + n3 + n4);
            };
            action1(11, 22, 33, 44);       // perform this action

            string message = "The first line of a message";
            string message2 = "The second line of a message";
            string message3 = "The third line of a message";

            // declare local variable action2, which refers to the following lambda expression
            Action<string, string, string> action2 =
              (s1, s2, s3) =>
              {
                  Console.WriteLine("{0}", s1);
                  Console.WriteLine("{0}", s2);
                  Console.WriteLine("{0}", s3);
              };
            // The local action2 shadows the static field of the same name, so this call uses the
            // lambda above; the static field stays null and is never invoked.
            action2(message, message2, message3);    // invoke the action

        }
    }
}
