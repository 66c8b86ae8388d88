using Google.Protobuf;

namespace Bratatia.Client.Console.Ipc.Protobuf
{
    /// <summary>
    /// Turns protobuf messages into the bytes the IPC calls carry, and back.
    /// </summary>
    public static class Serializer
    {
        public static byte[] Serialize(IMessage message)
        {
            return message.ToByteArray();
        }

        /// <summary>
        /// Null data gives null; empty data gives a message with every field at its default.
        /// </summary>
        public static T Deserialize<T>(byte[] data) where T : IMessage<T>, new()
        {
            if (data == null)
            {
                return default(T);
            }

            var message = new T();
            message.MergeFrom(data);
            return message;
        }
    }
}
