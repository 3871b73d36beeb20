using Newtonsoft.Json;

namespace Zalrotor.Api.Models
{
    /// <summary>
    /// base class for a server RESTful web service response
    /// </summary>
    public class BaseResponseApiModel
    {
        /// <summary>
        /// the requested result e.g. a person dataset. this is a polymorph type but the structure is preset by the return type of the called service
        /// </summary>
        public object Result { get; set; }

        /// <summary>
        /// when failure message is set
        /// </summary>
        public bool IsSuccessful { get; set; }

        /// <summary>
        /// optional message for the API client
        /// </summary>
        public string Message { get; set; }
    }

    /// <summary>
    /// base class for a RESTful web service response
    /// </summary>
    public class BaseResponseApiModel<TResult>
    {
        /// <summary>
        /// the requested result e.g. a person dataset
        /// </summary>
        public TResult Result { get; set; }

        /// <summary>
        /// when failure message is set
        /// </summary>
        public bool IsSuccessful { get; set; }

        /// <summary>
        /// optional message for the API client
        /// </summary>
        public string Message { get; set; }
    }
}
