/*
 * Filters one fixed integer list for values above ten three times, passing FindAll a named method,
 * an anonymous delegate and a lambda, and prints each result as one comma-separated line, all
 * three giving 43,12,23,86,49 in list order.
 */
using System.Collections.Generic;
using System;

namespace PredicateSample01
{
    class Program
    {
       static Predicate<int> prtGreaterThanTen;
       static Predicate<int> prtLessThanFive;

        static void Main(String[] args)
        {
         List<int> intList = new List<int> { 1, 43, 6, 12, 5, 23, 7, 86, 3, 49};

         List<int> intListChosen = intList.FindAll(GreaterThanTen);

         foreach (int number in intListChosen)
         {
            // A comma follows every number, including the last one.
            Console.Write(number + ",");
         }
         Console.WriteLine();

         intListChosen = intList.FindAll(delegate(int num) { return (num > 10); });

         foreach (int number in intListChosen)
         {
            Console.Write(number + ",");
         }
         Console.WriteLine();

         intListChosen = intList.FindAll(num => num > 10);

         foreach (int number in intListChosen)
         {
            Console.Write(number + ",");
         }
         Console.WriteLine();
        }

        /// <summary>
        /// The comparison is strict, so 10 itself would be left out.
        /// </summary>
        public static bool GreaterThanTen(int num) { return (num > 10); }

    }
}
