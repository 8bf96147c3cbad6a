/*
 * Small console experiments that print the hash codes of two equal strings, hash an instance by
 * its type name plus IdCode, and test a list for a value with LINQ.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace IBussiness
{
    class Test
    {
        public string IdCode { get; set; }
        public void test1()
        {
            string str = "123456";
            string str1 = "123456";
            // Equal strings print equal hashes within one run.
            Console.WriteLine(str.GetHashCode());
            Console.WriteLine(str1.GetHashCode());
        }

        public override int GetHashCode()
        {
            // The type-name prefix is the same for every instance, so the hash varies only with
            // IdCode; a null IdCode concatenates as empty.
            return (MethodBase.GetCurrentMethod().DeclaringType.FullName + "#" + IdCode).GetHashCode();
        }

        public void test2()
        {
            List<string> list = new List<string>();
            list.Add("a");
            list.Add("b");
            list.Add("c");
            // No element equals "1", so the else branch runs.
            if (list.Where(c => c == "1").Count() > 0)
            {
                Console.WriteLine("存在");
            }
            else
            {
                Console.WriteLine("不存在");
            }
        }
    }
}
