/*
 * Same members as ISave, except that Save returns a Task that callers can await.
 */
using System;
using System.Threading.Tasks;

namespace XAMLtoPDF
{
    public interface ISaveWindowsPhone
    {
        Task Save (String filename, String contentType, System.IO.MemoryStream stream);
        Task<byte[]> CaptureAsync();
    }
}
