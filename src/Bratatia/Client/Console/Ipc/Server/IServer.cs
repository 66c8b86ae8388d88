/*
 * Contract for a disposable server that receives its callbacks and is then started.
 */
using System;

namespace Bratatia.Client.Console.Ipc.Server
{
    public interface IServer : IDisposable
    {
        void Start();
        void SetCallbacks(IServerCallbacks callbacks);
    }
}
