/*
 * xUnit tests that capture console output via Run and pin down what Test prints and how its hash
 * is formed.
 */
using System;
using System.IO;
using Xunit;

namespace IBussiness
{
    class Derived : Test
    {
    }

    public class TestTests
    {
        static string Run(Action job)
        {
            // Console output is redirected here so whatever job prints comes back as one string.
            StringWriter writer = new StringWriter();
            Console.SetOut(writer);
            job();
            return writer.ToString();
        }

        [Fact]
        public void Test1PrintsEqualHashCodes()
        {
            string hash = "123456".GetHashCode() + Environment.NewLine;
            Assert.Equal(hash + hash, Run(new Test().test1));
        }

        [Fact]
        public void GetHashCodeUsesDeclaringTypeAndIdCode()
        {
            Assert.Equal("IBussiness.Test#A1".GetHashCode(), new Test { IdCode = "A1" }.GetHashCode());
            // A subclass hashes like Test, so the name in the hash is the declaring type, not the
            // runtime type.
            Assert.Equal("IBussiness.Test#A1".GetHashCode(), new Derived { IdCode = "A1" }.GetHashCode());
            Assert.Equal("IBussiness.Test#".GetHashCode(), new Test().GetHashCode());
        }

        [Fact]
        public void Test2PrintsNotFound()
        {
            Assert.Equal("不存在" + Environment.NewLine, Run(new Test().test2));
        }
    }
}
