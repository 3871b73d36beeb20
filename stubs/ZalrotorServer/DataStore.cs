// A replacement of the real back end, for running and testing the library: the records it serves,
// read from data.json at start, with creates and updates kept in memory.
using System;
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;
using Zalrotor.Api.Models;

namespace ZalrotorServer
{
    /// <summary>
    /// The server's records, in the JSON shape of the library's models, with a change time per record.
    /// </summary>
    public class DataStore
    {
        #region Records

        public List<ArticleApiModel> Articles { get; set; } = new List<ArticleApiModel>();

        public List<ArticleGroupApiModel> ArticleGroups { get; set; } = new List<ArticleGroupApiModel>();

        public List<ArticleStockApiModel> ArticleStocks { get; set; } = new List<ArticleStockApiModel>();

        public List<CustomerProfileApiModel> CustomerProfiles { get; set; } = new List<CustomerProfileApiModel>();

        public List<PersonApiModel> Customers { get; set; } = new List<PersonApiModel>();

        public List<TransactionApiModel> Transactions { get; set; } = new List<TransactionApiModel>();

        #endregion

        #region Change times

        /// <summary>
        /// UTC ticks of the last change of each record, set when loaded and on each create or update
        /// </summary>
        private readonly Dictionary<object, long> changed = new Dictionary<object, long>(ReferenceEqualityComparer.Instance);

        /// <summary>
        /// Reads the records of a data file and marks each as changed now
        /// </summary>
        public static DataStore Load(string path)
        {
            var store = JsonConvert.DeserializeObject<DataStore>(File.ReadAllText(path));
            store.Articles.ForEach(store.Touch);
            store.Customers.ForEach(store.Touch);
            return store;
        }

        /// <summary>
        /// Marks a record as changed now
        /// </summary>
        public void Touch(object record)
        {
            changed[record] = DateTime.UtcNow.Ticks;
        }

        /// <summary>
        /// true when no ticks are given or the record changed after them
        /// </summary>
        public bool ChangedSince(object record, long? ticks)
        {
            return ticks == null || changed[record] > ticks;
        }

        #endregion
    }
}
