/*
 * Connects to a back end with the base URL, user and password taken in that order from the command
 * line, and prints whether the login was accepted. It then prints the articles found with the tag
 * summer and the address of each customer found with the name filter Meier.
 */
using System;
using System.Threading.Tasks;
using Zalrotor.Api;
using Zalrotor.Api.Models;

namespace ZalrotorExample
{
    /// <summary>
    /// Uses the library against a back end: dotnet run -- BASE_URL USER PASSWORD
    /// </summary>
    public static class Program
    {
        public static async Task Main(string[] args)
        {
            using var client = new ZalrotorApiClient(args[0], args[1], args[2]);
            Console.WriteLine("Login: " + (await client.TestConnection() ? "ok" : "refused"));

            Console.WriteLine("Articles tagged summer:");
            foreach (var article in await client.GetArticles(new ArticleFilter { Tag = "summer" }))
                Console.WriteLine($"  {article.ArticleNumber} {article.Title} {article.Price}");

            Console.WriteLine("Customers named Meier:");
            foreach (var customer in await client.GetCustomers(new PersonFilter { Name = "Meier" }))
                Console.WriteLine(customer.GetAddress() + Environment.NewLine);
        }
    }
}
