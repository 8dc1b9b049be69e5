using Galtadex.Models.WS;
using Newtonsoft.Json;

namespace Valtalin.Utils
{
    /// <summary>
    /// Types of the API request
    /// </summary>
    public enum RequestType
    {
        /// <summary>
        /// Each value names how a request body is encoded when sent to the API.
        /// </summary>
        JSON,
        FORM,
        FILE
    }
    
}
