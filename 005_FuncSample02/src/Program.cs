/*
 * Runs six independent LINQ demonstrations, each building its own name list and printing results
 * to the console. Main calls them in a fixed order, so their outputs appear one after another.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace FuncSample02 {
    class Program {
        static void Main(string[] args)
        {
            Method1(); Method2(); Method3(); Method4(); Method5();
            Method6();

        }
		static void Method6()
		{
			List<string> Names = new List<string>()
				{"Zelda", "Zrubavel", "Elimelech", "Havakuk"
				, "Yerachmiel", "Yona", "Zalman", "Pirhiya", "Fruma"};
			// Groups keep first-appearance order, so Z (Zelda, Zrubavel, Zalman) prints first,
			// then E, H, Y, P and F; an empty string in the list would make str[0] throw.
			List<IGrouping<char, string>> grouped_names = Names.GroupBy(str => str[0]).ToList();
			grouped_names.ForEach(group => { Console.WriteLine("Count = {0}", group.Count()); group.ToList().ForEach(str => Console.WriteLine(str)); Console.WriteLine("***************"); });
		}
		static void Method5()
		{
			List<string> Names = new List<string>()
				{"Zelda", "Zrubavel", "Elimelech", "Havakuk"
				, "Yerachmiel", "Yona", "Zalman", "Pirhiya", "Fruma"};
			// The test is strictly greater than 6, so Zalman (6 letters) is dropped while Havakuk
			// and Pirhiya (7 letters) are kept.
			List<string> large_names = Names.Where(str => str.Length > 6).ToList();
			large_names.ForEach(str => Console.WriteLine(str));
		}
		static void Method4()
		{
			List<string> Names = new List<string>()
				{"Zelda", "Zrubavel", "Elimelech", "Havakuk"
				, "Yerachmiel", "Yona", "Zalman", "Pirhiya", "Fruma"};
			// The default string comparer is culture-sensitive, so the order follows the current
			// culture's rules.
			List<string> sorted_names = Names.OrderByDescending(str => str).ToList();
			sorted_names.ForEach(str => Console.WriteLine(str));
		}
		static void Method3()
		{
			List<string> Names = new List<string>()
				{"Zelda", "Zrubavel", "Elimelech", "Havakuk"
				, "Yerachmiel", "Yona", "Zalman", "Pirhiya", "Fruma"};
			// OrderBy is stable, so Zelda and Fruma, both length 5, keep their list order after
			// Yona (4).
			List<string> sorted_names = Names.OrderBy(str => str.Length).ToList();
			sorted_names.ForEach(str => Console.WriteLine(str));
		}
		static void Method2()
		{
			List<string> Names = new List<string>()
				{"Zelda", "Zrubavel", "Elimelech", "Havakuk"
				, "Yerachmiel", "Yona", "Zalman", "Pirhiya", "Fruma"};
			List<string> sorted_names = Names.OrderBy(str => str).ToList();
			sorted_names.ForEach(str => Console.WriteLine(str));
		}
		public static void Method1()
		{
			string[] words = { "Elimelech", "Zrubavel", "Havakuk", "Yerachmiel" };
			// Lengths 9, 8, 7 and 10 sum to 34, and 34 / 4 gives 8.5; Average returns a double, so
			// the fraction is kept.
			double averageLength = words.Average(s => s.Length);
			Console.WriteLine("The average string length is {0}.", averageLength);
		}
    }
    class Dog {
        private String name;
        private int age;

        public String Name { get { return name; } set { name = value; } }
        public int Age { get { return age; } set { age = value; } }
    }
}
