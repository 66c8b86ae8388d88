/*
 * Abstraction for sending a file from a source, with optional string parameters.
 */
using System.Collections.Generic;

namespace Bratatia.Client.Backend
{
    public interface IFileSender
    {
        void Send(string source, IDictionary<string, string> parameters = null);
    }
}
