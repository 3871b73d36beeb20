// A replacement of the real back end, for running and testing the library: a minimal API that serves
// the records of data.json behind Basic auth, the user and password coming from its configuration
// (--user and --password).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Newtonsoft.Json;
using Zalrotor.Api.Models;

namespace ZalrotorServer
{
    /// <summary>
    /// Builds and runs the replacement back end
    /// </summary>
    public static class BackEnd
    {
        /// <summary>
        /// The page size when only a page is asked for
        /// </summary>
        private const int DefaultPageSize = 101;

        public static void Main(string[] args)
        {
            Build(args).Run();
        }

        /// <summary>
        /// Builds the server from its arguments, e.g. --urls http://127.0.0.1:5080 --user demo --password demo-secret
        /// </summary>
        public static WebApplication Build(string[] args)
        {
            var app = WebApplication.CreateBuilder(args).Build();
            var user = app.Configuration["user"] ?? throw new InvalidOperationException("--user is missing");
            var password = app.Configuration["password"] ?? throw new InvalidOperationException("--password is missing");
            var expected = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(user + ":" + password));
            var store = DataStore.Load(Path.Combine(AppContext.BaseDirectory, "data.json"));

            app.Use(async (context, next) =>
            {
                if (context.Request.Path.StartsWithSegments("/api") && context.Request.Headers.Authorization != expected)
                {
                    context.Response.StatusCode = StatusCodes.Status401Unauthorized;
                    await Answer(null, "Unauthorized").ExecuteAsync(context);
                    return;
                }
                await next();
            });

            var api = app.MapGroup("/api");
            api.MapGet("/login", () => Answer(true));
            api.MapGet("/articles", (long? changedSinceTicks, string tag, int? mainArticleId, int? page, int? pageSize,
                bool? inclStock, bool? inclTags, bool? ignIdents, bool? ignSupp, bool? inclAllPrices) =>
            {
                var articles = store.Articles
                    .Where(a => tag == null || (a.Tags != null && a.Tags.Contains(tag)))
                    .Where(a => mainArticleId == null || a.MainArticleId == mainArticleId)
                    .Where(a => store.ChangedSince(a, changedSinceTicks));
                return Answer(Page(articles, page, pageSize).Select(stored =>
                {
                    // The answer is a copy, so what it leaves out stays in the store.
                    var a = JsonConvert.DeserializeObject<ArticleApiModel>(JsonConvert.SerializeObject(stored));
                    a.Stock = inclStock == true ? store.ArticleStocks.Where(s => s.ArticleId == a.Id).Sum(s => s.Stock) : null;
                    if (inclTags != true)
                        a.Tags = null;
                    if (ignIdents == true)
                        a.Identifications = null;
                    if (ignSupp == true)
                        a.Suppliers = null;
                    if (inclAllPrices != true && a.SaleValidThru?.Date < DateTime.Today)
                    {
                        a.SalePrice = null;
                        a.SaleValidThru = null;
                    }
                    return a;
                }).ToList());
            });
            api.MapGet("/articlegroups", () => Answer(store.ArticleGroups));
            api.MapGet("/articlestocks", () => Answer(store.ArticleStocks));
            api.MapGet("/customerprofiles", () => Answer(store.CustomerProfiles));
            api.MapGet("/transactions", (DateTime saleDay) => Answer(store.Transactions.Where(t => t.SaleDay?.Date == saleDay.Date).ToList()));
            api.MapGet("/customers", (long? changedSinceTicks, string name, string firstname, string email, string birthdate,
                string customerNumber, string cardNumber, int? page, int? pageSize) =>
            {
                var customers = store.Customers
                    .Where(c => StartsWith(c.Name, name) && StartsWith(c.Firstname, firstname))
                    .Where(c => Matches(c.ContactEmail, email) && Matches(c.Birthdate, birthdate))
                    .Where(c => Matches(c.CustomerNumber, customerNumber) && Matches(c.CardNumber, cardNumber))
                    .Where(c => store.ChangedSince(c, changedSinceTicks));
                return Answer(Page(customers, page, pageSize).ToList());
            });
            api.MapPost("/customers", async (HttpRequest request) =>
            {
                var customer = await ReadCustomer(request);
                customer.Id = store.Customers.Select(c => c.Id).DefaultIfEmpty(0).Max() + 1;
                store.Customers.Add(customer);
                store.Touch(customer);
                return Answer(customer.Id);
            });
            api.MapPut("/customers", async (HttpRequest request) =>
            {
                var customer = await ReadCustomer(request);
                var index = store.Customers.FindIndex(c => c.Id == customer.Id);
                if (index < 0)
                    return Answer(false);
                store.Customers[index] = customer;
                store.Touch(customer);
                return Answer(true);
            });
            return app;
        }

        #region Helpers

        /// <summary>
        /// Wraps a result in a BaseResponseApiModel, written by Json.NET as the library reads it
        /// </summary>
        private static IResult Answer(object result, string message = null)
        {
            var response = new BaseResponseApiModel { Result = result, IsSuccessful = message == null, Message = message };
            return Results.Content(JsonConvert.SerializeObject(response), "application/json");
        }

        /// <summary>
        /// Pages from 1 when a page or a page size is given
        /// </summary>
        private static IEnumerable<T> Page<T>(IEnumerable<T> records, int? page, int? pageSize)
        {
            if (page == null && pageSize == null)
                return records;
            var size = pageSize ?? DefaultPageSize;
            return records.Skip(((page ?? 1) - 1) * size).Take(size);
        }

        private static bool StartsWith(string value, string start)
        {
            return start == null || (value ?? "").StartsWith(start, StringComparison.OrdinalIgnoreCase);
        }

        private static bool Matches(string value, string wanted)
        {
            return wanted == null || string.Equals(value, wanted, StringComparison.OrdinalIgnoreCase);
        }

        private static async Task<PersonApiModel> ReadCustomer(HttpRequest request)
        {
            using var reader = new StreamReader(request.Body);
            return JsonConvert.DeserializeObject<PersonApiModel>(await reader.ReadToEndAsync());
        }

        #endregion
    }
}
