/*
 * Prints sample results from the GardaTra helpers for factorials, digit sums, NOK, SpeedEuklid and
 * digits, then sends point lists through a Small Basic points array and back into a C# array.
 */
using System;
using G = GardaTra.GardaTra;

// 20! is the largest factorial that fits in a long, so 25! goes through the BigInteger version.
Console.WriteLine("20! = " + G.Factorial(20));
Console.WriteLine("25! = " + G.FactorialBig(25));
Console.WriteLine("0!..5! = " + string.Join(" ", G.FactorialArr(5)));
Console.WriteLine("Summa(1234) = " + G.Summa(1234));
Console.WriteLine("Summa(9876543210L) = " + G.Summa(9876543210L));
Console.WriteLine("Summa(25!) = " + G.Summa(G.FactorialBig(25)));
Console.WriteLine("NOK(4, 6) = " + G.NOK(4, 6));
Console.WriteLine("SpeedEuklid(48, 18) = " + G.SpeedEuklid(48, 18));
Console.WriteLine("GetDigits(36587) = " + string.Join(" ", G.GetDigits(36587)));
Console.WriteLine("NumDigit(36587) = " + G.NumDigit(36587));

// points x,y -> Small Basic points array -> back, with dx = 1, dy = 2
Console.WriteLine("int[] points = " + string.Join(",", G.GetCSharpArray(G.GetSBPointsArray(new int[] { 10, 20, 30, 40 }), 1, 2)));
// The tests expect doubles to come back as whole numbers, so these points print as integers.
Console.WriteLine("double[] points = " + string.Join(",", G.GetCSharpArray(G.GetSBPointsArray(new double[] { 1.5, 2.5, 3.5, 4.5 }), 1, 2)));
