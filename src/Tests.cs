/*
 * Holds one test that always passes, with an empty setup step.
 */
using NUnit.Framework;

namespace MathTests
{
    public class Tests
    {
        [SetUp]
        public void Setup()
        {
        }

        [Test]
        public void Test1()
        {
            Assert.Pass();
        }
    }
}
