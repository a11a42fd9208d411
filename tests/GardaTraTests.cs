/*
 * xUnit facts pin the expected results of the GardaTra helpers, including edge inputs. In these
 * tests 0! is 1, NOK(0, 0) is 0, a zero second argument to SpeedEuklid returns the first,
 * GetDigits(0) is a single 0, and NumDigit counts the digits of a negative number without the
 * sign. The points test sends C# arrays through a Small Basic array and back, so it runs on the
 * Primitive stub.
 */
using System.Numerics;
using Xunit;
using G = GardaTra.GardaTra;

public class GardaTraTests {

    [Fact]
    public void Factorial() {
        Assert.Equal(2432902008176640000L, G.Factorial(20));
        Assert.Equal(1L, G.Factorial(0));
    }

    [Fact]
    public void FactorialBig() {
        Assert.Equal(BigInteger.Parse("15511210043330985984000000"), G.FactorialBig(25));
    }

    [Fact]
    public void FactorialArr() {
        Assert.Equal(new long[] { 1, 1, 2, 6, 24, 120 }, G.FactorialArr(5));
        Assert.Equal(new long[] { 1 }, G.FactorialArr(0));
    }

    [Fact]
    public void Summa() {
        Assert.Equal(10, G.Summa(1234));
        Assert.Equal(45, G.Summa(9876543210L));
        Assert.Equal(72L, G.Summa(G.FactorialBig(25)));
    }

    [Fact]
    public void NOK() {
        Assert.Equal(12L, G.NOK(4, 6));
        Assert.Equal(0L, G.NOK(0, 0));
    }

    [Fact]
    public void SpeedEuklid() {
        Assert.Equal(6L, G.SpeedEuklid(48, 18));
        Assert.Equal(7L, G.SpeedEuklid(7, 0));
    }

    [Fact]
    public void GetDigits() {
        Assert.Equal(new[] { 3, 6, 5, 8, 7 }, G.GetDigits(36587));
        Assert.Equal(new[] { 0 }, G.GetDigits(0));
    }

    [Fact]
    public void NumDigit() {
        Assert.Equal(5, G.NumDigit(36587));
        Assert.Equal(1, G.NumDigit(0));
        Assert.Equal(3, G.NumDigit(-123));
    }

    [Fact]
    public void PointsArrays() {
        // Five values make two and a half points, and the expected result drops the unpaired 50; x
        // values gain dx = 1 and y values gain dy = 2, for example 10 to 11 and 20 to 22.
        Assert.Equal(new[] { 11, 22, 31, 42 }, G.GetCSharpArray(G.GetSBPointsArray(new[] { 10, 20, 30, 40, 50 }), 1, 2));
        // With no offsets given, 1.5 through 4.5 are expected as 1 through 4, which matches
        // truncation toward zero by the stub's explicit int conversion.
        Assert.Equal(new[] { 1, 2, 3, 4 }, G.GetCSharpArray(G.GetSBPointsArray(new[] { 1.5, 2.5, 3.5, 4.5 })));
    }
}
