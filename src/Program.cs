/*
 * Reads three coefficients from the console, rejects a zero leading coefficient and prints the
 * roots of ax^2+bx+c=0, choosing complex, double or two real roots by the sign of the
 * discriminant.
 */
using System;

// Program řešící kvadratické rovnice ve tvaru ax^2+bx+c=0

namespace kvadr_rovnice
{
    class Program
    {
        static void Main(string[] args)
        {
            Console.WriteLine("Tento program řeší kvadratické rovnice ve tvaru ax^2 + bx + c=0");
            Console.Write("Zadej a:");
            // double.Parse uses the current culture's number format and throws on text it cannot
            // parse.
            double a = double.Parse(Console.ReadLine());
            Console.Write("Zadej b:");
            double b = double.Parse(Console.ReadLine());
            Console.Write("Zadej c:");
            double c = double.Parse(Console.ReadLine());

            // Stopping here keeps 2*a, the divisor in every branch below, nonzero.
            if (a == 0)
            {
                Console.WriteLine("Parametr 'a' se nesmí rovnat nule, není to kvadratická rovnice!");
                return;
            }
            double D = b * b - 4 * a * c;
            if (D < 0)
            {
                double re = -b / (2 * a);
                // Example: a=1, b=2, c=5 gives D=-16, so re=-1 and im=2.
                double im = (Math.Sqrt(-D)) / (2 * a);
                Console.WriteLine("Kořeny této rovnice jsou komplexní čísla: x1={0:F2}+j({1:F2}), x2={2:F2}-j({3:F2})", re, im, re, im);
            }
            else if (D == 0)
            {
                double x = -b / (2 * a);
                Console.WriteLine("Rovnice má jeden dvojnásobný kořen x={0:F2}", x);
            }
            else
            {
                // Example: a=1, b=-3, c=2 gives D=1, so x1=2 and x2=1.
                double x1 = (-b + Math.Sqrt(D)) / (2 * a);
                double x2 = (-b - Math.Sqrt(D)) / (2 * a);
                Console.WriteLine("Rovnice má dva kořeny: x1={0:F2},x2={1:F2}", x1, x2);
            }
        }
    }
}
