/*
 * Checks the stack's last-in-first-out order through enumeration, Pop and Peek, and that popping
 * an empty stack throws.
 */
using System;
using Xunit;

namespace ConsoleApp1.Tests
{
    public class VeremTests
    {
        [Fact]
        public void PopAndPeekWorkFromTheTop()
        {
            var verem = new Verem<int>();
            verem.Push(1);
            verem.Push(2);
            verem.Push(3);

            // Enumeration starts from the top, so pushes of 1, 2, 3 read back as 3, 2, 1.
            Assert.Equal(new[] { 3, 2, 1 }, verem);
            Assert.Equal(3, verem.Pop());
            Assert.Equal(2, verem.Peek());
            Assert.Equal(new[] { 2, 1 }, verem);
        }

        [Fact]
        public void PopOnEmptyStackThrows()
        {
            Assert.Throws<ArgumentOutOfRangeException>(() => new Verem<int>().Pop());
        }
    }
}
