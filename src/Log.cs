/*
 * Accumulates log text in one static string while echoing each piece to the console.
 */
using System;

namespace NORDEREN.GallaLin
{
    public static class Log
    {
        private static string log;
        public static string Value
        {
            get { return log; }
        }
        public static void Line(string line)
        {
            // Trims spaces and line breaks at both ends, then appends exactly one newline.
            string str = line.Trim(new char[] { ' ', '\r', '\n' }) + Environment.NewLine;
            log += str;
            Console.Write(str);
        }

        public static void Add(string value)
        {
            log += value;
            Console.Write(value);
        }

    }
}
