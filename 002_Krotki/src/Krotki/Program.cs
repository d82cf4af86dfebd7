/*
 * Shows how C# value tuples behave: named and unnamed tuples are printed and compared, a helper
 * splits a number into whole and fractional parts, and a quadratic solver returns its two real
 * roots as a nullable pair.
 */
using System;

namespace Krotki
{
    class Program
    {
        static (int całość, double częśćUłamkowa) podzielNaCzęści(double liczba)
        {
            // Truncate rounds toward zero, so for -2.7 both parts keep the sign: -2 and about
            // -0.7.
            int całość = (int)Math.Truncate(liczba);
            return (całość, liczba - całość);
        }

        static (double, double)? rozwiążRównanieKwadratowe(double a, double b, double c)
        {
            // The root formula divides by 2a, so a zero a is rejected.
            if (a == 0)
                throw new ArgumentException("Współczynnik a jest zerem, zatem to funkcja liniowa");
            double delta = b * b - 4 * a * c;
            // A negative discriminant means no real roots, so the method returns null.
            if (delta < 0)
                return null;
            double sqrtDelta = Math.Sqrt(delta);
            // For (1, -2, 1) the delta is 0, so both roots are 1.
            var x1 = (-b - sqrtDelta) / (2 * a);
            var x2 = (-b + sqrtDelta) / (2 * a);
            return (x1, x2);
        }

        static void Main(string[] args)
        {
            (int przyklad1, double przyklad2, string przyklad3) krotka1 = (1, Math.PI, "UMK");
            Console.WriteLine(krotka1);
            (int, double, string) krotka2 = (1, Math.PI, "UMK");
            Console.WriteLine(krotka2);
            // Element names are ignored in tuple comparison, which matches values position by
            // position, so both lines print True.
            Console.WriteLine(krotka1 == krotka2);
            Console.WriteLine(krotka1.Equals(krotka2));
            Console.WriteLine(krotka2.Item1);
            Console.WriteLine(krotka2.Item2);
            Console.WriteLine(krotka2.Item3);

            double liczba = Math.PI;
            var części = podzielNaCzęści(liczba);
            Console.WriteLine(liczba);
            Console.WriteLine(części.całość);
            Console.WriteLine(części.częśćUłamkowa);

            Console.WriteLine(rozwiążRównanieKwadratowe(1, -2, 1));
            Console.WriteLine(rozwiążRównanieKwadratowe(1, 0, -1));
            // Here delta is -4, so the result is null and this prints True.
            Console.WriteLine(rozwiążRównanieKwadratowe(1, 0, 1)==null);
        }
    }
}
