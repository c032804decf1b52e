/*
 * Static helpers for the syvevia toolset code. They count lines in a text file, clean or escape
 * strings for tags and quoted text, and draw random integers and uppercase strings. They also set
 * a creature blueprint's walk rate from the creaturespeed 2DA table. The only shared state is the
 * Random instance, which RandomNumber and RandomString both draw from.
 */
namespace syvevia
{
    using NWN2Toolset.NWN2.Data.Blueprints; //For NWN2CreatureBlueprint
    using System;
    using System.Text; //For StringBuilder
    using System.Windows.Forms;

    public class Utility
    {
        /// <summary>
        /// Seeded once from the clock ticks cast to int, so every random call advances this one
        /// sequence.
        /// </summary>
        private static Random iRandom = new Random((int)DateTime.Now.Ticks);

        public static long CountLinesInFile(string f)
        {
            long count = 0;
            using (System.IO.StreamReader r = new System.IO.StreamReader(f))
            {
                // A last line with no trailing newline still counts, and an empty file returns 0.
                while (r.ReadLine() != null) {
                    count++;
                }
            }
            return count;
        }

        //CONVERT FUNCTIONS

        public static string GetCleanTagString(string sText)
        {
            // For example, "Bob's Hat" becomes "bobshat".
            sText = sText.Replace(" ", "");
            sText = sText.ToLower();
            sText = sText.Replace("'", "");
            sText = sText.Replace("\\", "");
            return sText;
        }

        public static string GetCleanString(string sText)
        {
            string theSlash = "\\";
            // Each apostrophe gains a leading backslash, so it's becomes it\'s;
            // RemoveSlashesString strips every backslash, not only these.
            sText = sText.Replace("'", theSlash + "'");
            return sText;
        }

        public static string RemoveSlashesString(string sText)
        {
            string theSlash = "\\";
            sText = sText.Replace(theSlash, "");
            return sText;
        }
       
        /// <summary>
        /// The max bound is exclusive, so RandomNumber(1, 6) yields 1 to 5.
        /// </summary>
        public static int RandomNumber(int min, int max)
        {
            // return the random number
            return iRandom.Next(min, max);
        }

        public static string StripQuotes(string text)
        {
            if (text.StartsWith("\""))  //Remove the " from the front
            {
                text = text.Substring(1);
            }
            text = text.Replace("\"", ""); //Remove the " from inside the string
            // Quotes are already gone here, so "abc", ends as abc.
            if (text.EndsWith(",")) //Remove the ending alignment "," character if it exists  
            {
                text = text.Substring(0, text.Length - 1);
            }
            return text;
        }

        public static string ReplaceQuotes(string text)
        {
            return text.Replace("\"", "'");
        }

        public static void UpdateCreatureWalkRate(NWN2CreatureBlueprint myBluePrint, int iSpeed) {
            myBluePrint.WalkRate = new OEIShared.IO.TwoDA.TwoDAReference("creaturespeed", "label", true, iSpeed);
        }

        public static string RandomString(int size)
        {
            StringBuilder builder = new StringBuilder();

            for (int i = 0; i < size; i++)
            {
                // NextDouble is in [0, 1), so 26 times it plus 65, floored, gives 65 to 90, the
                // ASCII codes for A to Z.
                char ch = Convert.ToChar(Convert.ToInt32(Math.Floor(26 * iRandom.NextDouble() + 65)));
                builder.Append(ch);
            }
            return builder.ToString();
        }
    }
}
