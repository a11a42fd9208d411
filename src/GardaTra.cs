namespace GardaTra {
    using System;
    using System.Runtime.InteropServices;
    using Microsoft.SmallBasic.Library;
    using System.Numerics;  // для того чтоб подключить BigInt

    public class GardaTra {

        // Вычисление числа факториал
        public static long Factorial(int num) {
            long result = 1;

            // A long holds factorials only up to 20!, and a larger num wraps silently because
            // nothing is checked. A num of 0 or below returns 1.
            for (int i = 1; i <= num; i++) result *= i;

            return (result);  // Факториал
        }

        // Вычисление числа факториал long =>> BigInt
        public static BigInteger FactorialBig(int num) {
            BigInteger result = 1;

            // Same as Factorial, but with no upper limit on num.
            for (int i = 1; i <= num; i++) result *= i;

            return (result);  // Факториал
        }

        // Заранее создать массив с факториалами для всех чисел от 0 до max
        public static long[] FactorialArr(int max) {
            // max must be at least 0. A max of -1 gives an empty array, and the next line then
            // throws. Entries past index 20 overflow as in Factorial.
            long[] arrFact = new long[max + 1];

            arrFact[0] = 1; // факториал 0 считается равным 1
            for (int i = 1; i <= max; i++) arrFact[i] = arrFact[i - 1] * i;

            return (arrFact);  // Факториал
        }

        // число (цифры) для суммирования
        public static int Summa(int num) {
            int result = 0;

            // Sums the decimal digits, e.g. 36587 gives 3+6+5+8+7 = 29. Zero and negative numbers
            // give 0.
            while (num > 0) { result += num % 10; num /= 10; }

            return (result);
        }

        // число (цифры) для суммирования
        public static int Summa(long num) {
            long result = 0;

            while (num > 0) { result += num % 10; num /= 10; }

            return ((int)result);
        }

        // число (цифры) для суммирования
        public static long Summa(BigInteger num) {
            BigInteger result = 0;

            while (num > 0) { result += num % 10; num /= 10; }

            return ((long)result);
        }

        // НОК - НаименьшееОбщееКратное
        public static long NOK(long n1, long n2) {
            long res = 0;

            // Only an n1 of zero is guarded. An n2 of zero also yields 0, because the gcd is then
            // n1. The product is formed before dividing, so it can overflow even when the result
            // would fit. Example: 4 and 6 give 24 / 2 = 12.
            if (n1 * 2 != 0) res = n1 * n2 / SpeedEuklid(n1, n2);

            return (res);
        }

        // быстрый Euklid для целых Int и Long
        public static long SpeedEuklid(long n1, long n2) {
            long temp;

            // Stops once n2 is not positive, so a negative n2 returns n1 unchanged. Example:
            // (48,18) → (18,12) → (12,6) → (6,0), giving 6.
            while (n2 > 0) { temp = n1 % n2; n1 = n2; n2 = temp; }

            return (n1);
        }

        // GetDigits какие цифры и сколько

        public static int[] GetDigits(int num) {
            int numDigits = NumDigit(num); // automatical min 1
            
            int[] digits = new int[numDigits];

            // Fills from the end so the most significant digit comes first: 36587 gives
            // {3,6,5,8,7}. For 0 the loop never runs and the result is {0}. A negative num gives
            // all zeros.
            int i = 0; while (num > 0) { digits[numDigits - (++i)] = num % 10; num /= 10; }

            return (digits);
        }



        // NumDigit сколько знаков и в массив -> GetDigits(36587);
        public static int NumDigit(long num) { num = Math.Abs(num);

            // Math.Abs above throws for long.MinValue.
            int res = 0;

            while (num > 0) { res++; num /= 10; }

            return (Math.Max(1, res)); // сколько знаков в числе, 0 как одна цифра
        }


        // Copy CSharp Array (to) In SB.Points Array
        public static Primitive GetSBPointsArray(int[] CSharpArray) {

            Primitive SBPointsArray = new Primitive();

            // An odd last element has no partner and is dropped. Points are keyed 0, 1, 2 and so
            // on, each point read, given its key and stored back.
            for (int pointInd = 0; pointInd < CSharpArray.Length / 2; pointInd++) {

                // array["X"]           
                SBPointsArray = Primitive.SetArrayValue(
                     Primitive.SetArrayValue(
                          CSharpArray[pointInd * 2],
                          (Primitive.GetArrayValue(SBPointsArray, pointInd)),
                          "X"
                     ),
                     SBPointsArray,
                     pointInd
                );
                // array["Y"]           
                SBPointsArray = Primitive.SetArrayValue(
                     Primitive.SetArrayValue(
                          CSharpArray[pointInd * 2 + 1],
                          (Primitive.GetArrayValue(SBPointsArray, pointInd)),
                          "Y"
                     ),
                     SBPointsArray,
                     pointInd
                );
            }

            return (SBPointsArray);
        }

        // more versions

        // Copy CSharp Array (to) In SB.Points Array
        public static Primitive GetSBPointsArray(double[] CSharpArray) {

            Primitive SBPointsArray = new Primitive();

            for (int pointInd = 0; pointInd < CSharpArray.Length / 2; pointInd++) {

                // array["X"]           
                SBPointsArray = Primitive.SetArrayValue(
                     Primitive.SetArrayValue(
                          CSharpArray[pointInd * 2],
                          (Primitive.GetArrayValue(SBPointsArray, pointInd)),
                          "X"
                     ),
                     SBPointsArray,
                     pointInd
                );
                // array["Y"]           
                SBPointsArray = Primitive.SetArrayValue(
                     Primitive.SetArrayValue(
                          CSharpArray[pointInd * 2 + 1],
                          (Primitive.GetArrayValue(SBPointsArray, pointInd)),
                          "Y"
                     ),
                     SBPointsArray,
                     pointInd
                );
            }

            return (SBPointsArray);
        }



        // Copy SB.Points Array (to) In CSharp Array
        public static int[] GetCSharpArray(Primitive SBPointsArray, int dx = 0, int dy = 0) {

            // Reads keys 0 to count-1, the layout GetSBPointsArray writes. dx and dy shift every
            // point.
            int numCouples = (int)SBPointsArray.GetItemCount();

            // выделяем память для массива С# размером в два раза больше (ведь x,y)
            int[] CSharpArray = new int[numCouples * 2];

            for (int i = 0; i < numCouples; i++) {

                Primitive point = Primitive.GetArrayValue(SBPointsArray, i);

                int x = (int)point["X"];
                int y = (int)point["Y"];

                // Для тех кто более догадлив - "двойной" массив точек как смешно))))))))
                CSharpArray[i * 2] = x + dx;
                CSharpArray[i * 2 + 1] = y + dy;
            }
            return (CSharpArray);
        }
    }
}
