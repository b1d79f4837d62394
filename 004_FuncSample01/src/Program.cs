using System;
using System.Linq;

namespace FuncSample01
{
    class Program
    {
        static void Main(string[] args)
        {
            Func<double, double> square = x => x * x;
            // The int argument 5 converts implicitly to double, so square(5) yields 25.
            double answer = square(5);
            Console.WriteLine(answer);

            Func<double, double, double> product = (a, b) => a * b;
            // product(5, 3) multiplies to 15.
            double answer2 = product(5, 3);
            Console.WriteLine(answer2);

            Func<double[], double[], double> sumOfBoth = (alist, blist) =>
                                                          {
                                                              double sum = 0;
                                                              // ToList copies each array into a List so ForEach
                                                              // can be used, and each lambda adds into the
                                                              // captured local sum; a null array would throw here.
                                                              alist.ToList().ForEach(num => sum += num);
                                                              blist.ToList().ForEach(num => sum += num);
                                                              return sum;
                                                          };
            double[] arr = { 1.1, 2.2, 3.3, 4.4 };
            double[] brr = { 1.1, 2.2, 3.3 };
            // Adds 11.0 from arr and 6.6 from brr for about 17.6; binary floating-point rounding
            // can show in the printed digits.
            double answer3 = sumOfBoth(arr, brr);
            Console.WriteLine(answer3);
        }
    }
}
