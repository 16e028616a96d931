/*
 * Tests the binary tree through its public members: one test builds a tree from a fixed sequence
 * and follows its node links, and the other captures the console text printed by its in-order
 * walk.
 */
using System;
using System.IO;
using Xunit;

namespace ConsoleApp1.Tests
{
    public class BinarisFaTests
    {
        [Fact]
        public void AddPlacesSmallerLeftLargerRightAndDropsRepeats()
        {
            var fa = new BinarisFa();
            // Inserting 5, 2, 8, 1, 7, 2 should give root 5, left 2 with left child 1, and right 8
            // with left child 7; the repeated 2 adds no node, so 2 has no right child.
            foreach (var ertek in new[] { 5, 2, 8, 1, 7, 2 })
            {
                fa.Add(ertek);
            }

            Assert.Equal(5, fa.Gyoker.Adat);
            Assert.Equal(2, fa.Gyoker.Bal.Adat);
            Assert.Equal(1, fa.Gyoker.Bal.Bal.Adat);
            Assert.Null(fa.Gyoker.Bal.Jobb);
            Assert.Equal(8, fa.Gyoker.Jobb.Adat);
            Assert.Equal(7, fa.Gyoker.Jobb.Bal.Adat);
            Assert.Null(fa.Gyoker.Jobb.Jobb);
        }

        [Fact]
        public void InorderBejarasPrintsAscendingValuesOnOneLine()
        {
            var fa = new BinarisFa();
            foreach (var ertek in new[] { 8, 2, 5, 1, 8, 7 })
            {
                fa.Add(ertek);
            }
            var kimenet = new StringWriter();
            var eredeti = Console.Out;
            // Console output is redirected so the printed walk can be compared, and the finally
            // block puts back the original writer even if the walk throws.
            Console.SetOut(kimenet);
            try
            {
                fa.InorderBejaras();
            }
            finally
            {
                Console.SetOut(eredeti);
            }

            string uj = Environment.NewLine;
            Assert.Equal("Inorder bejárás:" + uj + "1, 2, 5, 7, 8, " + uj, kimenet.ToString());
        }
    }
}
