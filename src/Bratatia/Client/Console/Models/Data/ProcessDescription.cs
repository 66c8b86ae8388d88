using System;

namespace Bratatia.Client.Console.Models.Data
{
    /// <summary>
    /// Plain data holder for one process. Id and ParentId are signed 32-bit values, and Terminated
    /// is kept separately from Id.
    /// </summary>
    public class ProcessDescription
    {
        public Int32 Id { get; set; }

        public Boolean Terminated { get; set; }

        public String Name { get; set; }

        public String Path { get; set; }

        /** File version */
        public String Version { get; set; }

        /** fs://path: partition and inode (on posix) */
        public String Hash { get; set; }

        public String CommandLine { get; set; }

        /** Signature section*/
        public String Publisher { get; set; }

        public String[] Signers { get; set; }

        /** Process branch info*/
        public Int32 ParentId { get; set; }

        /** User info*/
        public String UserName { get; set; }
        public String UserDomain { get; set; }
    }
}
