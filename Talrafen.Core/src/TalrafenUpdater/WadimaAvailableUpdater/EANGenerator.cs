/*
 * Builds a random 13-digit EAN: twelve random digits followed by the check digit computed from
 * them.
 */
using System;
using System.Linq;

namespace Talrafen.Core.TalrafenUpdater.WadimaAvailableUpdater
{
    public class EANGenerator
    {
        public static string GenerateRandomEan()
        {
            Random random = new Random();
            string ean = string.Join("", Enumerable.Range(0, 12).Select(_ => random.Next(0, 10).ToString()));
            int checkDigit = CalculateEanCheckDigit(ean);

            return ean + checkDigit.ToString();
        }

        private static int CalculateEanCheckDigit(string ean)
        {
            if (ean.Length != 12)
            {
                throw new ArgumentException("EAN must be 12 digits long.");
            }

            int sum = 0;
            for (int i = 0; i < ean.Length; i++)
            {
                int digit = int.Parse(ean[i].ToString());
                // EAN-13 weighting: digits at even zero-based positions count once and odd ones
                // three times. For "000000000001" the sum is 3, so the check digit is 10 - 3 = 7;
                // a sum ending in 0 gives 0.
                sum += (i % 2 == 0) ? digit : digit * 3;
            }

            int checkDigit = sum % 10;
            if (checkDigit != 0)
            {
                return 10 - checkDigit;
            }

            return 0;
        }
    }
}
