/*
 * Static helpers for string conversions: title casing, removing whitespace, joining and parsing
 * integer lists with range notation, splitting a line in two, and converting bytes to and from hex
 * text. The methods are stateless and independent. The range form of FormSeparatedString writes
 * runs such as "1-3", and ParseSeparatedString expands those runs back into single numbers.
 */
using System;
using System.Globalization;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Selrodex.Utility
{
	public static class StringUtilities
    {
        /// <summary>
        /// Makes the first letter of each word in the statement capitalized to match .NET title case convention.
        /// </summary>
        /// <param name="str">_String to make _title case</param>
        /// <returns></returns>
		public static string ToTitleCase (string str)
		{
			// A null input returns null before the culture call. The invariant culture keeps the
			// result the same on every machine, and TextInfo.ToTitleCase leaves words written
			// entirely in capitals unchanged.
			if (null == str)
                return null;
			// Call the TextInfo.ToTitleCase method for the InvariantCulture.
			return CultureInfo.InvariantCulture.TextInfo.ToTitleCase (str);
		}

        public static string Squish(string orig)
        {
            // Split with no arguments breaks on every whitespace character, so joining the pieces
            // removes all whitespace: "a b\tc" becomes "abc".
            return string.Join("", orig.Split());
        }

        public static string FormSeparatedString(List<int> elements, char separator)
        {
            // The separator goes only between values, so 3 and 7 with ',' give "3,7", and an empty
            // list gives "".
            string str = "";
            for (int i = 0; i < elements.Count; i++)
            {
                str += elements[i].ToString();
                if (i < (elements.Count - 1)) str += separator.ToString();
            }
            return str;
        }

        public static string FormSeparatedString(IEnumerable<int> elements, char delimiter, char rangeDelimiter)
        {
            string seperatedStr = "";
            List<int> list = new List<int>(elements);
            if ((null == list) || (0 >= list.Count))
                return seperatedStr;
            // Sorting lets runs be found by comparing neighbours, and duplicates never start a new
            // run.
            list.Sort();
            int start = list[0];
            int end = list[list.Count - 1]; // init, might not be true

            for (int i = 1; i < list.Count; i++)
            {
                // A gap larger than one closes the current run. Tracing {5,1,2,3,7} with ',' and
                // '-': the sorted list is 1,2,3,5,7, and the gaps before 5 and 7 write "1-3," and
                // "5,". The final run, written after the loop without a trailing delimiter, adds
                // "7", giving "1-3,5,7".
                if (list[i] > (list[i - 1] + 1))
                {
                    end = list[i - 1];
                    if (end == start)
                        seperatedStr += end.ToString();
                    else
                        seperatedStr += start.ToString() + rangeDelimiter.ToString() + end.ToString();
                    seperatedStr += delimiter.ToString();
                    start = list[i];
                }
            }
            end = list[list.Count - 1];
            if (start == end) 
                seperatedStr += start.ToString();
            else 
                seperatedStr += start.ToString() + rangeDelimiter.ToString() + end.ToString();
            return seperatedStr;
        }

        public static List<int> ParseSeparatedString(string str, out bool valid, char rangeDelimiter, params char[] delimiters)
        {
            List<int> intOut = new List<int>();
            // Null input leaves valid false. An empty string is valid and gives an empty list.
            valid = false;
            if (null != str)
            {
                valid = true;
                if ("" != str)
                {
                    // A part that fails to parse clears valid, but the loop goes on, so every part
                    // that did parse is still returned. Empty parts, as in "1,,2", fail int.Parse.
                    string[] arSplit = str.Trim().Split(delimiters);
                    foreach (string delimitedStr in arSplit)
                    {
                        // check if range
                        if (-1 < delimitedStr.IndexOf(rangeDelimiter))
                        {
                            string[] rangeArchor = delimitedStr.Split(rangeDelimiter);
                            // Only a part with exactly two pieces is a range. A part with more
                            // range delimiters is skipped without touching valid. With '-' as the
                            // range delimiter, "-3" splits into "" and "3" and fails.
                            if (2 == rangeArchor.Length)
                            {
                                int startRange = 0;
                                int endRange = 0;
                                try
                                {
                                    // create a new inside the range try catch so that we finish 
                                    // the range and add the integer values within the range...
                                    startRange = int.Parse(rangeArchor[0]);
                                    endRange = int.Parse(rangeArchor[1]);
                                    int tmp = endRange;
                                    // Reversed bounds are swapped, so "5-3" adds 3, 4 and 5.
                                    // Values already present are not added again, and the list
                                    // keeps insertion order.
                                    if (startRange > endRange)
                                    {
                                        endRange = startRange;
                                        startRange = tmp;
                                    }
                                    for (int i = startRange; i <= endRange;i++)
                                    {
                                        if (!intOut.Contains(i))
                                            intOut.Add(i);
                                    }
                                }
                                catch
                                {
                                    valid = false;
                                }
                            }
                        }
                        else 
                        {
                            int number = 0;
                            try
                            {
                                number = int.Parse(delimitedStr);
                                if (!intOut.Contains(number))
                                    intOut.Add(number);
                            }
                            catch
                            {
                                valid = false;
                            }
                        }
                    }
                }
            }
            return intOut;
        }

        // many single entry lists do not match aspect ration 3:2 and we like to see 
        // authors and readers in their current 3:2 ratios...break single line strings into 
        // more multi-line strings to more or less match this ratio
        // optionally set a min character count under whick we don't check.
        public static string SingleToDoubleLine(string str, int minChars = 0)
        {
            // Splitting on single spaces means that strings with no space, or no longer than
            // minChars, come back unchanged.
            string[] singleLine = str.Split(' '); // split at all spaces
            int currentMin = str.Length;
            if (singleLine.Length != 1 && str.Length > minChars)
            {
                int spacePos = 0;
                string currentLine = singleLine[0];
                string remainder = str;
                for (int i = 1; i < singleLine.Length; i++)
                {
                    remainder = str.Substring(currentLine.Length);
                    // The remainder still starts with the separating space. Tracing "ab cd efgh":
                    // splitting after "ab" gives a difference of 6 and after "ab cd" a difference
                    // of 0. spacePos ends at 5, and that space is replaced, giving "ab cd\nefgh".
                    if (Math.Abs(remainder.Length - currentLine.Length) < currentMin) // find the split that results in the closest to equal splits
                    {
                        currentMin = Math.Abs(remainder.Length - currentLine.Length);
                        spacePos = currentLine.Length;
                    }
                    currentLine += " " + singleLine[i];
                }
                str = str.Substring(0, spacePos) + "\n" + str.Substring(spacePos + 1, str.Length - (spacePos + 1));
            }
            return str;
        }

        public static string ByteArrayToHexString(byte[] byteArray)
        {
            return ByteArrayToHexString(byteArray, "");
        }

        public static string ByteArrayToHexString(byte[] byteArray, string separator)
        {
            StringBuilder builder = new StringBuilder();

            for (int i = 0; i < byteArray.Length; i++)
            {
                // Each byte becomes two uppercase hex digits: {0x0A, 0xFF} with "-" gives "0A-FF".
                builder.Append(byteArray[i].ToString("X2"));
                if (i < (byteArray.Length - 1)) builder.Append(separator);
            }
            return builder.ToString();
        }

        public static byte[] HexStringToByteArray(string hexString)
        {
            // Integer division drops an odd trailing character, so "0AF" gives {0x0A}. A pair that
            // fails to parse leaves its byte at zero.
            byte[] byteArray = new byte[hexString.Length / 2];
            for (int i = 0; i < hexString.Length / 2; i++)
            {
                try
                {
                    byteArray[i] = byte.Parse(hexString.Substring(i * 2, 2), System.Globalization.NumberStyles.HexNumber);
                }
                catch
                {
                }
            }
            return byteArray;
        }
    }
}
