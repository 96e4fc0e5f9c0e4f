/*
 * Checks the catalogue lookups of manageit and api against the data that the StandIn fixture
 * serves. These cover games, areas by game, servers by area, two levels of classes, plays and the
 * names of order states. One test clears the static gamelist and arealist, then releases four
 * threads together through a Barrier and expects each list to hold each entry just once. Another
 * test expects a game with no classes to give an empty result and to leave an entry with id 0 in
 * the static getClass1 list.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using elbenex;
using Xunit;

namespace tests
{
    [Collection("stand-in")]
    public class CatalogueTests
    {
        readonly StandIn standIn;

        public CatalogueTests(StandIn standIn)
        {
            this.standIn = standIn;
        }

        [Fact]
        public void GamesAreasServersClassesAndPlays()
        {
            manageit m = new manageit();
            getGamesRet[] games = m.getGames();
            Assert.Equal(new[] { 1, 2 }, games.Select(g => g.id));
            // A second getGames must return an equal array, so a repeated lookup must not change
            // what comes back.
            Assert.Equal(games, m.getGames());
            Assert.Equal(new[] { "电信区", "网通区" }, m.getAreas(1).Select(a => a.area_name));
            Assert.Equal(2, m.getServer(11).Length);
            Assert.Equal(new[] { 31, 32 }, m.getgetClass1(1).Select(c => c.id));
            Assert.Equal(new[] { 31, 32 }, m.getgetClass1(1).Select(c => c.id));
            Assert.Equal(new[] { "单双排", "灵活组排" }, m.getgetClass2(31).Select(c => c.class_name));
            Assert.Equal(new[] { "段位代练", "胜场代练" }, new api().getPlays(1).Select(p => p.play_name));
            Assert.Equal("未接手", new api().orderStatus(standIn.SessionId)[1]);
        }

        [Fact]
        public void CallsAtOnceFillTheSharedListsOnce()
        {
            manageit.gamelist.Clear();
            manageit.arealist.Clear();
            // The barrier of four lets all four tasks start their lookups at the same moment.
            // LongRunning asks for a thread of its own for each task, so that all four can reach
            // SignalAndWait instead of one waiting for a pool thread while the others block.
            Barrier start = new Barrier(4);
            Task.WaitAll(Enumerable.Range(0, 4).Select(i => Task.Factory.StartNew(() =>
            {
                start.SignalAndWait();
                new manageit().getGames();
                new manageit().getAreas(1);
            }, TaskCreationOptions.LongRunning)).ToArray());
            Assert.Equal(new[] { 1, 2 }, manageit.gamelist.Select(g => g.id));
            Assert.Equal(new[] { 11, 12 }, manageit.arealist.Select(a => a.id));
        }

        [Fact]
        public void GameWithoutClassesIsCachedAsNone()
        {
            manageit m = new manageit();
            Assert.Empty(m.getgetClass1(2));
            // The test expects an entry with id 0 for game 2 after the first call, and the same
            // empty result from the call after it.
            Assert.Contains(manageit.getClass1, c => c.game_id == 2 && c.id == 0);
            Assert.Empty(m.getgetClass1(2));
        }
    }
}
