namespace Syvetix.DorteLio
{
    using System;

    public class MathUtils
    {
        /// <summary>
        /// Address parts built by ParseAddress; any part it could not find stays null.
        /// </summary>
        public struct AddressInfo
        {
            public string Street1;
            public string Street2;
            public string City;
            public string State;
            public string Zip;
            public string ZipExtension;
        }

        /// <summary>
        /// Verifies that the passed is numeric
        /// </summary>
        /// <param name="sint"></param>
        /// <returns></returns>
        public static bool TryInt(string sint)
        {
            int i = 0;
            return TryInt(sint, out i);
        }

        /// <summary>
        /// Attempts to parse the number.
        /// </summary>
        /// <param name="sint">The string to be parsed..</param>
        /// <param name="result">Contains the value once successfully parsed</param>
        /// <returns>True if successfully parsed</returns>
        public static bool TryInt(string sint, out int result)
        {
            result = 0;
            if (sint != null){
                sint = sint.Replace(",","").Trim();
            }
            if (sint == null || sint.Length == 0)
            {
                return false;
            }

            // Both parentheses are removed everywhere in the string, not just at the ends, before
            // a leading minus is added.
            if (sint.StartsWith("(") && sint.EndsWith(")"))
                sint = "-" + sint.Replace("(", "").Replace(")", "");

            // Only the first character may be a minus; every later character must be numeric.
            if (Char.IsDigit(sint[0]) == false && sint[0] != '-')
                return false;

            // Char.IsNumber also accepts numeric Unicode characters that Int32.Parse rejects; the
            // catch below turns those into false.
            for (int i = 1; i < sint.Length; ++i)
            {
                char c = sint[i];
                if (!Char.IsNumber(c))
                    return false;
            }
            try
            {
                // Values beyond the Int32 range throw an OverflowException here, so they return
                // false rather than wrapping.
                result = Int32.Parse(sint);
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Verifies that the passed string can be parsed into a valid double.
        /// </summary>
        /// <param name="sdouble"></param>
        /// <returns></returns>
        public static bool TryDouble(string sdouble)
        {
            double d = 0;
            return TryDouble(sdouble, out d);
        }

        /// <summary>
        /// Attempts to parse the passed string into a double
        /// </summary>
        /// <param name="sdouble">The string to be parsed.</param>
        /// <param name="result">Contains the value after being successfully parsed.</param>
        /// <returns>True if successfully parsed.</returns>
        public static bool TryDouble(string sdouble, out double result)
        {
            result = 0;
            if (sdouble != null){
                sdouble = sdouble.Replace(",","").Trim();
            }
            if (sdouble==null || sdouble.Length == 0)
            {
                return false;
            }

            if (sdouble.StartsWith("(") && sdouble.EndsWith(")"))
                sdouble = "-" + sdouble.Replace("(", "").Replace(")", "");

            if (char.IsDigit(sdouble[0]) == false && sdouble[0] != '-' && sdouble[0] != '.')
                return false;

            bool bHasDecimal = false;
            for (int i = 1; i < sdouble.Length; ++i)
            {
                char c = sdouble[i];
                if (!Char.IsNumber(c))
                {
                    if (c == '.' && !bHasDecimal)
                    {
                        bHasDecimal = true;
                    }
                    else
                        return false;
                }
            }
            // The checks above have already limited the input to digits, a leading minus and one
            // period, which is read as the decimal point whatever the culture.
            try
            {
                result = Double.Parse(sdouble, System.Globalization.CultureInfo.InvariantCulture);
            }
            catch
            {
                return false;
            }
            return true;
        }

        public static bool TryDecimal(string sdecimal)
        {
            decimal d = 0.0m;
            return MathUtils.TryDecimal(sdecimal, out d);
        }

        /// <summary>
        /// Same rules as TryDouble, plus dollar signs are stripped, e.g. "($1,234.50)" gives
        /// -1234.50.
        /// </summary>
        public static bool TryDecimal(string sdecimal, out decimal result)
        {
            result = 0.0m;
            if (sdecimal != null){
                sdecimal = sdecimal.Replace(",","").Trim();
            }
            if (sdecimal==null || sdecimal.Length == 0)
            {
                return false;
            }

            if (sdecimal.StartsWith("(") && sdecimal.EndsWith(")"))
                sdecimal = "-" + sdecimal.Replace("(", "").Replace(")", "");

            // This runs after the parenthesis check, so "$(5)" is not treated as a negative and
            // fails at the first-character test.
            sdecimal = sdecimal.Replace("$", "");

            // Input that was only "$" is now empty.
            if (sdecimal.Length == 0)
                return false;
            if (char.IsDigit(sdecimal[0]) == false && sdecimal[0] != '-' && sdecimal[0] != '.')
                return false;

            bool bHasDecimal = false;
            for (int i = 1; i < sdecimal.Length; ++i)
            {
                char c = sdecimal[i];
                if (!Char.IsNumber(c))
                {
                    if (c == '.' && !bHasDecimal)
                    {
                        bHasDecimal = true;
                    }
                    else
                        return false;
                }
            }
            try
            {
                result = Decimal.Parse(sdecimal, System.Globalization.CultureInfo.InvariantCulture);
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// On failure the result is DateTime.MinValue. Strings shorter than six characters after
        /// trimming are rejected.
        /// </summary>
        public static bool TryDate(string sDate, out DateTime result)
        {
            result = DateTime.MinValue;
            if (sDate == null)
                return false;

            //Fix for issue in the IE controls where 00 is not 1900 for their second year.
            if (sDate.IndexOf("/00/") != -1)
                return false;

            sDate = sDate.Trim();

            //In the apr extract program, we found a situation where the date was returned as 8/31/l999
            //that is an el, not a 1.  If you try and parse this, you'll get the date of 8/31/0999

            if (sDate.Length < 6)
                return false;

            // Lower-casing here also makes the month-name check below case-insensitive.
            sDate = sDate.ToLower();

            //If the date is written out, we've got to handle it first or it won't parse correctly.
            if (sDate.IndexOf("january") != -1 ||
                sDate.IndexOf("february") != -1 ||
                sDate.IndexOf("march") != -1 ||
                sDate.IndexOf("april") != -1 ||
                sDate.IndexOf("may") != -1 ||
                sDate.IndexOf("june") != -1 ||
                sDate.IndexOf("july") != -1 ||
                sDate.IndexOf("august") != -1 ||
                sDate.IndexOf("september") != -1 ||
                sDate.IndexOf("october") != -1 ||
                sDate.IndexOf("november") != -1 ||
                sDate.IndexOf("december") != -1)
            {

                try
                {
                    result = DateTime.Parse(sDate);
                    return true;
                }
                catch
                {
                    return false;
                }
            }

            // The am/pm markers are removed only for the character check below; the string that
            // gets parsed keeps them.
            string date = sDate.ToLower().Replace("am", "").Replace("pm", "");
            //Make sure we're not parsing something that only looks like a date.
            foreach (char c in date)
            {
                if (!(Char.IsDigit(c) || c == '-' || c == '\\' || c == '/' || c == ':' || c == ' ' || c == ',' || c == '.'))
                {
                    return false;
                }
            }

            //At this point, we can comfortably parse the date.
            try
            {
                result = DateTime.Parse(sDate);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Rounds to the given number of decimals after nudging the value away from zero, so a
        /// value that sits on the midpoint rounds outward instead of to even. For example, 2.345 to
        /// two decimals gets +0.0000001 and becomes 2.35.
        /// </summary>
        public static decimal Round(decimal val, int decimals)
        {
            // Rounding to two extra digits first limits the string length that the offset is
            // worked out from.
            val = Math.Round(val, decimals + 2);
            string strVal = val.ToString(System.Globalization.CultureInfo.InvariantCulture);
            int offset = strVal.Length - strVal.IndexOf(".");
            // When there is no '.', IndexOf returns -1 and the offset would be Length+1, so fall
            // back to 1.
            if (offset > strVal.Length)
                offset = 1;
            decimal dOffset = 1 / (decimal)Math.Pow(10, offset + decimals + 1);
            if (val < 0)
                dOffset = dOffset * -1;

            return Math.Round(val + dOffset, decimals);
        }
        public static double Round(double val, int decimals)
        {
            string strVal = val.ToString(System.Globalization.CultureInfo.InvariantCulture);
            int offset = strVal.Length - strVal.IndexOf(".");
            if (offset > strVal.Length)
                offset = 1;
            double dOffset = 1 / Math.Pow(10, offset + decimals + 1);
            if (val < 0)
                dOffset = dOffset * -1;

            return Math.Round(val + dOffset, decimals);
        }

        /// <summary>
        /// Splits on commas, newlines and tabs: the first part is Street1, the last two parts are
        /// City and "STATE ZIP", and anything in between is joined back into Street2 with commas.
        /// Fewer than three parts returns an all-null address. A null input throws.
        /// </summary>
        public static AddressInfo ParseAddress(string fulladdress)
        {
            AddressInfo aInfo = new AddressInfo();

            string[] split = fulladdress.Split(',', '\n', '\t');
            if (split.Length < 3)
                return aInfo;

            aInfo.Street1 = split[0];

            //street2 can be multiple lines.
            for (int i=1;i<split.Length;i++){
                // Stops before the last two parts, which are reserved for city and state/zip.
                if (i >= split.Length-2)
                    break;
                else
                {
                    aInfo.Street2 += "," + split[i];
                }
            }
            // Strips the leading comma added by the loop above.
            if (aInfo.Street2 != null && aInfo.Street2.Length > 1)
                aInfo.Street2 = aInfo.Street2.Substring(1);

            aInfo.City = split[split.Length - 2];
            string statezip = split[split.Length-1].Trim();
            int spaceIndex = statezip.IndexOf(" ");
            // Splits at the first space after trimming. Four characters or fewer are treated as a
            // bare zip.
            if (statezip.Length>4 && spaceIndex != -1){
                aInfo.State = statezip.Substring(0,spaceIndex);
                aInfo.Zip = statezip.Substring(spaceIndex+1);
            }else{
                aInfo.Zip = statezip;
            }

            ParseZip(aInfo.Zip,out aInfo.Zip,out aInfo.ZipExtension);
            return aInfo;
        }

        /// <summary>
        /// Takes the first five characters as the zip and, from nine characters on, the last four
        /// as the extension, e.g. "12345-6789" gives "12345" and "6789". Anything under five
        /// characters yields two empty strings.
        /// </summary>
        public static void ParseZip(string fullzip, out string zip, out string zipext)
        {
            zip = "";
            zipext = "";
            if (fullzip == null || fullzip.Length < 5)
            {
                return;
            }
            zip = fullzip.Substring(0, 5);
            if (fullzip.Length >= 9)
                zipext = fullzip.Substring(fullzip.Length - 4);
        }

    }
}
