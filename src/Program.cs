/*
 * Runs Test's two demo methods, then prints the hash code of a Test built from each command-line
 * argument.
 */
using System;

namespace IBussiness
{
    class Program
    {
        static void Main(string[] args)
        {
            Test test = new Test();
            test.test1();
            test.test2();
            foreach (string arg in args)
            {
                Console.WriteLine(new Test { IdCode = arg }.GetHashCode());
            }
        }
    }
}
