/*
 * Checks CarService searches by turning each GetCarsCompleted event into an awaitable task on a
 * fresh service. Tests assert on the event's Error and Result: the ordered BMW list,
 * case-insensitive matching on model, brand or both, and a quick empty list for null or blank
 * text.
 */
namespace ELLEDEX.Toolkit.Tester.Tests
{
    using System.Diagnostics;
    using System.Linq;
    using System.Threading.Tasks;
    using Xunit;

    public class CarServiceTests
    {
        /// <summary>
        /// Searches as MainPageModel does: a handler on GetCarsCompleted, then GetCarsAsync.
        /// </summary>
        private static Task<GetCarsCompletedEventArgs> search(string text)
        {
            // Continuations run asynchronously so the awaiting test does not resume inside
            // CarService's event raise.
            var completed = new TaskCompletionSource<GetCarsCompletedEventArgs>(TaskCreationOptions.RunContinuationsAsynchronously);
            var carsvc = new CarService();
            // Subscribing before GetCarsAsync catches a completion raised during the call itself;
            // TrySetResult ignores any later raise.
            carsvc.GetCarsCompleted += (sender, e) => completed.TrySetResult(e);
            carsvc.GetCarsAsync(text);
            return completed.Task;
        }

        [Fact]
        public async Task Search_Bmw_GivesTheFifteenBmwsAndNoError()
        {
            var e = await search("bmw");

            Assert.Null(e.Error);
            Assert.Equal(15, e.Result.Count);
            Assert.All(e.Result, c => Assert.Equal("BMW", c.Brand));
            Assert.Equal("1-series", e.Result.First().Model);
            Assert.Equal("Z4", e.Result.Last().Model);
        }

        [Theory]
        [InlineData("GIULIETTA", "Alfa Romeo Giulietta")]
        [InlineData("aston", "Aston Martin DB9|Aston Martin V8 Vantage")]
        [InlineData("Audi a3", "Audi A3")]
        [InlineData("elantra", "Hyundai Elantra")]
        public async Task Search_MatchesModelBrandOrBothIgnoringCase(string text, string expected)
        {
            var e = await search(text);

            // Joining with "|" checks count and order at once; "aston" must give exactly two
            // entries in that order.
            Assert.Equal(expected, string.Join("|", e.Result.Select(c => c.Brand + " " + c.Model)));
        }

        [Theory]
        [InlineData(null)]
        [InlineData("   ")]
        public async Task Search_BlankText_GivesEmptyListAtOnce(string text)
        {
            var watch = Stopwatch.StartNew();
            var e = await search(text);

            Assert.Empty(e.Result);
            Assert.True(watch.ElapsedMilliseconds < 1000, "blank text must not wait for the simulated search");
        }
    }
}
