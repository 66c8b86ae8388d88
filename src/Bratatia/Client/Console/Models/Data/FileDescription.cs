/*
 * Plain record describing a file: name, path, hash and size, plus version, publisher and signer
 * names. It has no behavior.
 */
using System;

namespace Bratatia.Client.Console.Models.Data
{
    public class FileDescription
    {
        public String Name { get; set; }
        public String Path { get; set; }
        public String Hash { get; set; }
        public UInt64 Size { get; set; }

        /** Signature section*/
        public String Version { get; set; }
        public String Publisher { get; set; }
        public String[] Signers { get; set; }
    }
}
