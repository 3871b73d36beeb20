/*
 * Runs the API client against the replacement back end of BackEnd.Build. xUnit makes a new
 * instance for each test, so InitializeAsync starts a fresh server each time and creates or
 * updates made by one test never reach another. Tests under Jobs check that each client call reads
 * or writes the expected records. Tests under Rules check how filters, paging, flags and a wrong
 * login change the answer. The expected ids and values come from the records the server loads at
 * start, and it marks all of them as changed at that moment.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Xunit;
using Zalrotor.Api;
using Zalrotor.Api.Models;
using ZalrotorServer;

namespace Zalrotor.Api.Tests
{
    /// <summary>
    /// Each test gets its own replacement back end, on a free loopback port, with the records of data.json
    /// </summary>
    public class ZalrotorApiClientTests : IAsyncLifetime
    {
        private const string User = "tester";
        private const string Password = "test-secret";

        private WebApplication server;
        private ZalrotorApiClient client;

        public async Task InitializeAsync()
        {
            // Port 0 lets the system pick a free port. The user and password become the
            // configuration values the server checks for Basic auth, and the log level argument
            // keeps the server's console output to warnings.
            server = BackEnd.Build(new[] { "--urls", "http://127.0.0.1:0", "--user", User, "--password", Password, "--Logging:LogLevel:Default", "Warning" });
            await server.StartAsync();
            // Connect reads the address from server.Urls, so it has to run after StartAsync, once
            // the bound port has replaced 0.
            client = Connect(Password);
        }

        public async Task DisposeAsync()
        {
            client.Dispose();
            await server.DisposeAsync();
        }

        private ZalrotorApiClient Connect(string password)
        {
            return new ZalrotorApiClient(server.Urls.First() + "/", User, password);
        }

        private async Task<int[]> ArticleIds(ArticleFilter filter)
        {
            return (await client.GetArticles(filter)).Select(a => a.Id).ToArray();
        }

        private async Task<int[]> CustomerIds(PersonFilter filter)
        {
            return (await client.GetCustomers(filter)).Select(c => c.Id).ToArray();
        }

        #region Jobs

        [Fact]
        public async Task TestConnection_IsTrueWithTheRightLogin()
        {
            Assert.True(await client.TestConnection());
        }

        [Fact]
        public async Task GetArticles_WithoutFilter_ReadsEveryArticle()
        {
            var articles = await client.GetArticles();

            // With neither page nor page size the server skips paging, so all four articles come
            // back in stored order.
            Assert.Equal(new[] { 1, 2, 3, 4 }, articles.Select(a => a.Id));
            Assert.Equal("Wool scarf", articles[3].Title);
            Assert.Equal(29.9m, articles[0].Price);
        }

        [Fact]
        public async Task GetArticleGroups_ReadsEveryGroup()
        {
            var groups = await client.GetArticleGroups();

            Assert.Equal(new[] { "Clothing", "Hats", "Scarves" }, groups.Select(g => g.Title));
            Assert.Equal(1, groups[1].ParentArticleGroupId);
        }

        [Fact]
        public async Task GetTransactions_ReadsTheTransactionsOfThatDay()
        {
            // The server compares only the date part of SaleDay, so the 15:30 time of the argument
            // does not narrow the day.
            var transactions = await client.GetTransactions(new DateTime(2026, 12, 1, 15, 30, 0));

            Assert.Equal(new long?[] { 1001, 1002 }, transactions.Select(t => t.Id));
            Assert.Equal("Wool scarf", transactions[1].TransactionArticles.Single().Title);
        }

        [Fact]
        public async Task GetCustomers_WithoutFilter_ReadsEveryCustomer()
        {
            var customers = await client.GetCustomers();

            Assert.Equal(new[] { 1, 2, 3, 4 }, customers.Select(c => c.Id));
            Assert.Equal("Atelier Rochat SA", customers[3].CompanyName);
        }

        [Fact]
        public async Task CreateCustomer_ReturnsTheNewIdUnderWhichItIsFound()
        {
            var id = await client.CreateCustomer(new PersonApiModel { Firstname = "Nina", Name = "Keller", City = "Basel" });

            // The server gives a new customer the highest stored id plus one; with the loaded
            // customers 1 to 4, that is 5.
            Assert.Equal(5, id);
            var found = Assert.Single(await client.GetCustomers(new PersonFilter { Name = "Keller" }));
            Assert.Equal((5, "Basel"), (found.Id, found.City));
        }

        [Fact]
        public async Task UpdateCustomer_ChangesTheCustomerWithThatId()
        {
            // These ticks are taken after the server marked every record at load time, so
            // afterwards only the updated customer has a later change time.
            var before = DateTime.UtcNow.Ticks;
            var customer = (await client.GetCustomers(new PersonFilter { CustomerNumber = "C-1002" })).Single();
            customer.City = "Basel";

            Assert.True(await client.UpdateCustomer(customer));
            var changed = Assert.Single(await client.GetCustomers(new PersonFilter { ChangedSinceTicks = before }));
            Assert.Equal((2, "Basel"), (changed.Id, changed.City));

            // No customer has id 99, so the server finds no index and answers false instead of
            // adding a record.
            customer.Id = 99;
            Assert.False(await client.UpdateCustomer(customer));
        }

        [Fact]
        public async Task GetArticleStocks_ReadsEveryStock()
        {
            var stocks = await client.GetArticleStocks();

            Assert.Equal(new[] { "Zurich", "Bern", "Zurich" }, stocks.Select(s => s.StoreName));
            Assert.Equal(12m, stocks[2].Stock);
        }

        [Fact]
        public async Task GetCustomerGroups_ReadsEveryCustomerProfile()
        {
            var profiles = await client.GetCustomerGroups();

            Assert.Equal(new[] { "Standard", "Gold" }, profiles.Select(p => p.Title));
            Assert.Equal(2, profiles[1].PriceLevel);
        }

        [Fact]
        public async Task GetAddress_FormatsAReadCustomer()
        {
            var anna = (await client.GetCustomers(new PersonFilter { CardNumber = "900100" })).Single();

            Assert.Equal("F Frau Anna Meier\r\nBahnhofstrasse 12\r\n8001 Zurich", anna.GetAddress());
        }

        #endregion

        #region Rules

        [Fact]
        public async Task GetArticles_EachFilterParameterChangesTheAnswer()
        {
            Assert.Equal(new[] { 1, 2 }, await ArticleIds(new ArticleFilter { Tag = "summer" }));
            // The ampersand has to reach the server inside one tag value for article 4 to match.
            Assert.Equal(new[] { 4 }, await ArticleIds(new ArticleFilter { Tag = "pots & pans" }));
            Assert.Equal(new[] { 2, 3 }, await ArticleIds(new ArticleFilter { MainArticleId = 1 }));
            // A record counts as changed only when its change time is later than the given ticks.
            // Every article was marked at start, before now, so none match here, while an hour
            // back matches all four.
            Assert.Empty(await ArticleIds(new ArticleFilter { ChangedSinceTicks = DateTime.UtcNow.Ticks }));
            Assert.Equal(4, (await ArticleIds(new ArticleFilter { ChangedSinceTicks = DateTime.UtcNow.AddHours(-1).Ticks })).Length);
            // Page 2 of size 3 skips three articles and takes three, leaving only the fourth. Page
            // 2 with no size uses the server default of 101, which skips past every article.
            Assert.Equal(new[] { 4 }, await ArticleIds(new ArticleFilter { Page = 2, PageSize = 3 }));
            Assert.Empty(await ArticleIds(new ArticleFilter { Page = 2 }));

            // Without flags the server drops stock and tags but keeps identifications and
            // suppliers. It also blanks a sale price whose valid-through date is before today, as
            // the test expects for the second article, whose price 19.9 comes back once
            // IncludeAllPrices is set.
            var plain = await client.GetArticles(new ArticleFilter());
            Assert.Null(plain[0].Stock);
            Assert.Null(plain[0].Tags);
            Assert.NotNull(plain[0].Identifications);
            Assert.NotNull(plain[0].Suppliers);
            Assert.Equal(24.9m, plain[0].SalePrice);
            Assert.Null(plain[1].SalePrice);

            var full = await client.GetArticles(new ArticleFilter
            {
                IncludeStock = true,
                IncludeTags = true,
                IgnoreIdentifications = true,
                IgnoreSuppliers = true,
                IncludeAllPrices = true
            });
            // The server sums the stock rows of the article over all stores.
            Assert.Equal(8m, full[0].Stock);
            Assert.Equal(new[] { "summer" }, full[0].Tags);
            Assert.Null(full[0].Identifications);
            Assert.Null(full[0].Suppliers);
            Assert.Equal(19.9m, full[1].SalePrice);
        }

        [Fact]
        public async Task GetCustomers_EachFilterFieldNarrowsTheCustomers()
        {
            // Name and first name match case-insensitively at the start of the value. The other
            // fields must match the whole value, ignoring case, which is why C-100 finds nothing.
            Assert.Equal(new[] { 1, 2 }, await CustomerIds(new PersonFilter { Name = "meier" }));
            Assert.Equal(new[] { 3 }, await CustomerIds(new PersonFilter { Name = "van der Berg" }));
            Assert.Equal(new[] { 2 }, await CustomerIds(new PersonFilter { Firstname = "PET" }));
            Assert.Equal(new[] { 1 }, await CustomerIds(new PersonFilter { Email = "ANNA.MEIER@example.com" }));
            Assert.Equal(new[] { 2 }, await CustomerIds(new PersonFilter { Birthdate = "1975-11-20" }));
            Assert.Equal(new[] { 3 }, await CustomerIds(new PersonFilter { CustomerNumber = "c-1003" }));
            Assert.Empty(await CustomerIds(new PersonFilter { CustomerNumber = "C-100" }));
            Assert.Equal(new[] { 1 }, await CustomerIds(new PersonFilter { CardNumber = "900100" }));
            // Page 2 of size 3 skips three of the four customers.
            Assert.Equal(new[] { 4 }, await CustomerIds(new PersonFilter { Page = 2, PageSize = 3 }));
        }

        [Fact]
        public async Task CreateCustomer_WithAnIdAboveZero_Throws()
        {
            // The stub server would overwrite any id it is sent, so this ArgumentException has to
            // be raised by the client.
            await Assert.ThrowsAsync<ArgumentException>(() => client.CreateCustomer(new PersonApiModel { Id = 1, Name = "Meier" }));
        }

        [Fact]
        public async Task WrongPassword_FailsTheLoginAndEveryCall()
        {
            // With a wrong password the server answers 401 for every path under /api, the login
            // check included.
            using var wrong = Connect("not-the-password");

            // The login check reports false instead of throwing. Every other call must throw
            // exactly Exception, not a subtype, with the message Bad request.
            Assert.False(await wrong.TestConnection());
            var calls = new Func<Task>[]
            {
                () => wrong.GetArticles(),
                () => wrong.GetArticleGroups(),
                () => wrong.GetTransactions(DateTime.Today),
                () => wrong.GetCustomers(),
                () => wrong.CreateCustomer(new PersonApiModel { Name = "Keller" }),
                () => wrong.UpdateCustomer(new PersonApiModel { Id = 1, Name = "Keller" }),
                () => wrong.GetArticleStocks(),
                () => wrong.GetCustomerGroups()
            };
            foreach (var call in calls)
                Assert.Equal("Bad request", (await Assert.ThrowsAsync<Exception>(call)).Message);
        }

        #endregion
    }
}
