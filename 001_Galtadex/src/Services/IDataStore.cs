/*
 * Generic async store contract for items of type T, looked up and deleted by a string id; add,
 * update and delete report a bool.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Galtadex.Services
{
    public interface IDataStore<T>
    {
        Task<bool> AddItemAsync(T item);
        Task<bool> UpdateItemAsync(T item);
        Task<bool> DeleteItemAsync(string id);
        Task<T> GetItemAsync(string id);
        /// <summary>
        /// forceRefresh defaults to false, so callers can leave it out for an ordinary read.
        /// </summary>
        Task<IEnumerable<T>> GetItemsAsync(bool forceRefresh = false);
    }
}
