/*
 * Contract for showing a custom toast message with the given text.
 */
using System;

namespace Galtadex.Interfaces
{
    public interface IToastCustom
    {
        void ToastCustom(String text);
    }
}
