/*
 * Contract for saving a MemoryStream under a file name and content type, and for capturing bytes
 * asynchronously.
 */
using System;
using System.IO;
using System.Threading.Tasks;

namespace XAMLtoPDF
{
    public interface ISave
    {
        void Save(String filename, String contentType, MemoryStream stream);
        Task<byte[]> CaptureAsync();
    }
}
