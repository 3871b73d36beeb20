using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Zalrotor.Api.Models;

namespace Zalrotor.Api
{
    /// <summary>
    /// Each instance carries its own credentials in the default headers, so one client serves
    /// exactly one API user; create another instance for a different login.
    /// </summary>
    public class ZalrotorApiClient : HttpClient
    {
        #region Constructors

        /// <summary>
        /// A client class to interact with the API
        /// </summary>
        /// <param name="baseUrl">The api base URL</param>
        /// <param name="username">The API user name</param>
        /// <param name="password">The API password</param>
        public ZalrotorApiClient(string baseUrl, string username, string password)
        {
            // Basic auth token is base64 of "username:password"; for example "a:b" becomes "YTpi".
            // Encoding.Default follows the machine's code page, so non-ASCII characters may encode
            // differently from machine to machine.
            var authToken = Convert.ToBase64String(Encoding.Default.GetBytes(username + ":" + password));

            // Relative paths such as "api/articles" resolve against this base, so it should end
            // with a slash when it contains a path segment, or the last segment is replaced.
            BaseAddress = new Uri(baseUrl);

            // Clearing first makes JSON the only accepted media type, so ReadAsAsync below gets
            // JSON bodies.
            DefaultRequestHeaders.Accept.Clear();
            DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Basic", authToken);

            DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
        }

        #endregion
        #region Articles

        /// <summary>
        /// Gets a list of articles from the server
        /// </summary>
        /// <param name="filter">filter parameters</param>
        /// <returns>An async awaitable list of articles filtered by the specified filter</returns>
        public async Task<List<ArticleApiModel>> GetArticles(ArticleFilter filter = null)
        {
            // A null filter adds nothing, giving the plain "api/articles" path.
            var result = await GetAsync("api/articles" + filter?.ToQueryString());

            if (result.IsSuccessStatusCode)
            {
                // Every list endpoint wraps its payload in BaseResponseApiModel; Result is read as
                // an untyped value and re-parsed below.
                var baseResp = await result.Content.ReadAsAsync<BaseResponseApiModel>();
                // Result is turned back into JSON text with ToString and deserialized into the
                // concrete list type.
                return JsonConvert.DeserializeObject<List<ArticleApiModel>>(baseResp.Result.ToString());
            }

            // Any non-success status ends up here, and the status code and body are not kept in
            // the exception.
            throw new Exception("Bad request");
        }

        /// <summary>
        /// Returns a list of all article groups
        /// </summary>
        public async Task<List<ArticleGroupApiModel>> GetArticleGroups()
        {
            var result = await GetAsync("api/articlegroups");

            if (result.IsSuccessStatusCode)
            {
                var baseResp = await result.Content.ReadAsAsync<BaseResponseApiModel>();
                return JsonConvert.DeserializeObject<List<ArticleGroupApiModel>>(baseResp.Result.ToString());
            }

            throw new Exception("Bad request");
        }

        #endregion

        #region Transactions

        /// <summary>
        /// Gets a list of transactions from the server from a specific day
        /// </summary>
        /// <param name="saleDay">The day of the sales</param>
        /// <returns>An async awaitable list of transactions from the specified day</returns>
        public async Task<List<TransactionApiModel>> GetTransactions(DateTime saleDay)
        {
            // The day is sent as a date only, e.g. 2024-03-05 becomes "saleDay=2024-03-05"; the
            // time part is dropped.
            var result = await GetAsync("api/transactions?saleDay=" + saleDay.ToString("yyyy-MM-dd"));

            if (result.IsSuccessStatusCode)
            {
                var baseResp = await result.Content.ReadAsAsync<BaseResponseApiModel>();
                return JsonConvert.DeserializeObject<List<TransactionApiModel>>(baseResp.Result.ToString());
            }

            throw new Exception("Bad request");
        }

        #endregion

        #region Customers

        /// <summary>
        /// Gets a list of customers from the server
        /// </summary>
        /// <param name="filter">filter parameters</param>
        /// <returns>An async awaitable list of customers filtered by the specified filter</returns>
        public async Task<List<PersonApiModel>> GetCustomers(PersonFilter filter = null)
        {
            // A filter is always built so that IsSupplier can be forced below; a caller-supplied
            // filter is changed in place.
            if (filter == null)
                filter = new PersonFilter();

            // This endpoint returns customers only, so the supplier flag is always cleared;
            // ToQueryString then leaves isSupplier out.
            filter.IsSupplier = false;


            var result = await GetAsync("api/customers" + filter.ToQueryString());

            if (result.IsSuccessStatusCode)
            {
                var baseResp = await result.Content.ReadAsAsync<BaseResponseApiModel>();
                return JsonConvert.DeserializeObject<List<PersonApiModel>>(baseResp.Result.ToString());
            }

            throw new Exception("Bad request");
        }

        /// <summary>
        /// Creates a customer on the server
        /// </summary>
        /// <param name="customer">the customer to create</param>
        /// <returns>An async awaitable id of the created customer</returns>
        public async Task<int> CreateCustomer(PersonApiModel customer)
        {
            // Only new customers are accepted: an Id above zero throws. Zero or negative Ids pass
            // through.
            if (customer.Id > 0)
                throw new ArgumentException("Customer Id must be provided to update. Did you mean to create a customer?", "Id");

            // json format the content
            var response = await PostAsync("api/customers", new StringContent(JsonConvert.SerializeObject(customer), Encoding.UTF8, "application/json"));

            if (response.IsSuccessStatusCode)
            {
                var jsonResponse = await response.Content.ReadAsAsync<BaseResponseApiModel>();
                // The server returns the new customer id in Result; Json.NET boxes a JSON number as
                // a long, so it is converted rather than unboxed.
                return Convert.ToInt32(jsonResponse.Result);
            }

            throw new Exception("Bad request");
        }

        /// <summary>
        /// Updates a customer on the server
        /// </summary>
        /// <param name="customer">the customer to update</param>
        /// <returns>An async awaitable result of the update</returns>
        public async Task<bool> UpdateCustomer(PersonApiModel customer)
        {
            // The customer is matched by the Id inside the body, not by the URL.
            var response = await PutAsync("api/customers", new StringContent(JsonConvert.SerializeObject(customer), Encoding.UTF8, "application/json"));

            if (response.IsSuccessStatusCode)
            {
                var jsonResponse = await response.Content.ReadAsAsync<BaseResponseApiModel>();
                // Result is cast straight to bool, so any other payload throws.
                return (bool)jsonResponse.Result;
            }

            throw new Exception("Bad request");
        }

        #endregion

        #region ArticleStocks

        /// <summary>
        /// Returns a list of all articlestocks
        /// </summary>
        public async Task<List<ArticleStockApiModel>> GetArticleStocks()
        {
            var result = await GetAsync("api/articlestocks");

            if (result.IsSuccessStatusCode)
            {
                var baseResp = await result.Content.ReadAsAsync<BaseResponseApiModel>();
                return JsonConvert.DeserializeObject<List<ArticleStockApiModel>>(baseResp.Result.ToString());
            }

            throw new Exception("Bad request");
        }

        #endregion

        #region CustomerProfiles

        /// <summary>
        /// tests the connection to the API server using the credentials passed in with the constructor
        /// </summary>
        public async Task<bool> TestConnection()
        {
            var result = await GetAsync("api/login");

            // Only the status code counts; the body is ignored and a failing status gives false
            // rather than an exception.
            return result.IsSuccessStatusCode;
        }

        /// <summary>
        /// Returns a list of all customer profiles
        /// </summary>
        public async Task<List<CustomerProfileApiModel>> GetCustomerGroups()
        {
            // Despite the method name, this reads customer profiles.
            var result = await GetAsync("api/customerprofiles");

            if (result.IsSuccessStatusCode)
            {
                var baseResp = await result.Content.ReadAsAsync<BaseResponseApiModel>();
                return JsonConvert.DeserializeObject<List<CustomerProfileApiModel>>(baseResp.Result.ToString());
            }

            throw new Exception("Bad request");
        } 
        #endregion
    }
}
