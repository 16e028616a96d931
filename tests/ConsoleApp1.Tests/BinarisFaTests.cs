using Xunit;

namespace ConsoleApp1.Tests
{
    public class BinarisFaTests
    {
        [Fact]
        public void AddPlacesSmallerLeftLargerRightAndDropsRepeats()
        {
            var fa = new BinarisFa();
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
    }
}
