/*
 * Exercises the linked list's Remove, Contains and enumeration where removal touches the head, the
 * tail or the only element, then checks that a later Add still appends at the end.
 */
using Xunit;

namespace ConsoleApp1.Tests
{
    public class LancoltListaTests
    {
        /// <summary>
        /// Adds the values in order, so enumerating the list should give them back in that same
        /// order.
        /// </summary>
        private static LancoltLista<int> Lista(params int[] ertekek)
        {
            var lista = new LancoltLista<int>();
            foreach (var ertek in ertekek)
            {
                lista.Add(ertek);
            }
            return lista;
        }

        [Fact]
        public void RemoveOfHeadMiddleAndTailKeepsOrderAndTail()
        {
            var lista = Lista(1, 2, 3, 4, 5);
            Assert.Equal(new[] { 1, 2, 3, 4, 5 }, lista);

            Assert.True(lista.Remove(1));
            Assert.True(lista.Remove(3));
            Assert.True(lista.Remove(5));
            // Appending after the tail was removed checks that the end moved back to 4; otherwise
            // 6 would not follow it.
            lista.Add(6);

            Assert.Equal(new[] { 2, 4, 6 }, lista);
        }

        [Fact]
        public void RemoveOfOnlyItemEmptiesList()
        {
            var lista = Lista(1);

            Assert.True(lista.Remove(1));
            Assert.Empty(lista);
            lista.Add(2);

            Assert.Equal(new[] { 2 }, lista);
        }

        [Fact]
        public void RemoveTakesFirstMatchAndContainsFindsIt()
        {
            // Only the first 1 is removed and the later one stays; a missing value returns false
            // and leaves the list unchanged.
            var lista = Lista(1, 2, 1);

            Assert.True(lista.Remove(1));
            Assert.False(lista.Remove(9));
            Assert.Equal(new[] { 2, 1 }, lista);
            Assert.True(lista.Contains(1));
            Assert.False(lista.Contains(9));
        }

        [Fact]
        public void RemoveAndContainsPassOverNullElement()
        {
            var lista = new LancoltLista<string>();
            // A null element sits before the match, so the search must compare past it without
            // failing.
            lista.Add(null);
            lista.Add("b");

            Assert.True(lista.Contains("b"));
            Assert.True(lista.Remove("b"));
            Assert.Equal(new string[] { null }, lista);
        }
    }
}
